// Stand-in for the Unity engine's built-in components (Camera, BoxCollider, AudioSource, GUIText)
// and AudioListener. Nothing is rendered or heard: what a player would see or hear is printed.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		// The active camera on an object tagged MainCamera, else null.
		public static Camera main
		{
			get
			{
				GameObject o = Engine.objects.Find(g => g.tag == "MainCamera" && g.activeInHierarchy && g.GetComponent<Camera>() != null);
				return o?.GetComponent<Camera>();
			}
		}

		// Screen point = world x, y; the ray looks along z from the camera.
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z));
		}
	}

	// A box at the object's position, as large as its localScale.
	public class BoxCollider : Component { }

	public class AudioSource : Behaviour
	{
		public void Play()
		{
			System.Console.WriteLine(gameObject.name + " plays" + (AudioListener.pause ? ", unheard: AudioListener.pause" : ""));
		}
	}

	public class AudioListener : Behaviour
	{
		public static bool pause;
	}

	public class GUIText : Behaviour
	{
		public string text;
		public int fontSize;
	}
}
