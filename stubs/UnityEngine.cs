// Plain stand-in for the Unity engine: only what this project calls.
namespace UnityEngine;
using System.Collections.Generic;

public record struct Vector3(float x, float y, float z) {
	public override string ToString() => $"({x}, {y}, {z})";
}
public record struct Quaternion(float x, float y, float z, float w);

public class Object {
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		// Unlike Unity's full clone, only the script and position are copied, and the tag, active
		// state and rotation are dropped.
		var copy = new GameObject { script = (MonoBehaviour)((GameObject)original).script?.MemberwiseClone(), transform = { position = position } };
		GameObject.scene.Add(copy);
		return copy;
	}
}
public class MonoBehaviour : Object { public bool enabled = true; }
public class Collider { }
public class Transform {
	public Vector3 position;
	public Vector3 localPosition { get => position; set => position = value; }
}
public class GameObject : Object {
	public static List<GameObject> scene = new();
	public string tag;
	public MonoBehaviour script;
	public Transform transform = new();
	public bool activeSelf = true;
	public void SetActive(bool value) => activeSelf = value;
	public T GetComponent<T>() where T : MonoBehaviour => script as T;
	public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(o => o.activeSelf && o.tag == tag).ToArray();
	/// <summary>
	/// Throws when nothing matches, where Unity returns null.
	/// </summary>
	public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag)[0];
}
public static class Time { public static float time; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Resources {
	public static Dictionary<string, Object> assets = new();
	public static Object Load(string path) => assets[path];
}
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
