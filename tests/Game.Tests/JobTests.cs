/*
 * Tests drive the game only through Program's text commands, then read objects, PlayerPrefs, Time
 * and the printed output. GameTest captures console output and calls Program.Start in its
 * constructor, which xUnit runs once per test. Every test therefore begins on a freshly reset
 * engine, with the menu loaded and one frame run. Run clears the capture first, so each call
 * returns only what its own commands printed.
 */
using System;
using System.IO;
using System.Linq;
using RacingGameKit;
using UnityEngine;
using Xunit;

// The engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs the game as the start runs it: its scenes, its commands.
public abstract class GameTest
{
	readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		// Console.SetOut is process-wide, which is another reason the tests must not run in
		// parallel.
		Console.SetOut(output);
		Program.Start();
	}

	// Runs the start's commands; returns what they printed.
	protected string Run(params string[] lines)
	{
		output.GetStringBuilder().Clear();
		foreach (string line in lines)
			Program.Do(line);
		return output.ToString();
	}

	protected void Race()
	{
		// Start opens the selection screen, and Continue loads scene 1.
		Run("click Start", "click Continue");
	}

	protected static GameObject Obj(string name)
	{
		// Finds inactive objects too, and throws when no object has the name.
		return Engine.Objects.First(o => o.name == name);
	}

	protected static T Part<T>(string name)
	{
		return Obj(name).GetComponent<T>();
	}

	protected static int Count(string said, string line)
	{
		// Counts only lines equal to the given text, so it can tell one print from several.
		return said.Split('\n').Count(l => l == line);
	}
}

// One test a job of shared/JOBS.md.
public class JobTests : GameTest
{
	[Fact]
	public void MenuTouchStartsOnMainScreenAndStartOpensSelection()
	{
		// SelectionScreen is built active, so this checks that the first frame hid it and saved
		// car 1.
		Assert.False(Obj("SelectionScreen").activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("car"));
		Assert.Contains("ClickSound plays", Run("click Start"));
		Assert.False(Obj("MainScreen").activeSelf);
		Assert.True(Obj("SelectionScreen").activeSelf);
	}

	[Fact]
	public void MenuButtonsClickAndAct()
	{
		// call reaches Canvas's scripts by method name without any touch, so the sound here comes
		// from the method itself.
		Assert.Contains("ClickSound plays", Run("call Canvas HelpBTN"));
		Assert.True(Obj("HelpScreen").activeSelf);
		Run("call Canvas StartBTN");
		Assert.True(Obj("SelectionScreen").activeSelf);
		// Four calls, each expected to play the click once.
		string said = Run("call Canvas MoreBTN", "call Canvas FacebookBTN", "call Canvas RateusBTN", "call Canvas ExitBTN");
		Assert.Equal(4, Count(said, "ClickSound plays"));
		Assert.Contains("open https://www.facebook.com/sampledevteam", said);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.sampledevteam.highspeed.carracing", said);
		Assert.Contains("quit", said);
	}

	[Fact]
	public void PanelSwitchShowsToAndHidesFrom()
	{
		Run("click Start", "click Back");
		Assert.True(Obj("MainScreen").activeSelf);
		Assert.False(Obj("SelectionScreen").activeSelf);
		Run("call Canvas HelpBTN", "call HelpBack backToHome");
		Assert.True(Obj("MainScreen").activeSelf);
		Assert.False(Obj("HelpScreen").activeSelf);
	}

	[Fact]
	public void CarouselStepsTheSavedCar()
	{
		Run("click Start", "click Right", "click Right");
		Assert.Equal(3, PlayerPrefs.GetInt("car"));
		Assert.True(Obj("Car3").activeSelf && Obj("Dot3").activeSelf);
		Assert.False(Obj("Car2").activeSelf || Obj("Dot2").activeSelf);
		Run("click Left");
		Assert.Equal(2, PlayerPrefs.GetInt("car"));
		Assert.True(Obj("Car2").activeSelf && Obj("Dot2").activeSelf);
		Assert.False(Obj("Car3").activeSelf || Obj("Dot3").activeSelf);
	}

	[Fact]
	public void ShowroomPickSavesTheCarAndShowsOnlyIt()
	{
		Run("click Start", "click 3");
		Assert.Equal(3, PlayerPrefs.GetInt("car"));
		Assert.Equal(new[] { false, false, true, false }, new[] { "Car1", "Car2", "Car3", "Car4" }.Select(n => Obj(n).activeSelf));
	}

