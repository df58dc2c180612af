/*
 * Steps the car selection back by one on a click of this arrow, the mirror of the right arrow. The
 * current choice comes from the "car" key in PlayerPrefs, is written back as the previous number,
 * and the matching entries of selectionCars and selectionShowBut are swapped. Pressing shrinks the
 * arrow by 0.01 and plays the click sound, and releasing restores the size first.
 */
using UnityEngine;

public class leftArrow : MonoBehaviour {
	public int carnum;		public GameObject clickSound;
	public GameObject[] selectionShowBut = new GameObject[10];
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
	}	void OnMouseUp(){
		this.transform.localScale = new Vector3 (this.transform.localScale.x + 0.01f, this.transform.localScale.y + 0.01f, this.transform.localScale.z);

		// carnum is read once and the separate ifs below test only carnum, so a single step
		// happens per click even though the value written back would match the next branch.
		carnum = PlayerPrefs.GetInt ("car");
		// Car n maps to selectionCars[n - 1] and selectionShowBut[n + 4]; for example, going from
		// car 3 to 2 shows selectionCars[1] and selectionShowBut[6] and hides selectionCars[2] and
		// selectionShowBut[7].
		if (carnum == 2) {
			PlayerPrefs.SetInt ("car", 1);
			selectionCars [0].SetActive (true);
			selectionCars [1].SetActive (false);

			selectionShowBut [5].SetActive (true);
			selectionShowBut [6].SetActive (false);
				} 
		if (carnum == 3) {
			PlayerPrefs.SetInt ("car", 2);
			selectionCars [1].SetActive (true);
			selectionCars [2].SetActive (false);

			selectionShowBut [6].SetActive (true);
			selectionShowBut [7].SetActive (false);
				} 
		if (carnum == 4) {
			PlayerPrefs.SetInt ("car", 3);
			selectionCars [2].SetActive (true);
			selectionCars [3].SetActive (false);

			selectionShowBut [7].SetActive (true);
			selectionShowBut [8].SetActive (false);
				} 
		// Car 1, or any value outside 2 to 5, matches nothing, so the arrow only restores its
		// scale.
		if (carnum == 5) {
			PlayerPrefs.SetInt ("car", 4);
			selectionCars [3].SetActive (true);
			selectionCars [4].SetActive (false);

			selectionShowBut [8].SetActive (true);
			selectionShowBut [9].SetActive (false);
				} 
	}
}
