/*
 * Buys Earth and Mars territories and operations through Run and checks the prices, levels, income
 * rates and scores that follow. Income is verified by waiting whole seconds and comparing the
 * score with the rate shown or stored. The last test shows that a score too small for any purchase
 * leaves every related preference at its starting value.
 */
using UnityEngine;
using Xunit;

public class TerritoryOperationTests : GameTest
{
	[Fact]
	public void EarthCityBoughtTwiceBringsItsIncomeEverySecond()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("gamescore", "1000");
		Run("TeritoryClick", "MoscowRussiaClick", "MoscowRussiaClick");
		// The two purchases together cost 1000 − 760 = 240, and the next level is priced at 320.
		Assert.Equal("$ 760", game.gameScoreLabel.text);
		Assert.Equal("2", game.territoriesLevel[0].text);
		Assert.Equal("320", game.territoriesPrice[0].text);
		Assert.Equal("$ 3/Sec", game.territoryLabel.text);
		// With the panel closed, three seconds at 3 per second give 760 + 9 = 769.
		Run("TeritoryClose", "wait 3");
		Assert.Equal("769", Pref("gamescore"));
	}

	[Fact]
	public void MarsCityBoughtTwiceBringsMarsIncome()
	{
		StartOnMars();
		PlayerPrefs.SetString("marsgamescore", "1000");
		Run("marsTeritoryClick", "marsMoscowRussiaClick", "marsMoscowRussiaClick");
		Assert.Equal("2", game.marsterritoriesLevel[0].text);
		string total = Pref("marsterritorytotal");
		Assert.StartsWith("M " + total + "/Sec", game.marsterritoryLabel.text);
		string score = Pref("marsgamescore");
		Run("marsTeritoryClose", "wait 2");
		// Two seconds add twice the stored Mars territory total to the score read before waiting.
		Assert.Equal(int.Parse(score) + 2 * int.Parse(total), int.Parse(Pref("marsgamescore")));
	}

	[Fact]
	public void EarthOperationRaisesTheFarmRate()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("gamescore", "1000");
		Run("OperationsClick");
		Assert.True(game.farmunlock.activeSelf);
		// Operations show only the unlock panel until operationsunlock is 1 and the panel is
		// reopened.
		PlayerPrefs.SetInt("operationsunlock", 1);
		Run("OperationsClose", "OperationsClick");
		Assert.True(game.farmScrollView.activeSelf);
		Assert.Equal("780", game.OperationsPrice[1].text);
		Run("CarTrunkBlueberryHazeClick");
		Assert.Equal("$ 600", game.gameScoreLabel.text);
		Assert.Equal("1", game.OperationsLevel[0].text);
		// The first operation level costs 400, 1000 − 600, raises totalhrs from 60 to 260 and
		// doubles the next price to 800.
		Assert.Equal("260", Pref("totalhrs"));
		Assert.Equal("800", game.OperationsPrice[0].text);
	}

	[Fact]
	public void MarsOperationRaisesTheMarsFarmRate()
	{
		StartOnMars();
		PlayerPrefs.SetString("marsgamescore", "1000");
		Run("marsOperationsClick", "marsCarTrunkBlueberryHazeClick");
		Assert.Equal("1", game.marsOperationsLevel[0].text);
		Assert.Equal("300", Pref("marstotalhrs"));
		// The first Mars operation level costs 600 of the 1000 and sets marstotalhrs to 300.
		Assert.Equal("400", Pref("marsgamescore"));
	}

	[Fact]
	public void PurchaseWithoutEnoughScoreChangesNothing()
	{
		StartPastTutorial();
		Run("TeritoryClick", "MoscowRussiaClick", "OperationsClick", "CarTrunkBlueberryHazeClick");
		// With a score of only 3, no purchase goes through, so the score, territory level,
		// territory total and farm rate stay at their defaults.
		Assert.Equal("3", Pref("gamescore"));
		Assert.Equal("0", Pref("territoriesLevel0"));
		Assert.Equal("0", Pref("territorytotal"));
		Assert.Equal("60", Pref("totalhrs"));
	}
}
