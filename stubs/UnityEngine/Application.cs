// A stand-in for the Unity engine: the current scene, the mouse and the log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName = "";
		/// <summary>
		/// The scene that LoadLevel asked for, or null; the host loads it after the frame.
		/// </summary>
		public static string levelToLoad;
		/// <summary>
		/// The current scene's objects.
		/// </summary>
		public static List<GameObject> sceneObjects = new List<GameObject> ();

		public static void LoadLevel (string name)
		{
			sceneObjects.Clear ();
			levelToLoad = name;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		/// <summary>
		/// The mouse button that went down this frame, or -1.
		/// </summary>
		public static int buttonDown = -1;

		public static bool GetMouseButtonDown (int button)
		{
			return buttonDown == button;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}
