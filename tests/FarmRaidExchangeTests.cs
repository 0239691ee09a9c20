/*
 * Tests of the Earth and Mars farms, the auto-clicker, the gift for a new level, the raid cards
 * with their wildcards, and the exchange from Earth money to Mars coins. Each test reaches its
 * state by writing PlayerPrefs directly, then runs commands and reads the saved money strings back
 * as BigInteger, since the amounts can exceed any fixed-size integer. The raid test quits and
 * calls Start between its steps, so a new Session on the same prefs file must rebuild the open
 * raid from what was saved.
 */
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using Xunit;

public class FarmRaidExchangeTests : GameTest
{
	/// <summary>
	/// Parses a saved money string; a missing key gives "" from GetString, and parsing that throws.
	/// </summary>
	static BigInteger Big(string key) => BigInteger.Parse(Pref(key));

	[Fact]
	public void FarmGrowsEachMinuteAndItsHarvestIsCollected()
	{
		StartPastTutorial();
		// With these settings one minute of waiting should add 10 to the harvest, and collecting
		// moves it onto the score: 3 + 10 = 13.
		PlayerPrefs.SetString("totalhrs", "600");
		PlayerPrefs.SetString("totalcapacity", "1000");
		PlayerPrefs.SetString("earnedvalue", "0");
		Run("wait 60");
		Assert.Equal("10", Pref("earnedvalue"));
		Run("FarmClick");
		Assert.True(game.farm.activeSelf);
		// The panel shows the harvest over the capacity, with the capacity shortened to 1.00K by
		// the same formatter the score labels use.
		Assert.Equal("$ 10 / 1.00K", game.farmTotalCapacity.text);
		Run("collectFarmClick");
		Assert.False(game.farm.activeSelf);
		Assert.Equal("13", Pref("gamescore"));
		Assert.Equal("0", Pref("earnedvalue"));
		Run("FarmClick", "increaseFarmClick");
		Assert.True(game.Operations.activeSelf);
	}

	[Fact]
	public void MarsFarmIsCollectedIntoMarsCoins()
	{
		StartOnMars();
		// A Mars harvest of 40 is collected into Mars coins only, and the Earth label keeps its $
		// 3.
		PlayerPrefs.SetString("marsearnedvalue", "40");
		Run("marsFarmClick");
		Assert.True(game.marsfarm.activeSelf);
		Run("marscollectFarmClick");
		Assert.Equal("M 40", game.marsgameScoreLabel.text);
		Assert.Equal("$ 3", game.gameScoreLabel.text);
		Assert.Equal("0", Pref("marsearnedvalue"));
	}

	[Fact]
	public void AutoClickerEarnsWhileOnAndStopsAfterAMinute()
	{
		StartPastTutorial();
		// Once accepted, the auto-clicker earns with no tap commands: two seconds take the score
		// from 3 past 20.
		Run("autoclickerOkayClick", "wait 2");
		Assert.True(Big("gamescore") > 20);
		// After a minute the autoclicker pref is back to 0, its timer object hides within another
		// 3.1 s, and two further seconds earn nothing.
		Run("wait 60");
		Assert.Equal(0, PlayerPrefs.GetInt("autoclicker"));
		Run("wait 3.1");
		Assert.False(game.autoclickertime.activeSelf);
		BigInteger stopped = Big("gamescore");
		Run("wait 2");
		Assert.Equal(stopped, Big("gamescore"));

		// With autoclickerlifeonce set, autoClickerOffClick starts earning again and
		// autoClickerOnClick halts it, as the two score checks show.
		PlayerPrefs.SetInt("autoclickerlifeonce", 1);
		Run("autoClickerOffClick", "wait 1");
		Assert.True(Big("gamescore") > stopped);
		Run("autoClickerOnClick");
		stopped = Big("gamescore");
		Run("wait 1");
		Assert.Equal(stopped, Big("gamescore"));
	}

