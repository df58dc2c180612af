// Stand-in for the Unity engine's own loop, which Unity keeps out of view: the scenes registered
// by build index and name, the frames, and the mouse. The host (examples/Play, the tests) drives
// the game's scripts through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameSeconds = 1f / 60;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static bool building, mouseDown, mouseUp;
		internal static int loadedLevel;
		static GameObject pressed;

		// Set by Application.Quit.
		public static bool quit;

		// Every object of the loaded scenes, active or not.
		public static IReadOnlyList<GameObject> Objects => objects;

		// Clears the objects, scenes and saved state, as a fresh start of the game.
		public static void Reset()
		{
			objects.Clear();
			scenes.Clear();
			PlayerPrefs.ints.Clear();
			Time.timeScale = 1;
			AudioListener.pause = quit = mouseDown = mouseUp = false;
			pressed = null;
		}

		public static void AddScene(string name, Action build)
		{
			scenes.Add((name, build));
		}

		internal static int SceneIndex(string name)
		{
			return scenes.FindIndex(s => s.name == name);
		}

		// Destroys the scene's objects but those kept by DontDestroyOnLoad, then builds the scene.
		internal static void Load(int index)
		{
			objects.RemoveAll(o => !o.kept);
			loadedLevel = index;
			// The new scene's first frame comes after the mouse event that loaded it.
			mouseDown = mouseUp = false;
			Console.WriteLine("load level " + index + " " + scenes[index].name);
			building = true;
			try { scenes[index].build(); }
			finally { building = false; }
		}

		internal static void Remove(GameObject go)
		{
			objects.RemoveAll(o => o == go || IsChildOf(o.transform, go.transform));
		}

		static bool IsChildOf(Transform t, Transform parent)
		{
			return t.parent != null && (t.parent == parent || IsChildOf(t.parent, parent));
		}

		// One frame: Start once before the first Update, then Update, then OnGUI, on each active behaviour.
		public static void Frame()
		{
			MonoBehaviour[] behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour b in behaviours)
				if (!b.started && Live(b))
				{
					b.started = true;
					Call(b, "Start", null);
				}
			foreach (string message in new[] { "Update", "OnGUI" })
				foreach (MonoBehaviour b in behaviours)
					if (b.started && Live(b))
						Call(b, message, null);
			mouseDown = mouseUp = false;
		}

		static bool Live(Component c)
		{
			return objects.Contains(c.gameObject) && c.gameObject.activeInHierarchy;
		}

		// A press at a screen point: OnMouseDown to the object the main camera's ray hits, then a frame.
		public static void Press(float x, float y)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			pressed = Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit) ? hit.transform.gameObject : null;
			mouseDown = true;
			pressed?.SendMessage("OnMouseDown");
			Frame();
		}

		// The release: OnMouseUp to the object pressed, wherever the mouse is now, then a frame.
		public static void Release()
		{
			GameObject released = pressed;
			pressed = null;
			mouseUp = true;
			if (released != null && objects.Contains(released))
				released.SendMessage("OnMouseUp");
			Frame();
		}

		internal static void Call(Component c, string method, object value)
		{
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
		}
	}
}
