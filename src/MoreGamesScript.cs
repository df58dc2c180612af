/*
 * Handles the buttons of a "more games" popup, with one copy of the component on each icon object
 * and its behaviour chosen by comparing that object's name. A press shrinks the icon by 0.03 on x
 * and y, and the release grows it back by the same amount and then acts. Most icons open an
 * external store page and play the click sound, and the cancel icon closes the popup and shows
 * another menu object instead. An object whose name matches none of the checks gets no scale
 * change and no action.
 */
using UnityEngine;

public class MoreGamesScript : MonoBehaviour {

	public GameObject moreGamePopUp;
	public GameObject menuPopUp2;
	public GameObject clickSound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// This logs the object's name on every frame for as long as the component is enabled.
		Debug.Log (this.gameObject.name);
	}


	/// <summary>
	/// Unity calls OnMouseUp on the object that received OnMouseDown even if the pointer has moved
	/// off it, so the scale always returns and the link still opens after dragging away.
	/// </summary>
	void OnMouseUp(){
				if (this.gameObject.name == "terry_fish_icon") {
						// The release adds back exactly what OnMouseDown subtracted, so a scale of
						// 1 goes to 0.97 on press and back to 1.00 here; z is never changed.
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z);       
						// The page is opened before the sound is started, so on a device that
						// leaves the app at once the click may not be heard.
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledevteam.terryfish&hl=en");
						clickSound.GetComponent<AudioSource> ().Play ();
				}

				if (this.gameObject.name == "atoz") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z);       
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledevteam.atozall");
						clickSound.GetComponent<AudioSource> ().Play ();
				}    
				if (this.gameObject.name == "ABCKidsLearning_Icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z);       
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledevteam.abckidslearning");
						clickSound.GetComponent<AudioSource> ().Play ();
				}   
				if (this.gameObject.name == "MonstersSpreeIcon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z);       
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledevteam.monstersspree");
						clickSound.GetComponent<AudioSource> ().Play ();
				}    
				if (this.gameObject.name == "abc_Quick_icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z);       
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledevteam.abcquick");
						clickSound.GetComponent<AudioSource> ().Play ();
				}    
				// This icon opens its page without playing the click sound, unlike the others.
				if (this.gameObject.name == "extraselfie") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z); 
						Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledevteam.extraselfie");
				}
				if (this.gameObject.name == "Cancel_Icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.03f, this.transform.localScale.y + 0.03f, this.transform.localScale.z);            
						// Cancel is the only icon that changes the menu instead of opening a page;
						// it hides moreGamePopUp and shows menuPopUp2.
						moreGamePopUp.SetActive (false);
						menuPopUp2.SetActive (true);
						clickSound.GetComponent<AudioSource> ().Play ();
				}


		}
		/// <summary>
		/// Each branch must subtract the same 0.03 that the matching OnMouseUp branch adds; if one
		/// name were missing from either method, its icon would drift in size with every click.
		/// </summary>
		void OnMouseDown(){
				if (this.gameObject.name == "terry_fish_icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z);       
	
				}

				if (this.gameObject.name == "atoz") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z);       
			
				}    
				if (this.gameObject.name == "ABCKidsLearning_Icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z);       
						
				}   
				if (this.gameObject.name == "MonstersSpreeIcon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z);       
			
				}    
				if (this.gameObject.name == "abc_Quick_icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z);       
			
				}    
				if (this.gameObject.name == "extraselfie") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z); 

				}
				if (this.gameObject.name == "Cancel_Icon") {
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.03f, this.transform.localScale.y - 0.03f, this.transform.localScale.z);            
	
				}


		}
}
