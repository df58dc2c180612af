/*
 * A button that shrinks by 0.01 and plays the click sound when pressed, then restores its size and
 * starts loading the scene at build index 1 when released. Loading goes through a coroutine that
 * first shows the large activity indicator.
 */
using UnityEngine;
using System.Collections;

public class continueToGame : MonoBehaviour {
	public string scene;
	public Color myColor;
	public	GameObject clickSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.01f, this.transform.localScale.y - 0.01f, this.transform.localScale.z);	
		clickSound.GetComponent<AudioSource> ().Play ();
	}
	void OnMouseUp(){
		this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.01f, this.transform.localScale.y + 0.01f, this.transform.localScale.z);
		// Scale is restored before the load starts, so the button keeps its size if the scene is
		// entered again.
		StartCoroutine(Load());
	}
	IEnumerator Load() {
		Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator ();
		// Yielding here puts the level load on a later frame, after the indicator has been
		// started.
		yield return new WaitForSeconds (0);
		Application.LoadLevel (1);
	}
}
