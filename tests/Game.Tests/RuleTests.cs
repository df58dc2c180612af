/*
 * Checks the edge cases behind the job tests: touches on each menu button, a touch that hits
 * nothing, the carousel's limits, the gauge's gear names and the alternating ad.
 */
using UnityEngine;
using Xunit;

// The rules, branches and error paths the jobs rest on.
public class RuleTests : GameTest
{
	[Fact]
	public void MenuTouchOnHelpClicksAndOpensHelp()
	{
		Assert.Contains("ClickSound plays", Run("click Help"));
		Assert.True(Obj("HelpScreen").activeSelf);
		Assert.False(Obj("MainScreen").activeSelf);
	}

	[Fact]
	public void MenuTouchOpensAddressesAndExitQuits()
	{
		Assert.Contains("open https://play.google.com/store/apps/developer?id=Sample%20Dev%20Team&hl=en", Run("click More"));
		Assert.Contains("open https://www.facebook.com/sampledevteam", Run("click facebook"));
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.sampledevteam.highspeed.carracing", Run("click rateus"));
		// Exit sets Engine.quit, so Do returns false, which would end Main's loop.
		Assert.False(Program.Do("click Exit"));
	}

	[Fact]
	public void TouchOnEmptySpaceLogsNoHit()
	{
		// All boxes sit on y 0 and reach only half a unit off it, so nothing is hit at y 500. The
		// message is expected twice for the one click, which runs two frames.
		Assert.Equal(2, Count(Run("clickat 500 500"), "No hit"));
	}

	[Fact]
	public void CarouselStopsAtItsEnds()
	{
		Run("click Start", "click Left");
		Assert.Equal(1, PlayerPrefs.GetInt("car"));
		Assert.True(Obj("Car1").activeSelf && Obj("Dot1").activeSelf);
		// Five steps from car 1 would pass the last car; the carousel holds at 5.
		Run("click Right", "click Right", "click Right", "click Right", "click Right");
		Assert.Equal(5, PlayerPrefs.GetInt("car"));
		Assert.True(Obj("Car5").activeSelf && Obj("Dot5").activeSelf);
		Assert.False(Obj("Car4").activeSelf || Obj("Dot4").activeSelf);
	}

	[Fact]
	public void GaugeNamesReverseAndNeutral()
	{
		Race();
		Run("drive 12 900 -1");
		Assert.Equal("R", Part<SpeedometerUI>("PlayerCar").Gear);
		Run("drive 0 800 0");
		Assert.Equal("N", Part<SpeedometerUI>("PlayerCar").Gear);
	}

	[Fact]
	public void EverySecondHomeTouchLogsTheAd()
	{
		Race();
		Assert.DoesNotContain("IN Add MOb", Run("click Pause", "click Home"));
		Race();
		// Only the second Home touch of the run logs the ad, since PlayerPrefs keep the count
		// across the loads.
		Assert.Contains("IN Add MOb2", Run("click Pause", "click Home"));
	}
}
