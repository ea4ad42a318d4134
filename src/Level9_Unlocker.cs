/*
 * When an object tagged Player enters this trigger, stores 9 under SavedLevel9, unlocking the
 * menu's level 10.
 */
using System;
using UnityEngine;

[Serializable]
public class Level9_Unlocker : MonoBehaviour
{
	public void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetInt ("SavedLevel9", 9);
			Debug.Log ("SavedLevel = 9");
		}
	}
	
	public void Main ()
	{
	}
}
