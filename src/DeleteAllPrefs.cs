/*
 * Erases every saved PlayerPrefs key once, as soon as this component's Start runs.
 */
using UnityEngine;

[System.Serializable]
public class DeleteAllPrefs : MonoBehaviour {

	public string Attention = "";

	public virtual void Start () {
		PlayerPrefs.DeleteAll();
	}

	public virtual void Main () {
	}

	public DeleteAllPrefs () {
		Attention = string.Empty;
	}
}
