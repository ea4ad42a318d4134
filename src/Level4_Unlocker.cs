/*
 * When an object tagged Player enters this trigger, stores 4 under SavedLevel4, unlocking the
 * menu's level 5.
 */
using System;
using UnityEngine;

[Serializable]
public class Level4_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel4", 4);
			Debug.Log ("SavedLevel = 4");
		}
	}
	
	public void Main ()
	{
	}
}
