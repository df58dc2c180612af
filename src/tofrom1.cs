/*
 * Switches from one screen object to another when backToHome is called, playing the click sound
 * first.
 */
using UnityEngine;

public class tofrom1 : MonoBehaviour {
	public GameObject to;
	public GameObject from;
	public	GameObject clickSound;
	// Use this for initialization
	void Start () {
	
	}
	public void backToHome(){
		// The target is activated before the source is hidden, so if the two are the same object
		// it ends up hidden.
		clickSound.GetComponent<AudioSource> ().Play ();		to.SetActive (true);
		from.SetActive (false);
	}
}
