/*
 * Offers the same main menu actions as a set of public handler methods with no caller in this
 * class. Each handler plays the click sound first and then switches the active screen, opens an
 * external page or quits. Start shows Screens[0], hides Screens[1] and resets the stored "car"
 * choice to 1.
 */
using UnityEngine;


public class ClickButtonsSecond : MonoBehaviour {


    public GameObject clickSound;

    public GameObject[] Screens = new GameObject[4];
    // Use this for initialization
    void Start()
    {
        ShowFirstScreen();
        // Resetting "car" here means every visit to this menu starts car selection at the first
        // car.
        PlayerPrefs.SetInt("car", 1);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void ShowFirstScreen()
    {
        Screens[0].SetActive(true);
        Screens[1].SetActive(false);

    }

        public void StartBTN()
        {
        clickSound.GetComponent<AudioSource>().Play();
        // Screens[0] is hidden before the next page is shown, so only one of the two is active
        // after the call.
        Screens[0].SetActive(false);
        Screens[1].SetActive(true);
        }
        public void MoreBTN()
        {
							clickSound.GetComponent<AudioSource>().Play();
							Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Dev%20Team&hl=en");
        }
    public void HelpBTN()
    {
        clickSound.GetComponent<AudioSource>().Play();
        Screens[0].SetActive(false);
        // Only Screens[0] is hidden here; Screens[1] is left as it was.
        Screens[2].SetActive(true);
    }
    public void ExitBTN()
    {
        clickSound.GetComponent<AudioSource>().Play();
        // The sound is started just before quitting and may not be heard, and Application.Quit
        // does nothing in the editor.
        Application.Quit();
    }
    public void FacebookBTN()
    {
        clickSound.GetComponent<AudioSource>().Play();
        Application.OpenURL("https://www.facebook.com/sampledevteam");
    }
    public void RateusBTN()
    {
        clickSound.GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.sampledevteam.highspeed.carracing");
    }

}