	[Fact]
	public void RacingPickSavesTheCarAndLoadsTheRace()
	{
		Assert.Contains("activity indicator InversedLarge", Run("call Canvas carNum4"));
		Assert.Equal(4, PlayerPrefs.GetInt("car"));
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void ContinueShrinksOnPressAndLoadsTheRaceOnRelease()
	{
		Run("click Start");
		Assert.Contains("ClickSound plays", Run("press Continue"));
		// Precision 3 compares the values after rounding to three decimals.
		Assert.Equal(0.99f, Obj("Continue").transform.localScale.x, 3);
		// Press and release are separate commands, so the scale can be read between them.
		Assert.Contains("load level 1 Race", Run("release"));
	}

	[Fact]
	public void RaceTakesTheChosenCar()
	{
		// One Right moves from car 1 to car 2, so the race should take Racer2.
		Run("click Start", "click Right", "click Continue");
		Assert.Equal("Racer2", Part<Race_Manager>("_RaceManager").HumanRacerPrefab.name);
	}

	[Fact]
	public void PauseStopsTimeAndAudioAndResumeRestoresBoth()
	{
		Race();
		Run("click Pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause && Obj("PausePopUp").activeSelf);
		Run("click Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause || Obj("PausePopUp").activeSelf);
		// Calling Resume's method directly must restore the same state as touching the button.
		Run("click Pause", "call Resume Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause || Obj("PausePopUp").activeSelf);
	}

	[Fact]
	public void HudHidesWhileAPanelShows()
	{
		Race();
		// Outside a scene build SetActive prints a line, and the one frame after it lets the HUD
		// react.
		Obj("Lose").SetActive(true);
		// "frames 1" runs exactly one frame: no loop pass, then Do's closing frame.
		Run("frames 1");
		Assert.False(Obj("Gui").activeSelf);
		Obj("Lose").SetActive(false);
		Run("frames 1");
		Assert.True(Obj("Gui").activeSelf);
	}

	[Fact]
	public void HomeRestoresTimeAndAudioAndLoadsTheMenu()
	{
		Race();
		Run("click Pause", "click Home");
		Assert.Equal(0, Application.loadedLevel);
		// The ad counter lives in PlayerPrefs, which a scene load does not clear.
		Assert.Equal(1, PlayerPrefs.GetInt("ad"));
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Race();
		Run("click Pause", "call Home LoadHome");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void ReplayLoadsTheRaceAgain()
	{
		Race();
		Assert.Contains("load level 1 Race", Run("click Pause", "click Replay"));
		Assert.False(AudioListener.pause || Time.timeScale == 0);
		Assert.Contains("load level 1 Race", Run("click Pause", "call Replay Replay"));
		Assert.False(AudioListener.pause || Time.timeScale == 0);
	}

	[Fact]
	public void GaugeShowsTheEngineReadings()
	{
		Race();
		Run("drive 87.6 4200 3");
		SpeedometerUI gauge = Part<SpeedometerUI>("PlayerCar");
		Assert.Equal(87.6f, gauge.Speed);
		Assert.Equal(4200f, gauge.RPM);
		Assert.Equal("3", gauge.Gear);
	}

	[Fact]
	public void SpeedTextShowsWholeKmAndScalesWithTheScreen()
	{
		Race();
		Run("screen 720 1280", "drive 87.6 4200 3");
		GUIText speed = Part<GUIText>("speed");
		// 87.6 is expected as 87, so the fraction is dropped rather than rounded.
		Assert.Equal("87\\KM", speed.text);
		// The expected size doubles from 10 to 20 as the width doubles from 720 to 1440.
		Assert.Equal(10, speed.fontSize);
		Run("screen 1440 720");
		Assert.Equal(20, speed.fontSize);
	}

	[Fact]
	public void TitleTextScalesWithTheScreen()
	{
		Run("screen 240 400");
		Assert.Equal(100, Part<GUIText>("Title").fontSize);
		Run("screen 480 800");
		Assert.Equal(200, Part<GUIText>("Title").fontSize);
	}

	[Fact]
	public void ShowroomCarsSpinUnlessTimeStops()
	{
		Run("click Start");
		Transform car = Obj("Car1").transform;
		float before = car.eulerAngles.y;
		// 60 frames of 1/60 s make one second at timeScale 1, so 15 degrees is the turn per
		// second. At timeScale 0, deltaTime is 0 and the angle holds.
		Run("frames 60");
		Assert.Equal(before + 15, car.eulerAngles.y, 3);
		Time.timeScale = 0;
		Run("frames 60");
		Assert.Equal(before + 15, car.eulerAngles.y, 3);
	}

	[Fact]
	public void MusicPlaysAtSceneStart()
	{
		// Run clears the menu's own output, so this line must come from the race scene's first
		// frames.
		Assert.Contains("Music plays", Run("click Start", "click Continue"));
	}

	[Fact]
	public void MoreGamesIconShrinksAndOpensItsGameAndCancelCloses()
	{
		Run("click MoreGames", "press atoz");
		// The press shrinks the icon; the release restores it and opens its page.
		Assert.Equal(0.97f, Obj("atoz").transform.localScale.x, 3);
		string said = Run("release");
		Assert.Equal(1f, Obj("atoz").transform.localScale.x, 3);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.sampledevteam.atozall", said);
		Assert.Contains("ClickSound plays", said);
		Run("click Cancel_Icon");
		Assert.False(Obj("MoreGamesPopUp").activeSelf);
		Assert.True(Obj("MainScreen").activeSelf);
	}

	[Fact]
	public void FadeCoversLoadsItsSceneOnceUncoversAndGoesAway()
	{
		// With fadeDamp 2 and 1/60 s frames, alpha moves by 1/30 a frame. After about 21 frames it
		// is near 0.7, and near frame 30 it reaches 1 and loads. By about frame 41 it has fallen
		// back near 0.63, and by about frame 60 it is 0 and the object is gone.
		string said = Run("fade Race 2", "frames 20");
		Assert.InRange(Part<Fader>("Fader").alpha, 0.5f, 0.9f);
		said += Run("frames 20");
		Assert.Equal(1, Application.loadedLevel);
		Assert.InRange(Part<Fader>("Fader").alpha, 0.5f, 0.9f);
		said += Run("frames 20");
		// The loaded flag keeps the load to one, even though OnGUI runs every frame.
		Assert.Equal(1, Count(said, "load level 1 Race"));
		Assert.DoesNotContain(Engine.Objects, o => o.name == "Fader");
	}

	[Fact]
	public void RaceFinishedIsLogged()
	{
		Race();
		// The word after the method name goes to RaceFinished as its string argument.
		Assert.Contains("Yes Finished", Run("call _RaceManager RaceFinished Circuit"));
	}
}
