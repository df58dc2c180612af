using UnityEngine;

public class resumeScript : MonoBehaviour {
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
	/// <summary>
	/// Like Resume(), this restores both timeScale and AudioListener.pause.
	/// </summary>
	void OnMouseUp(){
		this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.02f, this.transform.localScale.y + 0.02f, this.transform.localScale.z);
		pausePop.SetActive(false);
		AudioListener.pause = false;
		Time.timeScale = 1;
	}
	public void Resume()
	{
		pausePop.SetActive(false);
		AudioListener.pause = false;
		Time.timeScale = 1;
	}
}
