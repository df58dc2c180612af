using UnityEngine;

public class tofrom : MonoBehaviour {
	public GameObject to;
	public GameObject from;
	public GameObject clickSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The sound plays on the press, and the screen switch happens on the release.
	/// </summary>
	void OnMouseDown(){
		clickSound.GetComponent<AudioSource>().Play();
	}
	void OnMouseUp(){
		to.SetActive (true);
		from.SetActive (false);
	}
}
