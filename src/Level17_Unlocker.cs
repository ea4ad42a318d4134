/*
 * Marks level 17 as unlocked when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level17_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player"){
			// Each level has its own key, and entering again just rewrites 17.
			PlayerPrefs.SetInt("SavedLevel17", 17);
			Debug.Log("SavedLevel = 17");
		}
	}

	public virtual void Main () {
	}

	public Level17_Unlocker () {
	}
}
