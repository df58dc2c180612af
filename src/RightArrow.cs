/*
 * Steps the car selection forward by one on a click of this arrow. The current choice is read from
 * the "car" key in PlayerPrefs, written back as the next number, and the matching entries of
 * selectionCars and selectionShowBut are swapped. Pressing shrinks the arrow by 0.01 and plays the
 * click sound, and releasing restores the size before stepping.
 */
using UnityEngine;

public class RightArrow : MonoBehaviour {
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

		// The value is read once and stored in carnum, and the checks below test carnum rather
		// than reading PlayerPrefs again. So although they are separate ifs, only one branch runs:
		// after car 1 is written as 2, the carnum == 2 branch still sees 1.
		carnum = PlayerPrefs.GetInt ("car");
		// Car n maps to selectionCars[n - 1] and selectionShowBut[n + 4]; for example, going from
		// car 2 to 3 hides selectionCars[1] and selectionShowBut[6] and shows selectionCars[2] and
		// selectionShowBut[7].
		if (carnum == 1) {
			PlayerPrefs.SetInt ("car", 2);
			selectionCars [0].SetActive (false);
			selectionCars [1].SetActive (true);

			selectionShowBut [5].SetActive (false);
			selectionShowBut [6].SetActive (true);
				} 
		if (carnum == 2) {
			PlayerPrefs.SetInt ("car", 3);
			selectionCars [1].SetActive (false);
			selectionCars [2].SetActive (true);

			selectionShowBut [6].SetActive (false);
			selectionShowBut [7].SetActive (true);
				} 
		if (carnum == 3) {
			PlayerPrefs.SetInt ("car", 4);
			selectionCars [2].SetActive (false);
			selectionCars [3].SetActive (true);

			selectionShowBut [7].SetActive (false);
			selectionShowBut [8].SetActive (true);
				} 
		// Car 5, or any value outside 1 to 4, matches no branch, so the arrow only restores its
		// scale and the choice stays the same.
		if (carnum == 4) {
			PlayerPrefs.SetInt ("car", 5);
			selectionCars [3].SetActive (false);
			selectionCars [4].SetActive (true);

			selectionShowBut [8].SetActive (false);
			selectionShowBut [9].SetActive (true);
				} 
	}
}
