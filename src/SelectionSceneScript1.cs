/*
 * Stores a chosen car number and then loads the game scene. Each public carNum method plays the
 * click sound, writes its number under "car" in PlayerPrefs and starts the Load coroutine. Load
 * shows the handheld activity indicator and loads the scene at build index 1.
 */
using UnityEngine;
using System.Collections;

public class SelectionSceneScript1 : MonoBehaviour {
	public int carnum;

	public	GameObject clickSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){

	}
	void OnMouseUp(){



	}
	public void carNum1(){
		clickSound.GetComponent<AudioSource> ().Play ();
		PlayerPrefs.SetInt ("car", 1); 
		// The preference is written before the coroutine starts, so the loaded scene can read the
		// new value.
		StartCoroutine(Load());
	}
	public void carNum2(){
		clickSound.GetComponent<AudioSource> ().Play ();
		PlayerPrefs.SetInt ("car", 2); 
		StartCoroutine(Load());
	}
	public void carNum3(){
		clickSound.GetComponent<AudioSource> ().Play ();
		PlayerPrefs.SetInt ("car", 3); 
		StartCoroutine(Load());
	}
	public void carNum4(){
		clickSound.GetComponent<AudioSource> ().Play ();
		PlayerPrefs.SetInt ("car", 4);
		StartCoroutine(Load());
	}
	IEnumerator Load() {
		// The activity indicator style and start calls act only on handheld platforms that support
		// them.
		Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.InversedLarge);
		Handheld.StartActivityIndicator ();
		// A zero-second wait still suspends the coroutine, so the scene load runs on a later frame
		// instead of inside the click call.
		yield return new WaitForSeconds (0);
		Application.LoadLevel (1);
	}
}
