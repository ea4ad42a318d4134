/*
 * Marks level 20 as unlocked when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level20_Unlocker : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player"){
			// Each level has its own key, and entering again just rewrites 20.
			PlayerPrefs.SetInt("SavedLevel20", 20);
			Debug.Log("SavedLevel = 20");
		}
	}

	public virtual void Main () {
	}

	public Level20_Unlocker () {
	}
}
