/*
 * When an object tagged Player enters this trigger, stores 6 under SavedLevel6, unlocking the
 * menu's level 7.
 */
using System;
using UnityEngine;

[Serializable]
public class Level6_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel6", 6);
			Debug.Log ("SavedLevel = 6");
		}
	}
	
	public void Main ()
	{
	}
}
