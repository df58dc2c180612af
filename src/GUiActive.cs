using UnityEngine;

public class GUiActive : MonoBehaviour {
	public GameObject Win;
	public GameObject Lose;
	public GameObject Pause;
	public GameObject Gui;
	public GameObject UnityAds;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Checked every frame: the HUD stays hidden while a win, lose or pause panel is active.
		if( Win.activeSelf ||  Lose.activeSelf ||  Pause.activeSelf)
		{
			Gui.SetActive(false);
		}
		else{
			Gui.SetActive(true);
		}
	}
}
