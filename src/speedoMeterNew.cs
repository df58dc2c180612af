using UnityEngine;
using RacingGameKit.RGKCar;

[AddComponentMenu( "Racing Game Kit/Speedometer UI/Speedometer UI - Vehicle Connector" )]
[ExecuteInEditMode]
class speedoMeterNew : MonoBehaviour {

    public GameObject speed;

	private RGKCar_Engine RGKEngine;
	
	// Defaults used to configure the Vehicle UI font size
	public float defaultSize = 10f; // Font size used at the reference screen width
	private float defaultWidth = 720f; // Reference screen width; the font size scales with the width of the screen
	// End defaults
	
	/// <summary>
	/// Internal attributes ( should never have to applied in editor )
	/// </summary>
	private float size; // This will store the scaled font size
	private float width; // This will store the runtime screen width 
	
	void Start()
	{
		// Assign a reference to the RGKCar Engine script
		RGKEngine = GetComponent<RGKCar_Engine>();
        // Replaces any Inspector value with the scene object named "speed".
        speed = GameObject.Find("speed");
    }
    
    void Update()
	{ 
		// Nothing updates unless this same object also carries an RGKCar_Engine.
		if( RGKEngine != null )
		{	
			// Update the internal display values
			int kmhSpeed = ( int )( RGKEngine.SpeedAsKM ); // Speed in km/h
			// Update the text font size based on the screen width
			
			width = Screen.width; // Work out the current width of the viewable area
			// Example: at 1440 pixels wide, 10 * 1440 / 720 = 20.
			size = ( defaultSize * width ) / ( defaultWidth * 1 ); // Scale the vehicle text to match the available width - this helps keep it in proportion with the game viewport
			speed.GetComponent<GUIText>().fontSize = Mathf.RoundToInt( size ); // Snap the result to a value that will not look odd in the font																						  
			
			// The escaped backslash prints a single backslash, as in 50\KM; the speed was
			// truncated to a whole number, not rounded.
			speed.GetComponent<GUIText>().text = kmhSpeed.ToString() + "\\KM"; // Display game text in the format 50\KM
		}
	}
}
