using UnityEngine;

public class soundPlay : MonoBehaviour {
	public GameObject mainSound;
	// Use this for initialization
	void Start () {
		// Plays mainSound's AudioSource once at scene start; mainSound must be assigned.
		mainSound.GetComponent<AudioSource> ().Play ();
	}

	// Update is called once per frame
	void Update () {

	}
}
