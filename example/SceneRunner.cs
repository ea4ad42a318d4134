using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds each scene from its name, calls the scripts' lifecycle methods by
/// name, runs frames, sends trigger entries and mouse clicks, and loads the scenes that
/// Application.LoadLevel asks for.
/// </summary>
public static class SceneRunner
{
	public static string LevelSceneName (int level)
	{
		string suffix = "th";
		if (level == 1)
		{
			suffix = "st";
		}
		if (level == 2)
		{
			suffix = "nd";
		}
		if (level == 3)
		{
			suffix = "rd";
		}
		return level + suffix + " level";
	}

	/// <summary>
	/// Where stage N's collider lies on the screen: five stages a row, 100 pixels square, apart.
	/// </summary>
	public static Vector3 StageCentre (int stage)
	{
		return new Vector3 ((stage - 1) % 5 * 120 + 50, (stage - 1) / 5 * 120 + 50, 0);
	}

	/// <summary>
	/// Unloads the current scene, builds the named one, calls Start on its scripts and runs one frame.
	/// The engine calls no Main on a C# script.
	/// </summary>
	public static void Load (string scene)
	{
		Application.sceneObjects.Clear ();
		Application.levelToLoad = null;
		Application.loadedLevelName = scene;
		if (scene == "menu")
		{
			BuildMenu ();
		}
		if (scene == "reset")
		{
			new GameObject ("reset").AddComponent<DeleteAllPrefs> ();
		}
		for (int level = 1; level <= 20; level++)
		{
			if (scene == LevelSceneName (level))
			{
				Type unlocker = typeof (MenuLevelLock).Assembly.GetType ("Level" + level + "_Unlocker");
				if (unlocker != null)
				{
					new GameObject ("trigger").AddComponent (unlocker);
				}
			}
		}
		CallAll ("Start", new object[0]);
		Frame ();
	}

	/// <summary>
	/// Calls Update on each script, then loads the scene that Application.LoadLevel asked for.
	/// </summary>
	public static void Frame ()
	{
		CallAll ("Update", new object[0]);
		if (Application.levelToLoad != null)
		{
			Load (Application.levelToLoad);
		}
	}

	/// <summary>
	/// The left mouse button goes down over stage N's place for one frame.
	/// </summary>
	public static void Click (int stage)
	{
		Input.mousePosition = StageCentre (stage);
		Input.buttonDown = 0;
		Frame ();
		Input.buttonDown = -1;
	}

	/// <summary>
	/// An object with the tag and a collider enters the current scene's trigger.
	/// </summary>
	public static void Enter (string tag)
	{
		GameObject visitor = new GameObject (tag);
		visitor.tag = tag;
		CallAll ("OnTriggerEnter", new object[] { visitor.AddComponent<Collider> () });
		Frame ();
	}

	/// <summary>
	/// The menu scene's script: its object is the first that the scene builds.
	/// </summary>
	public static MenuLevelLock Menu ()
	{
		return Application.sceneObjects[0].GetComponents<MenuLevelLock> ()[0];
	}

	/// <summary>
	/// Each stage's state as the menu's icons show it: "1:open 2:locked ...".
	/// </summary>
	public static string MenuLine ()
	{
		MenuLevelLock menu = Menu ();
		List<string> states = new List<string> ();
		for (int stage = 1; stage <= 20; stage++)
		{
			GUITexture unlocked = (GUITexture) typeof (MenuLevelLock).GetField ("level" + stage + "Unlocked").GetValue (menu);
			states.Add (stage + ":" + (unlocked.enabled ? "open" : "locked"));
		}
		return string.Join (" ", states);
	}

	/// <summary>
	/// The menu's script with every field assigned, as the scene would assign it.
	/// </summary>
	private static void BuildMenu ()
	{
		MenuLevelLock menu = new GameObject ("menu").AddComponent<MenuLevelLock> ();
		for (int stage = 1; stage <= 20; stage++)
		{
			GUITexture unlocked = new GameObject ("level" + stage + "Unlocked").AddComponent<GUITexture> ();
			GUITexture locked = new GameObject ("level" + stage + "Locked").AddComponent<GUITexture> ();
			GameObject colliderObject = new GameObject ("level" + stage + "Collider");
			Collider collider = colliderObject.AddComponent<Collider> ();
			Vector3 centre = StageCentre (stage);
			collider.screenX = centre.x - 50;
			collider.screenY = centre.y - 50;
			collider.screenWidth = 100;
			collider.screenHeight = 100;
			typeof (MenuLevelLock).GetField ("level" + stage + "Unlocked").SetValue (menu, unlocked);
			typeof (MenuLevelLock).GetField ("level" + stage + "Locked").SetValue (menu, locked);
			typeof (MenuLevelLock).GetField ("level" + stage + "Collider").SetValue (menu, colliderObject);
		}
	}

	/// <summary>
	/// Calls the named method on each script of the scene that has it, as the engine does.
	/// </summary>
	private static void CallAll (string method, object[] arguments)
	{
		List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		foreach (GameObject sceneObject in Application.sceneObjects)
		{
			scripts.AddRange (sceneObject.GetComponents<MonoBehaviour> ());
		}
		foreach (MonoBehaviour script in scripts)
		{
			MethodInfo found = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found != null && found.GetParameters ().Length == arguments.Length)
			{
				found.Invoke (script, arguments);
			}
		}
	}
}
