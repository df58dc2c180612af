using UnityEngine;

//class contains static method so you can call it from any script like Initiate.Fade(scene, color, damp)
public static class Initiate{

	//so you don't have to create a new game object in your scene for 
	//the fader script to latch onto you can just call this method
	//from any script and it will do the rest.
	public static void Fade(string scene, Color col, float damp){
		//create a new gameobject, name it and attach the Fader script
		GameObject init = new GameObject();
		init.name = "Fader";
		init.AddComponent<Fader>();

		//grab Fader script and assign its variables
		Fader fadeScript = init.GetComponent<Fader>();
		// Every call creates its own Fader object, so two calls in a row start two separate fades.
		fadeScript.fadeDamp = damp;
		fadeScript.fadeScene = scene;
		fadeScript.fadeColor = col;
		fadeScript.start = true;//start the fade
	}
}
