/*
 * Runs the example's scenes through SceneRunner and checks results through PlayerPrefs, MenuLine
 * and the menu script's fields. Each test starts by loading a scene, because scene objects and
 * saved values are static and shared.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each job through the scenes that example/ builds. PlayerPrefs and the scene are static, so the
/// tests run one at a time and each starts with nothing saved.
/// </summary>
public class JobTests
{
	public JobTests ()
	{
		// xUnit builds a new instance for each test, so this clears values an earlier test saved.
		PlayerPrefs.DeleteAll ();
	}

	private static bool Open (int stage)
	{
		// Padding stops stage 1 matching inside "11:open": " 1:open " cannot match " 11:open ".
		return (" " + SceneRunner.MenuLine () + " ").Contains (" " + stage + ":open ");
	}

	[Fact]
	public void ResetWipesSavedLevels ()
	{
		PlayerPrefs.SetInt ("SavedLevel5", 5);
		SceneRunner.Load ("reset");
		Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel5"));
	}

	[Fact]
	public void OnlyThePlayerFinishesALevel ()
	{
		SceneRunner.Load ("3rd level");
		SceneRunner.Enter ("Enemy");
		Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel3"));
		SceneRunner.Enter ("Player");
		Assert.Equal (3, PlayerPrefs.GetInt ("SavedLevel3"));
	}

	[Fact]
	public void MenuShowsStagesFromSavedValues ()
	{
		SceneRunner.Load ("menu");
		Assert.StartsWith ("1:open 2:locked ", SceneRunner.MenuLine ());
		Assert.False (SceneRunner.Menu ().level2Collider.active);

		// With 1 and 3 saved, the asserts expect stages 2 and 4 open and 3 locked.
		PlayerPrefs.SetInt ("SavedLevel1", 1);
		PlayerPrefs.SetInt ("SavedLevel3", 3);
		SceneRunner.Load ("menu");
		Assert.True (Open (2));
		Assert.False (Open (3));
		Assert.True (Open (4));
		Assert.True (SceneRunner.Menu ().level4Collider.active);
	}

	[Fact]
	public void OtherSavedValueKeepsThePreviousFrame ()
	{
		SceneRunner.Load ("menu");
		SceneRunner.Menu ().levelReached3 = 7;
		// Setting 7 leaves stage 4 locked; only after a frame with 3 does setting 7 open it.
		SceneRunner.Frame ();
		Assert.False (Open (4));
		SceneRunner.Menu ().levelReached3 = 3;
		SceneRunner.Frame ();
		SceneRunner.Menu ().levelReached3 = 7;
		SceneRunner.Frame ();
		Assert.True (Open (4));
	}

	[Fact]
	public void ClickLoadsOnlyAnOpenStage ()
	{
		SceneRunner.Load ("menu");
		// Stage 2 is locked with nothing saved, so this click leaves the menu loaded.
		SceneRunner.Click (2);
		Assert.Equal ("menu", Application.loadedLevelName);
		PlayerPrefs.SetInt ("SavedLevel1", 1);
		SceneRunner.Load ("menu");
		SceneRunner.Click (2);
		Assert.Equal ("2nd level", Application.loadedLevelName);
	}
}
