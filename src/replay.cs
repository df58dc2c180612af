/*
 * Reloads the current scene when this object is clicked or Replay is called, first unpausing audio
 * and restoring normal time; the object shrinks slightly while pressed.
 */
using UnityEngine;

public class replay : MonoBehaviour {

    public int i;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown (){
		transform.localScale = new Vector3 (transform.localScale.x-0.02f, transform.localScale.y-0.02f, transform.localScale.z);
	}

	void OnMouseUp () {
		// Adds back the 0.02 removed in OnMouseDown, so the scale returns to its original size.
		transform.localScale = new Vector3 (transform.localScale.x+0.02f, transform.localScale.y+0.02f, transform.localScale.z);
		AudioListener.pause = false;
		// Time.timeScale persists across scene loads, so a paused value would carry over into the
		// reloaded scene.
		Time.timeScale = 1;
		Application.LoadLevel (Application.loadedLevel);
	}

	public void Replay() {
		AudioListener.pause = false;
		Time.timeScale = 1;
		Application.LoadLevel (Application.loadedLevel);
	}

}
