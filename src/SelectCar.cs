/*
 * Picks the human racer's car at scene start, giving the race manager the prefab that matches the
 * saved "car" value.
 */
using UnityEngine;
using RacingGameKit;

public class SelectCar : MonoBehaviour {

	GameObject RaceManagerObject;
	Race_Manager oRaceManager;
	public int selecNum;
	public GameObject[] playerCar = new GameObject[2];


	void Start () {
		selecNum = PlayerPrefs.GetInt("car");
		Debug.Log("Here we go");
		RaceManagerObject = GameObject.Find("_RaceManager");
		oRaceManager = RaceManagerObject.GetComponent<Race_Manager>();
		// The saved value counts from one: 1 selects playerCar[0] and 2 selects playerCar[1].
		oRaceManager.HumanRacerPrefab = playerCar[selecNum-1];
	
	}
	

	void Update () {
	
	}

}
