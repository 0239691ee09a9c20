/*
 * Tests of the reputation panels on Earth and Mars and of buying through a tier. Panels are opened
 * and closed by command and checked through activeSelf; purchases start from a score written to
 * PlayerPrefs and are checked through the score label, the level, price and benefit texts, and the
 * lock flags that open the next tier.
 */
using UnityEngine;
using Xunit;

public class ReputationTests : GameTest
{
	[Fact]
	public void PanelsOpenOneAtATimeAndClose()
	{
		StartPastTutorial();
		// Each tuple's open command must show its panel and its close command must hide it again.
		foreach ((string open, string close, GameObject panel) in new[] {
			("ReputationClick", "ReputationClose", game.Reputation), ("TeritoryClick", "TeritoryClose", game.Territory),
			("OperationsClick", "OperationsClose", game.Operations), ("CustomizeClick", "CustomizeClose", game.customization),
			("StoreClick", "StoreClose", game.store) })
		{
			Run(open);
			Assert.True(panel.activeSelf, open);
			Run(close);
			Assert.False(panel.activeSelf, close);
		}
		// While Reputation is open, StoreClick opens nothing; the store popup raised by a failed
		// purchase does open the store and also closes Reputation.
		Run("ReputationClick", "StoreClick");
		Assert.False(game.store.activeSelf);
		Run("StudentClick", "StorePopUPClick");
		Assert.True(game.store.activeSelf);
		Assert.False(game.Reputation.activeSelf);
		Run("RankingTabClick");
		Assert.True(game.settingScroll.activeSelf);
		Assert.False(game.storeScroll.activeSelf);
	}

	[Fact]
	public void MarsPanelsOpenAndClose()
	{
		StartOnMars();
		foreach ((string open, string close, GameObject panel) in new[] {
			("marsReputationClick", "marsReputationClose", game.marsReputation), ("marsTeritoryClick", "marsTeritoryClose", game.marsTerritory),
			("marsOperationsClick", "marsOperationsClose", game.marsOperations), ("marsStoreClick", "marsStoreClose", game.marsstore) })
		{
			Run(open);
			Assert.True(panel.activeSelf, open);
			Run(close);
			Assert.False(panel.activeSelf, close);
		}
	}

	[Fact]
	public void EarthTierIsBoughtToItsEndAndUnlocksTheNext()
	{
		StartPastTutorial();
		// Student's first level costs 400, leaving 9600; the second costs 800, leaving 8800, and
		// completes the tier.
		PlayerPrefs.SetString("gamescore", "10000");
		Run("ReputationClick", "StudentClick");
		Assert.Equal("$ 9600", game.gameScoreLabel.text);
		Assert.Equal("2", game.reputationLevel[0].text);
		Assert.Equal("800", game.reputationPrice[0].text);
		Assert.Equal("2", Pref("tatalreput"));
		Assert.Equal(0, PlayerPrefs.GetInt("reputationlock1"));

		Run("StudentClick");
		Assert.Equal("$ 8800", game.gameScoreLabel.text);
		Assert.Equal("-", game.reputationPrice[0].text);
		Assert.Equal("Completed", game.reputationBenifit[0].text);
		// Completing Student sets reputationlock1, hides the next tier's lock and shows its price,
		// 6280, as 6.28K.
		Assert.Equal(1, PlayerPrefs.GetInt("reputationlock1"));
		Assert.False(game.reputationLock[1].gameObject.activeSelf);
		Assert.Equal("6.28K", game.reputationPrice[1].text);

		// The completed Student buys nothing more, and Junkie's first level costs 6280: 8800 -
		// 6280 = 2520.
		Run("StudentClick", "JunkieClick");
		Assert.Equal("$ 2520", game.gameScoreLabel.text);
		Assert.Equal("1", game.reputationLevel[1].text);

		PlayerPrefs.SetInt("reputationlock5", 1);
		PlayerPrefs.SetString("gamescore", "2000000000");
		Run("ThrusterClick");
		Assert.Equal("200K", game.reputationBenifit[5].text);
	}

	[Fact]
	public void TooLittleScoreBuysNothingAndOffersTheStore()
	{
		// A score of 3 buys nothing, records no click and offers the store popup instead.
		StartPastTutorial();
		Run("ReputationClick", "StudentClick");
		Assert.Equal("3", Pref("gamescore"));
		Assert.Equal(0, PlayerPrefs.GetInt("StudentClick"));
		Assert.True(game.storePopUp.activeSelf);
		Run("JunkieClick");
		Assert.Equal(0, PlayerPrefs.GetInt("JunkieClick"));
	}

	[Fact]
	public void MarsTierIsBoughtOnMarsCoinsAndUnlocksTheNext()
	{
		StartOnMars();
		PlayerPrefs.SetString("marsgamescore", "100000");
		Run("marsReputationClick", "marsStudentClick", "marsStudentClick", "marsStudentClick");
		Assert.Equal("-", game.marsreputationPrice[0].text);
		Assert.Equal(1, PlayerPrefs.GetInt("marsreputationlock1"));
		Run("marsJunkieClick");
		Assert.Equal("1", game.marsreputationLevel[1].text);
		// The three Student levels on Mars cost 300, 600 and 1500, and the first Junkie level
		// costs 9420, all taken from Mars coins; the Earth score keeps its 3.
		Assert.Equal("M " + (100000 - 300 - 600 - 1500 - 9420), game.marsgameScoreLabel.text);
		Assert.Equal("3", Pref("gamescore"));
	}
}
