/*
 * Tests of the bong prestige upgrades on Earth and Mars, and of the restart that pays bongs. Each
 * test sets bong counts, scores or incomes in PlayerPrefs, opens the panels by command and checks
 * the bongs left, the prices and the bonus labels. The restart test also quits and starts again,
 * to check how the next Session treats the flags the restart saved.
 */
using UnityEngine;
using Xunit;

public class PrestigeTests : GameTest
{
	[Fact]
	public void PrestigeUpgradesSpendBongsAndRaiseTheirBonus()
	{
		StartPastTutorial();
		PlayerPrefs.SetInt("totalbongs", 12);
		Run("PersitageClick");
		Assert.True(game.bongPrestiage.activeSelf);
		Assert.Equal("12", game.bongTotalValueLabel.text);
		// The first upgrade costs 5 of the 12 bongs, leaving 7; its next price becomes 10 and its
		// bonus reads +5%.
		Run("FriendsWithTheBoss");
		Assert.Equal("7", game.bongTotalValueLabel.text);
		Assert.Equal("10", game.PrestigePrice[0].text);
		Assert.Equal("+ 5%", game.PrestigeLevelPercent[0].text);
		Assert.Equal(1, PlayerPrefs.GetInt("bongBarValue0"));
		// The next upgrade costs 5 more, leaving 2, and lowers the first reputation price from 400
		// to 380, which is 5% off.
		Run("PowerOfBosssGirl");
		Assert.Equal(2, PlayerPrefs.GetInt("totalbongs"));
		Assert.Equal("380", Pref("reputationPrice0"));
		// With only 2 bongs left, HighDemand buys nothing, so bongBarValue3 stays 0.
		Run("HighDemand");
		Assert.Equal(0, PlayerPrefs.GetInt("bongBarValue3"));
		Run("PersitageClose");
		Assert.False(game.bongPrestiage.activeSelf);
	}

	[Fact]
	public void EarthPrestigeBonusIsNotPaidOnMars()
	{
		StartPastTutorial();
		PlayerPrefs.SetInt("totalbongs", 12);
		Run("PersitageClick", "FriendsWithTheBoss", "PersitageClose");
		// A reputation of 100 with the +5% Earth bonus makes one tap worth 105: 3 + 105 = 108.
		PlayerPrefs.SetString("tatalreput", "100");
		Run("tap");
		Assert.Equal("108", Pref("gamescore"));
		Run("autoclickerOkayClick");
		PlayerPrefs.SetInt("autoclicker", 0);
		GoToMars();
		PlayerPrefs.SetString("marstatalreput", "1");
		// On Mars a tap worth 1 pays exactly 1, so the Earth bonus does not carry over; the same
		// holds for the auto-clicker's taps checked below.
		Run("tap");
		Assert.Equal("1", Pref("marsgamescore"));
		PlayerPrefs.SetInt("autoclicker", 1);
		Run("wait 0.05");
		Assert.InRange(int.Parse(Pref("marsgamescore")), 2, 4);
	}

	[Fact]
	public void MarsPrestigeUpgradeSpendsMarsBongs()
	{
		StartOnMars();
		// The first Mars upgrade spends all 5 Mars bongs and shows the same +5% on the Mars label.
		PlayerPrefs.SetInt("marstotalbongs", 5);
		Run("marsPersitageClick", "marsFriendsWithTheBoss");
		Assert.Equal(0, PlayerPrefs.GetInt("marstotalbongs"));
		Assert.Equal("+ 5%", game.marsPrestigeLevelPercent[0].text);
	}

	[Fact]
	public void PassingAThresholdOpensTheBongPopupAndARestartPaysItsBongs()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("territorytotal", "500");
		PlayerPrefs.SetString("gamescore", "1000");
		// After 0.1 s the bong popup is not yet open; the next second's income of 500 lifts the
		// score past the threshold, and the popup opens with its eighth restart option.
		Run("wait 0.1");
		Assert.False(game.bongActiveDeactive.activeSelf);
		Assert.False(game.presstigePopUP.activeSelf);

		Run("wait 1");
		Assert.True(game.bongActiveDeactive.activeSelf);
		Assert.True(game.presstigePopUP.activeSelf);
		Assert.True(game.restartGameActive[7].activeSelf);
		Run("restart8Click");
		Assert.True(game.restartGameYesNoPopUp.activeSelf);
		// DrugBaronClick is set only so the test can see that the reset clears it.
		PlayerPrefs.SetInt("DrugBaronClick", 1);
		Run("ResetYesClick");
		Assert.Equal(0, PlayerPrefs.GetInt("DrugBaronClick"));
		Assert.Equal("780", Pref("operationsPrice1"));
		// The restart zeroes the score, pays 1 bong and shows the reset popup.
		Assert.Equal("$ 0", game.gameScoreLabel.text);
		Assert.Equal(1, PlayerPrefs.GetInt("totalbongs"));
		Assert.Equal("1", game.BongsEarnedLabel.text);
		Assert.True(game.resetgamepopUp.activeSelf);
		Run("resetgamepopUpClose", "presstigePopUPClose", "quit");

		Start();
		// The next start finds firstRestart and cheatdeathCheck set to 1 and opens the bong menu
		// within 0.1 s.
		Assert.Equal(1, PlayerPrefs.GetInt("firstRestart"));
		Assert.Equal(1, PlayerPrefs.GetInt("cheatdeathCheck"));
		Run("wait 0.1");
		Assert.True(game.bongMenu.activeSelf);
	}

	[Fact]
	public void MarsRestartPaysMarsBongs()
	{
		StartOnMars();
		// A Mars score of 5000 is enough for the eighth Mars restart, which pays 1 Mars bong and
		// zeroes the Mars score.
		PlayerPrefs.SetString("marsgamescore", "5000");
		Run("marspromtAtBongPopup");
		Assert.True(game.marsrestartGameActive[7].activeSelf);
		Run("marsrestart8Click", "marsResetYesClick");
		Assert.Equal(1, PlayerPrefs.GetInt("marstotalbongs"));
		Assert.Equal("0", Pref("marsgamescore"));
	}

	[Fact]
	public void ResetWipesTheSaveAndTheNextStartIsANewGame()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("gamescore", "5000");
		// The reset ends the game, and the next Start shows the tutorial again with the score back
		// at 0.
		Assert.Contains("the game quit", session.Run("reset"));
		Start();
		Assert.True(game.tutorial.activeSelf);
		Assert.Equal("0", Pref("gamescore"));
	}
}
