using System;

/// <summary>
/// Starts in the menu and reads commands, one a line: "load SCENE", "click N", "enter TAG". After each
/// it prints the current scene and, in the menu, each stage's state.
/// </summary>
public static class Program
{
	public static void Main ()
	{
		SceneRunner.Load ("menu");
		Print ();
		string line;
		while ((line = Console.ReadLine ()) != null)
		{
			string[] words = line.Trim ().Split (new char[] { ' ' }, 2);
			string argument = words.Length > 1 ? words[1] : "";
			if (words[0] == "load")
			{
				UnityEngine.Application.LoadLevel (argument);
				SceneRunner.Frame ();
			}
			else if (words[0] == "click")
			{
				SceneRunner.Click (int.Parse (argument));
			}
			else if (words[0] == "enter")
			{
				SceneRunner.Enter (argument);
			}
			else
			{
				Console.WriteLine ("commands: load SCENE, click N, enter TAG");
				continue;
			}
			Print ();
		}
	}

	private static void Print ()
	{
		Console.WriteLine ("scene: " + UnityEngine.Application.loadedLevelName);
		if (UnityEngine.Application.loadedLevelName == "menu")
		{
			Console.WriteLine (SceneRunner.MenuLine ());
		}
	}
}
