/*
 * Marks level 1 as unlocked when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level1_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player"){
			// Each level has its own key, and entering again just rewrites 1.
			PlayerPrefs.SetInt("SavedLevel1", 1);
			Debug.Log("SavedLevel = 1");
		}
	}

	public virtual void Main () {
	}

	public Level1_Unlocker () {
	}
}
