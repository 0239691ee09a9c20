/*
 * Tests of music settings, sharing and outside links, the tutorial, the special deal and its
 * countdown, the quit dialog, time spent away, reminders, scene field names, the trip between
 * planets, and effects that remove themselves. Time moves only through the host's wait command,
 * while being away is simulated with pause and resume, or with quit and Start. Saved DateTime
 * strings in PlayerPrefs are moved back so that the game sees seconds go by.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SettingsTimersTests : GameTest
{
	[Fact]
	public void MusicSettingIsKeptForTheNextStart()
	{
		StartPastTutorial();
		// MusicOff hides mainaud and shows the musicon button; the setting survives quit and
		// Start, and MusicOn re-enables the AudioSource.
		Run("MusicOff");
		Assert.False(game.mainaud.activeSelf);
		Assert.True(game.musicon.activeSelf);
		Run("quit");
		Start();
		Assert.False(game.mainaud.activeSelf);
		Run("MusicOn");
		Assert.True(game.mainaud.activeSelf);
		Assert.True(game.mainaud.GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void ShareRateFeedbackAndMoreGamesReachOnlyTheStandIns()
	{
		StartPastTutorial();
		// Among these six commands exactly one opens the review page and two open https pages, and
		// connectfb shows the sixth ranking box.
		List<string> lines = Run("share", "rateUs", "feedback", "feedbackClose", "MoreGames", "connectfb");
		Assert.Single(lines, "review page opened");
		Assert.Equal(2, lines.Count(l => l.StartsWith("page opened: https://")));
		Assert.True(game.rankingTransperntBox[5].gameObject.activeSelf);
	}

	[Fact]
	public void ShareCapturesTheScreenAndHandsThatFileToTheShareSheet()
	{
		StartPastTutorial();
		List<string> lines = Run("RankingTabClick", "share");
		// The captured path follows the fixed prefix, and that same path must reach the share
		// sheet. The capture sits beside the prefs file, and Dispose deletes only the prefs file,
		// so the test removes the capture itself.
		string file = lines.Single(l => l.StartsWith("screen captured to ")).Substring("screen captured to ".Length);
		Assert.True(File.Exists(file));
		Assert.Contains("share sheet got " + file, lines);
		File.Delete(file);
	}

	[Fact]
	public void TutorialStepsThroughAndIsNotShownAgain()
	{
		Start();
		Assert.True(game.tutorial.activeSelf);
		Run("tutorialCloseClick");
		Assert.True(game.tutorialHand.activeSelf);
		Run("tap", "tap", "tap");
		Assert.False(game.tutorialHand.activeSelf);
		Assert.True(game.tutorial1.activeSelf);
		Run("tutorial1CloseClick");
		Assert.True(game.tutorial2.activeSelf);
		Run("tutorial2CloseClick");
		Assert.True(game.tutorial4.activeSelf);
		Run("tutorial4CloseClick", "quit");
		Start();
		Assert.False(game.tutorial.activeSelf);
		Assert.Equal("3", Pref("gamescore"));
	}

	[Fact]
	public void SpecialDealShowsOnTheSecondStartAndItsTimerEndsIt()
	{
		StartPastTutorial();
		Assert.False(game.specialDealPopup.activeSelf);
		Run("quit");
		Start();
		// On the second start the deal popup shows, and a tap while it is open prints nothing.
		Assert.Contains("shown  specialDealPopup", session.Report());
		Assert.Empty(Run("tap"));
		Run("specialDealPopupClose");
		Assert.True(game.specialDealObject.activeSelf);
		CountDownTimerRoom2 timer = Live<CountDownTimerRoom2>();
		// 172800 s is 48 hours; after 1.1 s the label reads 01:23:59:59, i.e.
		// days:hours:minutes:seconds.
		Assert.Equal(172800, timer.counterValue);
		Run("wait 1.1");
		Assert.Equal("01:23:59:59", timer.submarinePopUpLabel.text);
		Run("wait 25");
		Assert.True(game.specialDealObject.activeSelf);
		Assert.StartsWith("01:23:59:", timer.submarinePopUpLabel.text);
		// Forcing the counter to 0 makes the timer hide the deal within 1.2 s.
		timer.counterValue = 0;
		Run("wait 1.2");
		Assert.False(game.specialDealObject.activeSelf);
	}

	[Fact]
	public void EscapeOpensTheQuitDialog()
	{
		StartPastTutorial();
		// Escape opens the quit dialog; closing it hides it, and confirming ends the session.
		Run("key Escape");
		Assert.True(game.QuitApplication.activeSelf);
		Run("applicationQuitYesClose");
		Assert.False(game.QuitApplication.activeSelf);
		Run("key Escape");
		Assert.Contains("the game quit", session.Run("applicationQuitYesClick"));
		Assert.True(session.ended);
	}

	[Fact]
	public void TimerTakesOffTheTimeSpentAway()
	{
		StartPastTutorial();
		CountDownTimer3 timer = Live<CountDownTimer3>();
		timer.counterValue = 500;
		Run("pause");
		// Pause saves the remaining 500 s; moving the saved time back 120 s makes resume take that
		// off, giving 380, with a margin of 2 s for the clock.
		Assert.Equal(500, PlayerPrefs.GetInt("watchadtimer"));
		PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.AddSeconds(-120).ToBinary().ToString());
		Run("resume");
		Assert.InRange(timer.counterValue, 378, 380);
		PlayerPrefs.SetInt("magicballshow", 1);
		Run("wait 0.1");
		// 380 s shows as 06 min : 20 sec.
		Assert.Equal("Next Ad in 06 min : 20 sec", timer.storeVideoLabel.text);
	}

	[Fact]
	public void RelaunchCreditsTheTimeAwaySavedAtQuit()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("totalhrs", "120");
		PlayerPrefs.SetString("totalcapacity", "1000");
		PlayerPrefs.SetString("earnedvalue", "0");
		Live<CountDownTimer3>().counterValue = 500;
		Run("quit");
		Assert.Equal(500, PlayerPrefs.GetInt("watchadtimer"));
		// the player comes back 150 s later
		foreach (string saved in new[] { "sysString", "sysStringwatchad" })
			PlayerPrefs.SetString(saved, DateTime.FromBinary(long.Parse(Pref(saved))).AddSeconds(-150).ToBinary().ToString());
		PlayerPrefs.Save();
		Start();
		// After 150 s away the harvest is expected to be 4, and the ad timer 500 - 150 = 350,
		// again with a margin of 2 s.
		Assert.Equal("4", Pref("earnedvalue"));
		Assert.InRange(Live<CountDownTimer3>().counterValue, 348, 350);
		// the focus goes and comes back with no pause between: the time away is not credited again
		Engine.SendToAll("OnApplicationFocus", true);
		Assert.Equal("4", Pref("earnedvalue"));
	}

	[Fact]
	public void StartSchedulesThreeReminders()
	{
		Start();
		// Three reminders at 3, 7 and 11 days: 259200, 604800 and 950400 seconds.
		Assert.Equal(new[] { 259200, 604800, 950400 }.Select(s => "notification scheduled in " + s + " s"),
			session.News().Where(l => l.StartsWith("notification")));
	}

	[Fact]
	public void EachSceneFieldIsReportedUnderItsOwnName()
	{
		Start();
		// Field keys are given as type and field name, such as CountDownTimer3.storeVideoLabel,
		// and no two may be the same.
		List<string> names = session.scene.fields.Select(f => f.Key).ToList();
		Assert.Equal(names.Count, names.Distinct().Count());
		Assert.Contains("CountDownTimer3.storeVideoLabel", names);
	}

	[Fact]
	public void AlienShipLeadsToMarsAndTapsAndIncomeFollowThePlanet()
	{
		StartPastTutorial();
		UnlockLevel28();
		// The three unlocks bring the alien ship and its popup within 0.1 s.
		Run("wait 0.1");
		Assert.True(game.alienShip.activeSelf);
		Assert.True(game.marspopUp.activeSelf);
		// After 3.5 s the ship's bubble shows; accepting hides Earth and runs the warp, which
		// hands over to Mars after 1.1 s.
		Run("alienfirstpopupOkayClick", "wait 3.5");
		Assert.True(game.alienShipBubble.activeSelf);
		Run("alienpopupOkayClick");
		Assert.False(game.earthObject.activeSelf);
		Assert.True(game.warp.gameObject.activeSelf);
		Run("wait 1.1");
		Assert.True(game.marsObject.activeSelf);
		Assert.False(game.warp.gameObject.activeSelf);
		PlayerPrefs.SetString("marstatalreput", "1");
		// On Mars a tap pays Mars coins only; back on Earth, taps pay the Earth score again.
		Run("tap");
		Assert.Equal("1", Pref("marsgamescore"));
		Assert.Equal("3", Pref("gamescore"));

		Run("earthClick", "wait 1.1");
		Assert.True(game.earthObject.activeSelf);
		Run("tap");
		Assert.Equal("4", Pref("gamescore"));
	}

	[Fact]
	public void EffectsMoveAndDestroyThemselves()
	{
		Start();
		Assert.NotNull(Live<magicwaveClose>());
		Assert.NotNull(Live<WeedboxAnimation>());
		// The wave effect is gone after 1.1 s; the falling effect has its sprite set; 5.5 s more
		// remove the rest.
		Run("wait 1.1");
		Assert.Null(Live<magicwaveClose>());
		Assert.NotNull(Live<WeedFallAnimation>().GetComponent<UI2DSprite>().sprite2D);
		Run("wait 5.5");
		Assert.Null(Live<WeedboxAnimation>());
		Assert.Null(Live<WeedPacketAnimation>());
		Assert.Null(Live<WeedFallAnimation>());
		Assert.Null(Live<WeedsmallAnimation3>());
	}
}
