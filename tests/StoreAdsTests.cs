/*
 * Drives the store, rewarded-video and ad buttons through Run and checks the score, preferences
 * and popups each leaves behind. A purchase pays out only after IAP.approveNextPurchaseForTest,
 * and each approval covers a single purchase. Video rewards are checked by arithmetic on the score
 * stored before the click. The magic ball test walks the icon through its appear, reward, cooldown
 * and reset states by waiting and by forcing CountDownTimer3's counter.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class StoreAdsTests : GameTest
{
	[Fact]
	public void UnpaidPurchasesGrantNothing()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("territorytotal", "0");
		foreach (string buy in new[] { "cashBoostClick", "extraBoostClick", "crazyBoostClick", "superCrazyBoostClick", "autoClickerClick",
			"doubleBalanceClick", "doubleMoneyPerSecondClick", "CheatDeathClick", "autoclickerlifeClick", "unlockAllAccessoriesClick",
			"removeAdsClick", "Deal1Click", "Deal2Click", "Restoreclick", "MarscoinBoostClick", "InsaneBoostClick", "SuperInsaneBoostClick",
			"InsaneCrazyBoostClick", "DoubleMarscoinsBalanceClick", "DoubleMarscoinsPerSecondClick" })
		{
			// Every button except Restoreclick must report an unpaid result, and none may leave
			// the wait popup open.
			Assert.Equal(buy != "Restoreclick", Run(buy).Contains("store: not paid"));
			Assert.False(game.storeWaitPopUp.activeSelf, buy);
		}
		// The score of 3 left by StartPastTutorial is unchanged, so no unpaid click granted
		// anything.
		Assert.Equal("3", Pref("gamescore"));
		Assert.Equal("0", Pref("marsgamescore"));
		Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
		Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
		Assert.Equal(0, PlayerPrefs.GetInt("currentlevel30"));
	}

	[Fact]
	public void APaidPurchaseGrantsWhatItsCodeSays()
	{
		StartPastTutorial();
		IAP.approveNextPurchaseForTest();
		Assert.Contains("store: paid", Run("cashBoostClick"));
		// A paid cash boost adds 2,000,000: 3 + 2000000 = 2000003.
		Assert.Equal("$ 2000003", game.gameScoreLabel.text);
		Assert.Equal(1, PlayerPrefs.GetInt("noFbiOnpurchase"));
		IAP.approveNextPurchaseForTest();
		Run("doubleBalanceClick", "cashBoostClick");
		// The one approval is used by doubleBalanceClick, which gives 2 × 2000003 = 4000006; the
		// cash boost after it adds nothing.
		Assert.Equal("4000006", Pref("gamescore"));
		IAP.approveNextPurchaseForTest();
		Run("removeAdsClick");
		Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
	}

	[Fact]
	public void RewardedVideosGrantTheirReward()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("gamescore", "1000");
		Run("CustomizeVideoClick");
		Assert.Equal(1, PlayerPrefs.GetInt("currentlevel2"));
		Assert.Equal(3600, Live<CountDownTimer4>().counterValue);
		Run("tempExtra");
		// tempExtra adds 10^42 to the score of 1000, so the check uses BigInteger arithmetic.
		Assert.Equal("1000000000000000000000000000000000000000000" + "", (BigInteger.Parse(Pref("gamescore")) - 1000).ToString());
		Run("tempFBI");
		Assert.True(game.fbi.activeSelf);
		Run("ConvertionOfTotalClick");
		Assert.True(game.commonPopUp.activeSelf);
		Run("ConvertionOfTotalClose");
		Assert.False(game.commonPopUp.activeSelf);
	}

	[Fact]
	public void MagicBallAppearsAfterAPauseAndItsVideoPaysTenPercent()
	{
		StartPastTutorial();
		PlayerPrefs.SetString("gamescore", "5000");
		// After 4.5 seconds with no input, the magic ball icon and its animation are showing.
		Run("wait 4.5");
		Assert.True(game.magicBallIcon.activeSelf);
		Assert.True(game.magicballiconSprite.GetComponent<UI2DSpriteAnimation>().isPlaying);
		Run("MagicBallClick");
		Assert.True(game.MagicBallPopUp.activeSelf);
		Assert.Equal("Earn $ 500 for Watching!", game.magicballLabel.text);
		Run("magicBallVideoClick");
		Assert.Equal("5500", Pref("gamescore"));
		Assert.False(game.MagicBallPopUp.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));
		// After 3.1 more seconds the icon is hidden, the cooldown label shows, and clicking opens
		// no popup.
		Run("wait 3.1");
		Assert.False(game.magicBallIcon.activeSelf);
		Assert.True(Live<CountDownTimer3>().storeVideoLabel.gameObject.activeSelf);
		Run("MagicBallClick");
		Assert.False(game.MagicBallPopUp.activeSelf);
		// Forcing the cooldown to zero and waiting clears magicballshow and hides the label.
		Live<CountDownTimer3>().counterValue = 0;
		Run("wait 1.2");
		Assert.Equal(0, PlayerPrefs.GetInt("magicballshow"));
		Assert.False(Live<CountDownTimer3>().storeVideoLabel.gameObject.activeSelf);
	}

	[Fact]
	public void MarsMagicBallVideoPaysMarsCoins()
	{
		StartOnMars();
		PlayerPrefs.SetString("marsgamescore", "700");
		Run("marsMagicBallClick", "marsmagicBallVideoClick");
		// Mars pays ten percent in Mars coins: 700 + 70 = 770.
		Assert.Equal("770", Pref("marsgamescore"));
	}

	[Fact]
	public void AnAdEventReachesItsHandlerOnlyWhileEnabled()
	{
		StartPastTutorial();
		AdMob.requestInterstitial("", "");
		// Each interstitial request reports a dailygifts video ad while the game object is active,
		// nothing while it is inactive, and the report returns once it is active again.
		Assert.Equal(new[] { "video ad shown: dailygifts" }, session.News());
		game.gameObject.SetActive(false);
		AdMob.requestInterstitial("", "");
		Assert.Empty(session.News());
		game.gameObject.SetActive(true);
		AdMob.requestInterstitial("", "");
		Assert.Equal(new[] { "video ad shown: dailygifts" }, session.News());
	}
}
