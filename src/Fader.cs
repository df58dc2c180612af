using UnityEngine;

/// <summary>
/// Started by Initiate.Fade: covers the screen in fadeColor, loads fadeScene once the cover is
/// whole, lowers the cover again and removes its own object.
/// </summary>
public class Fader : MonoBehaviour {
	public string fadeScene;
	public Color fadeColor;
	public float fadeDamp;
	public bool start = false;
	// Cover's alpha: rises to 1, then falls to 0 after the load.
	public float alpha = 0f;
	bool loaded = false;

	// Use this for initialization
	void Start () {
		// The fade goes on over the scene it loads.
		DontDestroyOnLoad (this.gameObject);
	}

	void OnGUI () {
		if (!start)
			return;
		GUI.color = new Color (fadeColor.r, fadeColor.g, fadeColor.b, alpha);
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
		if (!loaded) {
			alpha = Mathf.Clamp01 (alpha + fadeDamp * Time.deltaTime);
			if (alpha >= 1) {
				loaded = true;
				Application.LoadLevel (fadeScene);
			}
		} else {
			alpha = Mathf.Clamp01 (alpha - fadeDamp * Time.deltaTime);
			if (alpha <= 0)
				Destroy (this.gameObject);
		}
	}
}
