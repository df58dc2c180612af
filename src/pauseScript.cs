/*
 * A pause button that shrinks by 0.02 on press, and on release restores its size, freezes game
 * time, pauses all audio and shows the pause popup.
 */
using UnityEngine;

public class pauseScript : MonoBehaviour {
	public GameObject pausePop;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.02f, this.transform.localScale.y - 0.02f, this.transform.localScale.z);
	}
	void OnMouseUp(){
		this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.02f, this.transform.localScale.y + 0.02f, this.transform.localScale.z);
		// A timeScale of 0 stops scaled time and physics, but these mouse callbacks still run, so
		// the popup's own buttons keep working.
		Time.timeScale = 0;
		// AudioListener.pause stays true until some other code sets it back to false.
		AudioListener.pause = true;
		pausePop.SetActive(true);
	}
}
