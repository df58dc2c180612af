/*
 * Drives the game from text: Start resets the engine, registers the two scene builders, loads
 * scene 0 and runs one frame. Main then feeds each line of standard input to Do until input ends
 * or Do returns false. Do finds any named object among all loaded objects, active or not, acts on
 * it, and usually runs one frame. A command that throws is printed as an error, and the loop goes
 * on.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using RacingGameKit.RGKCar;
using UnityEngine;

/// <summary>
/// The start: registers scene 0 Menu and scene 1 Race, loads scene 0, then runs the commands read
/// from standard input, one a line, each followed by one frame (see the README).
/// </summary>
public static class Program
{
	public static void Start()
	{
		Engine.Reset();
		Engine.AddScene("Menu", Scenes.Menu);
		Engine.AddScene("Race", Scenes.Race);
		Application.LoadLevel(0);
		Engine.Frame();
	}

	// Runs one command and its frame; false when the run ends.
	public static bool Do(string line)
	{
		// Runs of spaces give no empty entries, so "click  Start" still reads as two words.
		string[] a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = a.Length > 0 ? a[0] : "";
		GameObject go = null;
		// Only these commands name an object, and drive always targets PlayerCar. A name that is
		// not found prints a line and returns without a frame.
		if (new[] { "click", "press", "call", "show", "drive" }.Contains(command))
		{
			string name = command == "drive" ? "PlayerCar" : a[1];
			go = Engine.Objects.FirstOrDefault(o => o.name == name);
			if (go == null)
			{
				Console.WriteLine("no object " + name);
				return true;
			}
		}
		switch (command)
		{
			case "click":
			case "press":
				Engine.Press(go.transform.position.x, go.transform.position.y);
				if (command == "click")
					Engine.Release();
				// Press and Release each run their own frame, so these cases return before the
				// shared frame at the end.
				return !Engine.quit;
			case "release":
				Engine.Release();
				return !Engine.quit;
			case "clickat":
				Engine.Press(Number(a[1]), Number(a[2]));
				Engine.Release();
				return !Engine.quit;
			case "call":
				go.SendMessage(a[2], a.Length > 3 ? a[3] : null);
				break;
			case "frames":
				// Runs one frame fewer than asked, because the frame after the switch makes up the
				// count: "frames 60" gives 59 here plus 1, which is 60, and "frames 0" still runs
				// one frame.
				for (int i = 1; i < int.Parse(a[1]); i++)
					Engine.Frame();
				break;
			case "screen":
				Screen.width = int.Parse(a[1]);
				Screen.height = int.Parse(a[2]);
				break;
			case "drive":
				RGKCar_Engine engine = go.GetComponent<RGKCar_Engine>();
				engine.SpeedAsKM = Number(a[1]);
				engine.RPM = Number(a[2]);
				engine.Gear = int.Parse(a[3]);
				break;
			case "fade":
				Initiate.Fade(a[1], Color.black, Number(a[2]));
				break;
			case "show":
				Console.WriteLine(go.name + (go.activeSelf ? " active" : " inactive"));
				foreach (Component c in go.components)
					Console.WriteLine("  " + c.GetType().Name + string.Concat(c.GetType().GetFields().Select(f => " " + f.Name + "=" + Text(f.GetValue(c)))));
				break;
			case "prefs":
				Console.WriteLine("car " + PlayerPrefs.GetInt("car") + ", ad " + PlayerPrefs.GetInt("ad") + ", timeScale " + Text(Time.timeScale)
					+ ", AudioListener.pause " + AudioListener.pause + ", level " + Application.loadedLevel);
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
		Engine.Frame();
		return !Engine.quit;
	}

	static float Number(string s)
	{
		// Invariant culture, so "87.6" parses the same under any locale.
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	static string Text(object value)
	{
		if (value is GameObject g)
			return g.name;
		if (value is Component c)
			return c.gameObject.name;
		// Arrays are IList, so an array field prints as its elements' names, each formatted by
		// this method in turn.
		if (value is IList list)
			return "[" + string.Join(", ", list.Cast<object>().Select(Text)) + "]";
		return value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture);
	}

	static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			try
			{
				if (!Do(line))
					break;
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
	}
}
