/*
 * When an object tagged Player enters this trigger, stores 5 under SavedLevel5, unlocking the
 * menu's level 6.
 */
using System;
using UnityEngine;

[Serializable]
public class Level5_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel5", 5);
			Debug.Log ("SavedLevel = 5");
		}
	}
	
	public void Main ()
	{
	}
}
