/*
 * Calling LevelCompleted sets the static level-finished flag on TimeTrialHandler.
 */
using UnityEngine;

public class WheelControllerGeneric : MonoBehaviour {

	public void LevelCompleted()
	{
		TimeTrialHandler.isLevelFinished = true;
	}
}
