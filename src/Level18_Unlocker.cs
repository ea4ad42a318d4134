/*
 * Marks level 18 as unlocked when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level18_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player"){
			// Each level has its own key, and entering again just rewrites 18.
			PlayerPrefs.SetInt("SavedLevel18", 18);
			Debug.Log("SavedLevel = 18");
		}
	}

	public virtual void Main () {
	}

	public Level18_Unlocker () {
	}
}
