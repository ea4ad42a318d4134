/*
 * When an object tagged Player enters this trigger, stores 8 under SavedLevel8, unlocking the
 * menu's level 9.
 */
using System;
using UnityEngine;

[Serializable]
public class Level8_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel8", 8);
			Debug.Log ("SavedLevel = 8");
		}
	}
	
	public void Main ()
	{
	}
}