	[Fact]
	public void GiftOfANewLevelIsClaimedOnce()
	{
		StartPastTutorial();
		PlayerPrefs.SetInt("operationsunlock", 1);
		PlayerPrefs.SetString("levelindicate", "9999");
		// Crossing into level 2 opens ClaimGift, and claiming it opens customization with
		// tempCustBtn0 set to 1.
		Run("tap");
		Assert.True(game.ClaimGift.activeSelf);
		Run("ClaimRewardClick");
		Assert.False(game.ClaimGift.activeSelf);
		Assert.True(game.customization.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
		Run("CustomizeClose");
		// A second crossing, with maincurrentlevel2 set to 0, must not open the gift again.
		PlayerPrefs.SetInt("maincurrentlevel2", 0);
		PlayerPrefs.SetString("levelindicate", "9999");
		Run("tap");
		Assert.False(game.ClaimGift.activeSelf);
	}

	[Fact]
	public void RaidCardDecidesTheOutcomeAndAnOpenRaidReopensOnTheNextStart()
	{
		StartPastTutorial();
		// Raising the score to the fbiride1 threshold starts a raid within 0.1 s, on its first
		// scene.
		PlayerPrefs.SetString("gamescore", Pref("fbiride1"));
		Run("wait 0.1");
		Assert.True(game.fbi.activeSelf);
		Assert.True(game.fbiScene1.activeSelf);
		Run("quit");

		Start();
		Assert.True(game.fbi.activeSelf);
		Run("fbicard3click");
		// The card drawn is not reported, so the loop takes the first trackfbi key the click set
		// to nonzero; it only ends because the click set one.
		int card = 1;
		while (PlayerPrefs.GetInt("trackfbi" + card) == 0)
			card++;
		Run("quit");

		Start();
		Assert.True(game.fbiScene2.activeSelf);
		BigInteger score = Big("gamescore");
		// Cards 1, 4 and 5 are red and cost 70, 40 and 20 percent for cards 1, 5 and 4; card 2 is
		// green and pays 25 percent; any other green card leaves the score alone. On 1000, card 1
		// leaves 1000 - 700 = 300, using integer division.
		Dictionary<int, int> penalty = new Dictionary<int, int> { [1] = 70, [4] = 20, [5] = 40 };
		if (penalty.ContainsKey(card))
		{
			Run("fbicardRedBtnclick");
			Assert.True(game.fbiRed.activeSelf);
			Assert.Equal(score - score * penalty[card] / 100, Big("gamescore"));
			Run("RedOkayClick");
		}
		else
		{
			Run("fbicardGreenBtnclick");
			Assert.Equal(card == 2 ? score + score * 25 / 100 : score, Big("gamescore"));
			Run(card == 2 ? "greenOkayClaimClick" : "greenOkayClick");
		}
		Assert.False(game.fbi.activeSelf);
		// The outcome clears the card's trackfbi mark.
		Assert.Equal(0, PlayerPrefs.GetInt("trackfbi" + card));
	}

	[Fact]
	public void WildcardsPayARaidOnlyWhenThereAreEnough()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("gamescore", Pref("fbiride1"));
		Run("wait 0.1");
		// CommonFbiClicks(5) picks card 5 directly, whose green button asks for 3 wildcards.
		game.CommonFbiClicks(5);
		Assert.Equal("Pay 3 Wildcard", game.greenLabel.text);
		PlayerPrefs.SetInt("wildcards", 2);
		// Two wildcards are refused and lead to fbiScene3; three are all spent and lead to
		// fbiGreen.
		Run("fbicardGreenBtnclick");
		Assert.True(game.fbiScene3.activeSelf);
		Run("fbicardgobackclick");
		PlayerPrefs.SetInt("wildcards", 3);
		Run("fbicardGreenBtnclick");
		Assert.Equal(0, PlayerPrefs.GetInt("wildcards"));
		Assert.True(game.fbiGreen.activeSelf);
	}

	[Fact]
	public void ExchangeConvertsEarthMoneyToAMarsCoinOnlyWhenThereIsEnough()
	{
		StartOnMars();
		Run("marsExchangeClick");
		Assert.True(game.ExchangeConvertObject.activeSelf);
		Run("marstutorial1ExchangeClick", "marstutorial2ExchangeClick");
		Assert.True(game.ExchangeMainObject.activeSelf);
		Run("marsExchangeConvetClick");
		// With the tutorial score of 3 the conversion is refused, and the Mars score stays 0.
		Assert.True(game.ExchangeNoMomeyPopUP.activeSelf);
		Assert.Equal("0", Pref("marsgamescore"));
		Run("ExchangeNoMomeyPopUPClose");

		// This string is 5 × 10^28 + 5. The test expects exactly one coin and 5 left over, so one
		// coin costs 5 × 10^28, far beyond any fixed-size integer.
		PlayerPrefs.SetString("gamescore", "50000000000000000000000000005");
		Run("marsExchangeConvetClick");
		Assert.Equal("5", Pref("gamescore"));
		Assert.Equal("M 1", game.marsgameScoreLabel.text);
		Run("marsExchangeClose");
		Assert.False(game.ExchangeObject.activeSelf);
	}
}
