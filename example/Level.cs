// The engine's part: dotnet run -- COINS PICKED
using System;
using System.Reflection;
using UnityEngine;

// Instantiate copies a script memberwise, so clones made from this asset start with their
// RotateGameObject disabled.
Resources.assets["car_logo"] = new GameObject { script = new RotateGameObject { enabled = false } };
// The first argument is the coin count; coins sit at x = 0, 1, … along the x axis.
for (int x = 0; x < int.Parse(args[0]); x++)
	GameObject.scene.Add(new GameObject { tag = "AllCoins", transform = { position = new Vector3(x, 0, 0) } });
GameObject.scene.Add(new GameObject { tag = "Player", script = new WheelControllerGeneric() });
var handler = new TimeTrialHandler();
// Start is a non-public instance method, so reflection is needed to call it.
handler.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(handler, null);
TimeTrialHandler.treasurePicked = int.Parse(args[1]);
handler.checklevelStatus();
// Lists every object in the scene, including clones added during the run.
foreach (var o in GameObject.scene)
	Console.WriteLine($"{o.tag} {o.activeSelf} {o.GetComponent<RotateGameObject>()?.enabled} {o.transform.position}");
Console.WriteLine("Level finished: " + TimeTrialHandler.isLevelFinished);
