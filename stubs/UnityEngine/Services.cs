// Stand-in for the Unity engine's static services (Input, Physics, PlayerPrefs, Time, Screen,
// Debug, Application, Handheld, GUI), WaitForSeconds and the editor attributes: only what the
// game's scripts and Fader call. Side effects a player would see are printed one a line.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Engine.mouseDown;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && Engine.mouseUp;
		}
	}

	public static class Physics
	{
		// The nearest active object with a BoxCollider whose box holds the ray.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			foreach (GameObject o in Engine.objects)
			{
				Transform t = o.transform;
				if (!o.activeInHierarchy || o.GetComponent<BoxCollider>() == null || t.position.z < ray.origin.z
					|| Math.Abs(ray.origin.x - t.position.x) > t.localScale.x / 2 || Math.Abs(ray.origin.y - t.position.y) > t.localScale.y / 2)
					continue;
				if (hitInfo.transform == null || t.position.z < hitInfo.transform.position.z)
					hitInfo.transform = t;
			}
			return hitInfo.transform != null;
		}
	}

	// Kept in memory for the run; a missing key reads 0.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime => Engine.FrameSeconds * timeScale;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static int loadedLevel => Engine.loadedLevel;

		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			Engine.quit = true;
		}

		public static void LoadLevel(int index)
		{
			Engine.Load(index);
		}

		public static void LoadLevel(string name)
		{
			Engine.Load(Engine.SceneIndex(name));
		}
	}

	public enum AndroidActivityIndicatorStyle { Large, InversedLarge }

	public static class Handheld
	{
		static AndroidActivityIndicatorStyle style;

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
			Handheld.style = style;
		}

		public static void StartActivityIndicator()
		{
			Console.WriteLine("activity indicator " + style);
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds) { }
	}

	// No renderer here: drawing does nothing.
	public static class GUI
	{
		public static Color color;

		public static void DrawTexture(Rect position, Texture2D image) { }
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}

	public class ExecuteInEditMode : Attribute { }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement { }
