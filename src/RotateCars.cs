using UnityEngine;

public class RotateCars : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Spins about local Y at 15 degrees per second whatever the frame rate. It stops while
	// Time.timeScale is 0.
	transform.Rotate(0, Time.deltaTime*15,0);
	}
}
