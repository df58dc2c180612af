/*
 * Builds the two scenes that Program registers; Engine.Load removes every object that is not kept
 * before it calls a builder, so each call makes fresh objects. Common resets the box counter and
 * adds the camera at z -10 that Engine.Press casts from. Each scene's boxes then start at x 2 and
 * step by 2 along y 0. A click at a box's x, y falls within its half-unit extent and hits it, as
 * long as the box and its parents are active.
 */
using System.Linq;
using RacingGameKit;
using RacingGameKit.RGKCar;
using UnityEngine;

/// <summary>
/// The two scenes of the build, made from the game's scripts with each public field wired as the
/// Inspector would. Boxes (objects with a collider) stand in a row, 2 apart, to be touched.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Last x handed out by Box; Common sets it to 0 so each scene's first box lands at x 2.
	/// </summary>
	static int next;

	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent?.transform;
		// Objects built inactive print nothing, since SetActive stays quiet while a scene is being
		// built.
		go.SetActive(active);
		return go;
	}

	static GameObject Box(string name, GameObject parent)
	{
		GameObject go = Obj(name, parent);
		go.AddComponent<BoxCollider>();
		// Adds 2 before use. In Menu the seven main buttons take x 2 to 14, Left 16, Right 18, and
		// picks 1 to 4 take 20 to 26. Continue is at 28, Back at 30, and the More Games icons at
		// 32 to 44.
		go.transform.position = new Vector3(next += 2, 0, 0);
		return go;
	}

	static void Common()
	{
		next = 0;
		GameObject camera = Obj("Main Camera");
		// Camera.main looks for this tag; without it Engine.Press has no camera to cast from.
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		GameObject music = Obj("Music");
		music.AddComponent<AudioSource>();
		music.AddComponent<soundPlay>().mainSound = music;
	}

	// Scene 0.
	public static void Menu()
	{
		Common();
		GameObject click = Obj("ClickSound");
		click.AddComponent<AudioSource>();
		GameObject main = Obj("MainScreen"), selection = Obj("SelectionScreen");
		GameObject help = Obj("HelpScreen", null, false), more = Obj("MoreGamesPopUp", null, false);
		GameObject[] screens = { main, selection, help, more };

		GameObject[] buttons = new[] { "Start", "Help", "More", "Exit", "facebook", "rateus", "MoreGames" }.Select(n => Box(n, main)).ToArray();
		// buttons[6] is the MoreGames box, by the order of the names above.
		tofrom toMore = buttons[6].AddComponent<tofrom>();
		toMore.to = more;
		toMore.from = main;
		toMore.clickSound = click;
		GameObject title = Obj("Title", main);
		title.AddComponent<GUIText>();
		title.AddComponent<textset>();

		ClickButtons menu = Obj("Menu").AddComponent<ClickButtons>();
		menu.clickSound = click;
		menu.Screens = screens;
		menu.menueButt = buttons;
		menu.scene = "Race";
		menu.myColor = Color.black;
		GameObject canvas = Obj("Canvas");
		ClickButtonsSecond second = canvas.AddComponent<ClickButtonsSecond>();
		second.clickSound = click;
		second.Screens = screens;
		canvas.AddComponent<SelectionSceneScript1>().clickSound = click;

		GameObject[] cars = Enumerable.Range(1, 5).Select(i => Obj("Car" + i, selection, i == 1)).ToArray();
		foreach (GameObject car in cars)
			car.AddComponent<RotateCars>();
		// Ten entries: the first five are null, and Dot1 to Dot5 fill indexes 5 to 9, with only
		// Dot1 active.
		GameObject[] dots = new GameObject[5].Concat(Enumerable.Range(1, 5).Select(i => Obj("Dot" + i, selection, i == 1))).ToArray();
		leftArrow left = Box("Left", selection).AddComponent<leftArrow>();
		left.clickSound = click;
		left.selectionShowBut = dots;
		left.selectionCars = cars;
		RightArrow right = Box("Right", selection).AddComponent<RightArrow>();
		right.clickSound = click;
		right.selectionShowBut = dots;
		right.selectionCars = cars;
		for (int i = 1; i <= 4; i++)
		{
			SelectionSceneScript pick = Box(i.ToString(), selection).AddComponent<SelectionSceneScript>();
			pick.clickSound = click;
			pick.selectionCars = cars;
		}
		continueToGame go = Box("Continue", selection).AddComponent<continueToGame>();
		go.clickSound = click;
		go.scene = "Race";
		go.myColor = Color.black;
		tofrom back = Box("Back", selection).AddComponent<tofrom>();
		back.to = main;
		back.from = selection;
		back.clickSound = click;

		// HelpBack gets no collider, so no touch reaches it; only a call command can reach it.
		tofrom1 helpBack = Obj("HelpBack", help).AddComponent<tofrom1>();
		helpBack.to = main;
		helpBack.from = help;
		helpBack.clickSound = click;

		// These icons sit under the inactive popup, so they cannot be hit until it is shown.
		foreach (string name in new[] { "terry_fish_icon", "atoz", "ABCKidsLearning_Icon", "MonstersSpreeIcon", "abc_Quick_icon", "extraselfie", "Cancel_Icon" })
		{
			MoreGamesScript icon = Box(name, more).AddComponent<MoreGamesScript>();
			icon.moreGamePopUp = more;
			icon.menuPopUp2 = main;
			icon.clickSound = click;
		}
	}

	// Scene 1. Racer1..Racer5 stand for the car prefabs.
	public static void Race()
	{
		Common();
		GameObject manager = Obj("_RaceManager");
		manager.AddComponent<Race_Manager>();
		manager.AddComponent<myRaceGUINew>();
		// Racer1 to Racer5 are built inactive and handed to SelectCar in that order.
		Obj("CarSelector").AddComponent<SelectCar>().playerCar = Enumerable.Range(1, 5).Select(i => Obj("Racer" + i, null, false)).ToArray();
		GameObject speed = Obj("speed");
		speed.AddComponent<GUIText>();
		GameObject car = Obj("PlayerCar");
		car.AddComponent<RGKCar_Engine>();
		car.AddComponent<SpeedometerUI>();
		car.AddComponent<SpeedometerUIVehicleConnector>().speed = speed;
		car.AddComponent<speedoMeterNew>().speed = speed;

		// Pause, at x 2, is the only box active at load. Resume, Home and Replay sit under the
		// hidden popup at x 4, 6 and 8, because Common reset the counter.
		GameObject gui = Obj("Gui"), win = Obj("Win", null, false), lose = Obj("Lose", null, false), pause = Obj("PausePopUp", null, false);
		Box("Pause", gui).AddComponent<pauseScript>().pausePop = pause;
		Box("Resume", pause).AddComponent<resumeScript>().pausePop = pause;
		Box("Home", pause).AddComponent<loadHome>();
		Box("Replay", pause).AddComponent<replay>();
		GUiActive hud = Obj("HUD").AddComponent<GUiActive>();
		hud.Win = win;
		hud.Lose = lose;
		hud.Pause = pause;
		hud.Gui = gui;
	}
}
