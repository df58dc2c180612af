using UnityEngine;

public class loadHome : MonoBehaviour {
		public int i;
		public void Initialize() {
			
			
			
		}
		// Use this for initialization
		void Start () {
			
		}
		
		// Update is called once per frame
		void Update () {
			
		}
		void OnMouseDown(){

			this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.02f, this.transform.localScale.y - 0.02f, this.transform.localScale.z);
			// Time and audio are restored on the press, before the release loads home, so leaving a
			// paused game does not carry timeScale 0 or silence into the menu.
			AudioListener.pause = false;
			Time.timeScale = 1;

			// Counts home presses. A missing key reads as 0, so the first press stores 1.
			i=PlayerPrefs.GetInt("ad");
			i=i+1;
			PlayerPrefs.SetInt("ad",i);
		}
		void OnMouseUp(){
			this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.02f, this.transform.localScale.y + 0.02f, this.transform.localScale.z);


				// Every second press gives an even count, which takes this branch.
				if ((PlayerPrefs.GetInt("ad")%2)==0)
				{
						
				Debug.Log("IN Add MOb"+i);
			}

			Application.LoadLevel(0);
		}
	public void LoadHome()
	{
		// The callback form also unpauses audio.
		AudioListener.pause = false;
		Time.timeScale = 1;
		Application.LoadLevel(0);
	}
}
