// Plays the Unity player's part for a scene object with AdManager on it.
using UnityEngine;

public static class Player {

	public static void Main(string[] args) {
		GameObject scene = new GameObject();
		scene.AddComponent(typeof(AdManager));
		scene.SendMessage("OnEnable");
		scene.SendMessage("Start");
		foreach (string call in args) {
			typeof(AdManager).GetMethod(call).Invoke(null, null);
		}
		scene.SendMessage("OnDisable");
	}
}
