/*
 * Marks level 19 as unlocked when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level19_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player"){
			// Each level has its own key, and entering again just rewrites 19.
			PlayerPrefs.SetInt("SavedLevel19", 19);
			Debug.Log("SavedLevel = 19");
		}
	}

	public virtual void Main () {
	}

	public Level19_Unlocker () {
	}
}
