/*
 * Design events are only written to the debug log here.
 */
using UnityEngine;

public class GAManager {

	public void LogDesignEvent(string eventName)
	{
		Debug.Log(eventName);
	}
}
