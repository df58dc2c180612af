/*
 * Runs a main menu by polling the mouse every frame and raycasting from the main camera to find
 * which button object is under the cursor, matching it by its GameObject name. A press over one of
 * four named buttons only plays the click sound. A release over a button performs its action: it
 * swaps which entry of Screens is active, opens an external web page or quits the application.
 * Start shows the first screen and resets the stored "car" choice.
 */
using UnityEngine;


public class ClickButtons : MonoBehaviour {
    public string scene;
    public Color myColor;

    public GameObject clickSound;
    public GameObject[] menueButt = new GameObject[8];
    public GameObject[] Screens=new GameObject[4];
    // Use this for initialization
    void Start () {
        ShowFirstScreen();
        // The stored "car" key is reset to 1 each time this component starts, so the car selection
        // screens begin at the first car.
        PlayerPrefs.SetInt("car", 1);
	}
	
	// Update is called once per frame
	void Update () {
        checkClick();
    }

    void ShowFirstScreen()
    {
        // Only Screens[0] and Screens[1] are set here; Screens[2] and Screens[3] keep whatever
        // active state they have in the scene.
        Screens[0].SetActive(true);
        Screens[1].SetActive(false);
        
    }

    void checkClick()
    {
        

        // The press half only gives audio feedback; every action waits for the release branch
        // below.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit = new RaycastHit();
            // Physics.Raycast only hits colliders, so each button needs a collider, and
            // Camera.main requires a camera tagged MainCamera.
            bool isHit = Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit);
            if (isHit)
            {

                if (hit.transform.gameObject.name == "Start")
                {
					clickSound.GetComponent<AudioSource>().Play();
                }
                else if (hit.transform.gameObject.name == "Help")
                {
					clickSound.GetComponent<AudioSource>().Play();
					
                }
                else if (hit.transform.gameObject.name == "More")
                {
					clickSound.GetComponent<AudioSource>().Play();
				
                }
                else if (hit.transform.gameObject.name == "Exit")
                {
					clickSound.GetComponent<AudioSource>().Play();
					
                }
            }
            else { Debug.Log("No hit"); }
            Debug.Log("Mouse is down");
        }

        // The release is raycast again on its own, so the two halves need not agree: pressing on
        // "Start" and releasing over "Help" plays the sound for Start and then opens Screens[2].
        if (Input.GetMouseButtonUp(0))
        {
            RaycastHit hit = new RaycastHit();
            bool isHit = Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit);
            if (isHit)
            {
                Debug.Log("Hit " + hit.transform.gameObject.name);
                if (hit.transform.gameObject.name == "Start")
                {
                    // Switching pages only toggles the active flag, so the hidden screen keeps its
                    // state for the next time it is shown.
                    Screens[0].SetActive(false);
                    Screens[1].SetActive(true);
                }
                else if (hit.transform.gameObject.name == "Help")
                {
                    Screens[0].SetActive(false);
                    Screens[2].SetActive(true);
                }
                else if (hit.transform.gameObject.name == "More")
                {
                    Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Dev%20Team&hl=en");
                }
                else if (hit.transform.gameObject.name == "Exit")
                {
                    // Application.Quit has no effect when running inside the Unity editor.
                    Application.Quit();
                }
                else if (hit.transform.gameObject.name == "facebook")
                {
                    // "facebook" and "rateus" are matched only on release, so unlike the four
                    // buttons above they play no click sound.
                    Application.OpenURL("https://www.facebook.com/sampledevteam");
                }
                else if (hit.transform.gameObject.name == "rateus")
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.sampledevteam.highspeed.carracing");
                }
            }
            else { Debug.Log("No hit"); }
            Debug.Log("Mouse is Up");
        }


    }
}
