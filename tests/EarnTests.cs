/*
 * Tests of earning on Earth and Mars: taps, income every second, level progress and the short
 * number format. Each test starts a game through GameTest, drives it with Run's command strings
 * and checks the PlayerPrefs strings and label texts those commands leave behind. Money is kept as
 * a decimal string, so results are read with Pref and compared as text or parsed as BigInteger.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EarnTests : GameTest
{
	[Fact]
	public void TapEarnsAndShowsAFloatingLabelButNotBehindAnOpenPanel()
	{
		StartPastTutorial();
		// The tutorial's three taps leave the score at 3, so the single tap below should make it
		// 4.
		Assert.Equal("3", Pref("gamescore"));
		// The wait lets any destroythisobject effect left from start-up expire first, so the null
		// check before the tap starts from none.
		Run("wait 1.1");
		Assert.Null(Live<destroythisobject>());
		// One tap adds $1 to the score and spawns a floating label, and the next 1.1 s wait
		// removes that label again.
		List<string> lines = Run("tap");
		Assert.Contains("gameScoreLabel = $ 4", lines);
		Assert.Contains("shown  labels[0](Clone) #4 = $ 1", lines);
		Assert.Equal("4", Pref("levelindicate"));
		Assert.Contains("gone   labels[0](Clone) #4", Run("wait 1.1"));
		Assert.Null(Live<destroythisobject>());

		// With the Reputation panel open, a tap earns nothing and the score stays at 4.
		Run("ReputationClick", "tap");
		Assert.Equal("4", Pref("gamescore"));
	}

	[Fact]
	public void MarsTapEarnsMarsCoins()
	{
		StartOnMars();
		// A marstatalreput of 7 makes one tap on Mars worth 7 Mars coins, while the Earth score
		// keeps its 3 from the tutorial.
		PlayerPrefs.SetString("marstatalreput", "7");
		Assert.Contains("M 7", Run("tap").Single(l => l.StartsWith("shown  marslabels[0](Clone)")));
		Assert.Equal("7", Pref("marsgamescore"));
		Assert.Equal("3", Pref("gamescore"));
	}

	[Fact]
	public void IncomeArrivesEverySecondWithTheBongBonus()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("territorytotal", "100");
		// An income of 100 a second over 3 seconds gives 3 + 3 × 100 = 303.
		Run("wait 3");
		Assert.Equal("303", Pref("gamescore"));
		Assert.NotNull(Live<WeedMoneyFallAnimation>());

		// A bongPercentageValue3 of 10 adds 10% to the next second's income: 303 + 110 = 413.
		PlayerPrefs.SetInt("bongPercentageValue3", 10);
		Run("wait 1");
		Assert.Equal("413", Pref("gamescore"));
	}

	[Fact]
	public void MarsIncomeArrivesEverySecond()
	{
		StartOnMars();
		PlayerPrefs.SetString("marsterritorytotal", "50");
		string before = Pref("marsgamescore");
		Run("wait 2");
		// Two seconds at 50 a second must add exactly 100 to whatever Mars score the trip left.
		Assert.Equal(System.Numerics.BigInteger.Parse(before) + 100, System.Numerics.BigInteger.Parse(Pref("marsgamescore")));
	}

	[Fact]
	public void LevelRisesWhenProgressPassesAThreshold()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("levelindicate", "4999");
		// past 500 the farm unlocks: its popup, then the farm tutorial, stand in front of the packet
		Run("wait 0.1", "farmUnlockclose", "wait 0.1", "tutoria3CloseClick");
		Assert.Contains("levelIndicator fill = 187", Run("tap"));
		Assert.False(game.activateobjects[1].activeSelf);
		// At 9999 the next tap crosses into level 2: the level label reads 2, progress goes back
		// to 0, the second activateobjects entry turns on, and the third stays off.
		PlayerPrefs.SetString("levelindicate", "9999");
		Run("tap");
		Assert.Equal("2", game.gameLevelLabel.text);
		Assert.True(game.activateobjects[1].activeSelf);
		Assert.False(game.activateobjects[2].activeSelf);
		Assert.Equal("You reached level 2", game.claimgiftLabel.text);
		Assert.Equal("0", Pref("levelindicate"));
	}

	[Fact]
	public void CalculationsShortensBigNumbers()
	{
		Start();
		// Below 1000 the number is unchanged; 9876 becomes 9.87K, so digits past the second
		// decimal are dropped rather than rounded; 654321 becomes 654K with no decimals.
		Assert.Equal("999", game.Calculations("999"));
		Assert.Equal("9.87K", game.Calculations("9876"));
		Assert.Equal("12.34K", game.Calculations("12345"));
		Assert.Equal("654K", game.Calculations("654321"));
		Assert.Equal("1.23M", game.Calculations("1234567"));
		Assert.Equal("22.00KB", game.Calculations("22000000000000"));
	}
}
