/*
 * Marks level 2 as unlocked when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level2_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player"){
			// Each level has its own key, and entering again just rewrites 2.
			PlayerPrefs.SetInt("SavedLevel2", 2);
			Debug.Log("SavedLevel = 2");
		}
	}

	public virtual void Main () {
	}

	public Level2_Unlocker () {
	}
}
