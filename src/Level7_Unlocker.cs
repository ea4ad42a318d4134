/*
 * When an object tagged Player enters this trigger, stores 7 under SavedLevel7, unlocking the
 * menu's level 8.
 */
using System;
using UnityEngine;

[Serializable]
public class Level7_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel7", 7);
			Debug.Log ("SavedLevel = 7");
		}
	}
	
	public void Main ()
	{
	}
}
