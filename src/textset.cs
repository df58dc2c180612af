using UnityEngine;

public class textset : MonoBehaviour {

		public float defaultSize = 100f; // Font size used at the reference screen width
		private float defaultWidth = 240f; // Reference screen width; the font size scales with the width of the screen
		// End defaults
		
		/// <summary>
		/// Internal attributes ( should never have to applied in editor )
		/// </summary>
		private float size; // This will store the scaled font size
		private float width; // This will store the runtime screen width 

	void Start () {    
	}
	
	// Update is called once per frame
	void Update () {
		width = Screen.width; // Work out the current width of the viewable area
		// Recomputed every frame, so a window resize takes effect at once. Example: 480 pixels
		// wide gives 100 * 480 / 240 = 200.
		size = ( defaultSize * width ) / ( defaultWidth * 1 ); // Scale the text to match the available width - this helps keep it in proportion with the game viewport
		// Needs a GUIText on this same object.
		GetComponent<GUIText>().fontSize = Mathf.RoundToInt( size );
	}
}
