/*
 * When an object tagged Player enters this trigger, stores 3 under SavedLevel3, unlocking the
 * menu's level 4.
 */
using System;
using UnityEngine;

[Serializable]
public class Level3_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel3", 3);
			Debug.Log ("SavedLevel = 3");
		}
	}
	
	public void Main ()
	{
	}
}
