/*
 * Drives a level-select screen from saved progress. Start calls Main once, which copies twenty
 * PlayerPrefs integers into the levelReached fields. Update then runs every frame: it re-applies
 * each level's locked or unlocked texture, turns its click collider on or off, and on a left click
 * raycasts from the main camera and loads the scene tied to the clicked collider's name. Level N+1
 * unlocks when levelReachedN equals N, the value the matching unlocker trigger stores under
 * SavedLevelN.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelLock : MonoBehaviour
{
	/// <summary>
	/// Each level has an Unlocked and a Locked texture that Update switches together, one on and
	/// one off; Update dereferences every one of these each frame, so all must be assigned in the
	/// inspector.
	/// </summary>
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	public GUITexture level2Unlocked;
	public GUITexture level2Locked;
	public GUITexture level3Unlocked;
	public GUITexture level3Locked;
	public GUITexture level4Unlocked;
	public GUITexture level4Locked;
	public GUITexture level5Unlocked;
	public GUITexture level5Locked;
	public GUITexture level6Unlocked;
	public GUITexture level6Locked;
	public GUITexture level7Unlocked;
	public GUITexture level7Locked;
	public GUITexture level8Unlocked;
	public GUITexture level8Locked;
	public GUITexture level9Unlocked;
	public GUITexture level9Locked;
	public GUITexture level10Unlocked;
	public GUITexture level10Locked;
	public GUITexture level11Unlocked;
	public GUITexture level11Locked;
	public GUITexture level12Unlocked;
	public GUITexture level12Locked;
	public GUITexture level13Unlocked;
	public GUITexture level13Locked;
	public GUITexture level14Unlocked;
	public GUITexture level14Locked;
	public GUITexture level15Unlocked;
	public GUITexture level15Locked;
	public GUITexture level16Unlocked;
	public GUITexture level16Locked;
	public GUITexture level17Unlocked;
	public GUITexture level17Locked;
	public GUITexture level18Unlocked;
	public GUITexture level18Locked;
	public GUITexture level19Unlocked;
	public GUITexture level19Locked;
	public GUITexture level20Unlocked;
	public GUITexture level20Locked;
	/// <summary>
	/// An inactive GameObject takes no part in physics, so deactivating a level's collider object
	/// stops the raycast below from hitting it and makes a locked level unclickable.
	/// </summary>
	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	public GameObject level16Collider;
	public GameObject level17Collider;
	public GameObject level18Collider;
	public GameObject level19Collider;
	public GameObject level20Collider;
	/// <summary>
	/// Main overwrites these at Start with the saved values, so values typed in the inspector do
	/// not survive into play; levelReachedN gates level N+1, not level N.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	public int levelReached16;
	public int levelReached17;
	public int levelReached18;
	public int levelReached19;
	public int levelReached20;
	
	/// <summary>
	/// Lock state is re-applied every frame from the fields rather than once, so a change to a
	/// field while the scene runs shows on the next frame.
	/// </summary>
	public void Update ()
	{
		// Level 1 is set unlocked in both the 1 and the 0 branch; only level 2 differs between
		// them.
		if (levelReached1 == 1)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
			level2Collider.active = true;
		}
		else
		{
			// The zero check is explicit, so any other value skips both branches and leaves
			// textures and collider as they were; for example levelReached1 = 2 changes nothing.
			if (levelReached1 == 0)
			{
				level1Unlocked.enabled = true;
				level1Locked.enabled = false;
				level1Collider.active = true;
				level2Unlocked.enabled = false;
				level2Locked.enabled = true;
				level2Collider.active = false;
			}
		}
		// From here each block follows one pattern: levelReachedN equal to N unlocks level N+1 and
		// 0 locks it. For example, Level5_Unlocker stores 5 under SavedLevel5, Main loads 5 into
		// levelReached5, and that block enables level 6's texture and collider.
		if (levelReached2 == 2)
		{
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
			level3Collider.active = true;
		}
		else
		{
			// As with level 1, a stored value that is neither 2 nor 0 leaves level 3's state
			// unchanged.
			if (levelReached2 == 0)
			{
				level3Unlocked.enabled = false;
				level3Locked.enabled = true;
				level3Collider.active = false;
			}
		}
		if (levelReached3 == 3)
		{
			level4Unlocked.enabled = true;
			level4Locked.enabled = false;
			level4Collider.active = true;
		}
		else
		{
			if (levelReached3 == 0)
			{
				level4Unlocked.enabled = false;
				level4Locked.enabled = true;
				level4Collider.active = false;
			}
		}
		if (levelReached4 == 4)
		{
			level5Unlocked.enabled = true;
			level5Locked.enabled = false;
			level5Collider.active = true;
		}
		else
		{
			if (levelReached4 == 0)
			{
				level5Unlocked.enabled = false;
				level5Locked.enabled = true;
				level5Collider.active = false;
			}
		}
		if (levelReached5 == 5)
		{
			level6Unlocked.enabled = true;
			level6Locked.enabled = false;
			level6Collider.active = true;
		}
		else
		{
			if (levelReached5 == 0)
			{
				level6Unlocked.enabled = false;
				level6Locked.enabled = true;
				level6Collider.active = false;
			}
		}
		if (levelReached6 == 6)
		{
			level7Unlocked.enabled = true;
			level7Locked.enabled = false;
			level7Collider.active = true;
		}
		else
		{
			if (levelReached6 == 0)
			{
				level7Unlocked.enabled = false;
				level7Locked.enabled = true;
				level7Collider.active = false;
			}
		}
		if (levelReached7 == 7)
		{
			level8Unlocked.enabled = true;
			level8Locked.enabled = false;
			level8Collider.active = true;
		}
		else
		{
			if (levelReached7 == 0)
			{
				level8Unlocked.enabled = false;
				level8Locked.enabled = true;
				level8Collider.active = false;
			}
		}
		if (levelReached8 == 8)
		{
			level9Unlocked.enabled = true;
			level9Locked.enabled = false;
			level9Collider.active = true;
		}
		else
		{
			if (levelReached8 == 0)
			{
				level9Unlocked.enabled = false;
				level9Locked.enabled = true;
				level9Collider.active = false;
			}
		}
		// levelReached9 = 9 unlocks level 10, so this is the last level that the unlocker triggers
		// shown here can open.
		if (levelReached9 == 9)
		{
			level10Unlocked.enabled = true;
			level10Locked.enabled = false;
			level10Collider.active = true;
		}
		else
		{
			if (levelReached9 == 0)
			{
				level10Unlocked.enabled = false;
				level10Locked.enabled = true;
				level10Collider.active = false;
			}
		}
		if (levelReached10 == 10)
		{
			level11Unlocked.enabled = true;
			level11Locked.enabled = false;
			level11Collider.active = true;
		}
		else
		{
			if (levelReached10 == 0)
			{
				level11Unlocked.enabled = false;
				level11Locked.enabled = true;
				level11Collider.active = false;
			}
		}
		if (levelReached11 == 11)
		{
			level12Unlocked.enabled = true;
			level12Locked.enabled = false;
			level12Collider.active = true;
		}
		else
		{
			if (levelReached11 == 0)
			{
				level12Unlocked.enabled = false;
				level12Locked.enabled = true;
				level12Collider.active = false;
			}
		}
		if (levelReached12 == 12)
		{
			level13Unlocked.enabled = true;
			level13Locked.enabled = false;
			level13Collider.active = true;
		}
		else
		{
			if (levelReached12 == 0)
			{
				level13Unlocked.enabled = false;
				level13Locked.enabled = true;
				level13Collider.active = false;
			}
		}
		if (levelReached13 == 13)
		{
			level14Unlocked.enabled = true;
			level14Locked.enabled = false;
			level14Collider.active = true;
		}
		else
		{
			if (levelReached13 == 0)
			{
				level14Unlocked.enabled = false;
				level14Locked.enabled = true;
				level14Collider.active = false;
			}
		}
		if (levelReached14 == 14)
		{
			level15Unlocked.enabled = true;
			level15Locked.enabled = false;
			level15Collider.active = true;
		}
		else
		{
			if (levelReached14 == 0)
			{
				level15Unlocked.enabled = false;
				level15Locked.enabled = true;
				level15Collider.active = false;
			}
		}
		if (levelReached15 == 15)
		{
			level16Unlocked.enabled = true;
			level16Locked.enabled = false;
			level16Collider.active = true;
		}
		else
		{
			if (levelReached15 == 0)
			{
				level16Unlocked.enabled = false;
				level16Locked.enabled = true;
				level16Collider.active = false;
			}
		}
		if (levelReached16 == 16)
		{
			level17Unlocked.enabled = true;
			level17Locked.enabled = false;
			level17Collider.active = true;
		}
		else
		{
			if (levelReached16 == 0)
			{
				level17Unlocked.enabled = false;
				level17Locked.enabled = true;
				level17Collider.active = false;
			}
		}
		if (levelReached17 == 17)
		{
			level18Unlocked.enabled = true;
			level18Locked.enabled = false;
			level18Collider.active = true;
		}
		else
		{
			if (levelReached17 == 0)
			{
				level18Unlocked.enabled = false;
				level18Locked.enabled = true;
				level18Collider.active = false;
			}
		}
		if (levelReached18 == 18)
		{
			level19Unlocked.enabled = true;
			level19Locked.enabled = false;
			level19Collider.active = true;
		}
		else
		{
			if (levelReached18 == 0)
			{
				level19Unlocked.enabled = false;
				level19Locked.enabled = true;
				level19Collider.active = false;
			}
		}
		// Level 20 is the highest level shown, so this is the final lock block; no field gates a
		// level beyond it.
		if (levelReached19 == 19)
		{
			level20Unlocked.enabled = true;
			level20Locked.enabled = false;
			level20Collider.active = true;
		}
		else
		{
			if (levelReached19 == 0)
			{
				level20Unlocked.enabled = false;
				level20Locked.enabled = true;
				level20Collider.active = false;
			}
		}
		// GetMouseButtonDown is true only on the frame the left button goes down, so holding it
		// does not trigger repeated loads.
		if (Input.GetMouseButtonDown(0))
		{
			// Camera.main finds the camera tagged MainCamera, and the ray runs from it through the
			// cursor's screen position.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			// Only the nearest collider within 1000 units is reported, so any object in front of a
			// level collider takes the click instead.
			if (Physics.Raycast(ray,out hit,1000))
			{
				// The match is on the GameObject name of the hit collider, not on the field it is
				// assigned to, so renaming an object in the scene silently stops its level from
				// loading.
				if (hit.collider.name == "level1Collider")
				{
					// LoadLevel looks the scene up by name, so each string must match a scene
					// added to the build settings exactly.
					Application.LoadLevel("1st level");
				}
				if (hit.collider.name == "level2Collider")
				{
					Application.LoadLevel("2nd level");
				}
				if (hit.collider.name == "level3Collider")
				{
					Application.LoadLevel("3rd level");
				}
				if (hit.collider.name == "level4Collider")
				{
					Application.LoadLevel("4th level");
				}
				if (hit.collider.name == "level5Collider")
				{
					Application.LoadLevel("5th level");
				}
				if (hit.collider.name == "level6Collider")
				{
					Application.LoadLevel("6th level");
				}
				if (hit.collider.name == "level7Collider")
				{
					Application.LoadLevel("7th level");
				}
				if (hit.collider.name == "level8Collider")
				{
					Application.LoadLevel("8th level");
				}
				if (hit.collider.name == "level9Collider")
				{
					Application.LoadLevel("9th level");
				}
				if (hit.collider.name == "level10Collider")
				{
					Application.LoadLevel("10th level");
				}
				if (hit.collider.name == "level11Collider")
				{
					Application.LoadLevel("11th level");
				}
				if (hit.collider.name == "level12Collider")
				{
					Application.LoadLevel("12th level");
				}
				if (hit.collider.name == "level13Collider")
				{
					Application.LoadLevel("13th level");
				}
				if (hit.collider.name == "level14Collider")
				{
					Application.LoadLevel("14th level");
				}
				if (hit.collider.name == "level15Collider")
				{
					Application.LoadLevel("15th level");
				}
				if (hit.collider.name == "level16Collider")
				{
					Application.LoadLevel("16th level");
				}
				if (hit.collider.name == "level17Collider")
				{
					Application.LoadLevel("17th level");
				}
				if (hit.collider.name == "level18Collider")
				{
					Application.LoadLevel("18th level");
				}
				if (hit.collider.name == "level19Collider")
				{
					Application.LoadLevel("19th level");
				}
				if (hit.collider.name == "level20Collider")
				{
					// These checks are separate ifs rather than else-ifs, but a hit object has a
					// single name, so at most one load runs per click.
					Application.LoadLevel("20th level");
				}
			}
		}
	}
	
	/// <summary>
	/// The engine calls Start, not Main, on a C# script, before the first Update.
	/// </summary>
	public void Start ()
	{
		// Because Main runs only here, progress saved while this scene is open shows only after
		// the scene is loaded again.
		Main ();
	}
	
	/// <summary>
	/// Copies saved progress into the fields that Update reads. GetInt returns 0 for any key that
	/// was never set, and 0 means locked. Nothing shown writes SavedLevel10 through SavedLevel16.
	/// </summary>
	public void Main ()
	{
		// SavedLevel1 must hold exactly 1 to unlock level 2; a missing key reads as 0 and keeps it
		// locked.
		levelReached1 = PlayerPrefs.GetInt ("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt ("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt ("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt ("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt ("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt ("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt ("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt ("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt ("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt ("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt ("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt ("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt ("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt ("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt ("SavedLevel15");
		levelReached16 = PlayerPrefs.GetInt ("SavedLevel16");
		levelReached17 = PlayerPrefs.GetInt ("SavedLevel17");
		levelReached18 = PlayerPrefs.GetInt ("SavedLevel18");
		levelReached19 = PlayerPrefs.GetInt ("SavedLevel19");
		levelReached20 = PlayerPrefs.GetInt ("SavedLevel20");
	}
}
