/*
 * Selects a car directly when a numbered car object is clicked, with the number taken from the
 * object's own name. The release stores that number under "car" in PlayerPrefs and shows only the
 * matching selectionCars entry. Pressing shrinks the object by 0.01 and plays the click sound, and
 * releasing restores it.
 */
using UnityEngine;

public class SelectionSceneScript : MonoBehaviour {
	public int carnum;
	public	GameObject clickSound;
	public GameObject[] selectionCars = new GameObject[5];

		// Use this for initialization
		void Start () {
	
		}
	
		// Update is called once per frame
		void Update () {
	
		}
		void OnMouseDown(){
						Debug.Log ("in on mouse");
						this.transform.localScale = new Vector3 (this.transform.localScale.x - 0.01f, this.transform.localScale.y - 0.01f, this.transform.localScale.z);	
						clickSound.GetComponent<AudioSource> ().Play ();
				}
		void OnMouseUp(){
						this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.01f, this.transform.localScale.y + 0.01f, this.transform.localScale.z);
				  // The object must be named by a plain integer such as "3"; int.Parse throws a
				  // FormatException for any other name, and that stops the method after the scale
				  // has already been restored.
				  carnum=int.Parse(this.gameObject.name);
				// Only numbers 1 to 4 are handled; car n shows selectionCars[n - 1] and hides the
				// other three of indices 0 to 3, while selectionCars[4] is never touched here.
				if(carnum == 1) {
			PlayerPrefs.SetInt ("car", 1); 
			selectionCars [0].SetActive (true); selectionCars[1].SetActive(false); 
			selectionCars[2].SetActive(false); selectionCars[3].SetActive(false);
						} 
				if(carnum == 2) {
			PlayerPrefs.SetInt ("car", 2); 
			selectionCars [0].SetActive (false); selectionCars[1].SetActive(true); 
			selectionCars[2].SetActive(false); selectionCars[3].SetActive(false);
						} 
				if(carnum == 3) {
			PlayerPrefs.SetInt ("car", 3); 
			selectionCars [0].SetActive (false); selectionCars[1].SetActive(false); 
			selectionCars[2].SetActive(true); selectionCars[3].SetActive(false);
						} 
				if(carnum == 4) {
			PlayerPrefs.SetInt ("car", 4); 
			selectionCars [0].SetActive (false); selectionCars[1].SetActive(false); 
			selectionCars[2].SetActive(false); selectionCars[3].SetActive(true);
						} 
		}
}
