/*
 * Wires up the game's ad fallbacks, tutorial popups, debug score and FBI helpers, score-conversion
 * popups and in-app store purchases, all as members of the shared GameManager partial class. Most
 * methods are UI callbacks that toggle GameObjects and read or write PlayerPrefs, which holds the
 * persistent state: scores are stored as decimal strings and handled as BigInteger, while flags
 * and counters are stored as ints. Each store method shows a wait popup, starts an asynchronous
 * Prime31 IAP purchase and highlights its store tile right away. The purchase callback later
 * applies the reward to PlayerPrefs, refreshes labels and hides the wait popup on either outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;

public partial class GameManager : MonoBehaviour 
{

	/// <summary>
	/// Coroutine, so it must be started through StartCoroutine. After the delay it shows at most
	/// one ad, trying the AdMob interstitial, then the Unity Ads "dailygifts" placement, then
	/// AppLovin as the last resort. The Unity Ads call passes default ShowOptions with no result
	/// callback, so nothing here reacts to how the ad ends.
	/// </summary>
	IEnumerator waitforadmob(float wait) 
	{
		
		yield return new WaitForSeconds(wait);
		bool isReady = AdMob.isInterstitialReady();
		if( isReady ) 
		{
			AdMob.displayInterstitial();
		}
		else if (Advertisement.IsReady("dailygifts"))
		{
			var options = new ShowOptions();
			Advertisement.Show("dailygifts", options);
		}
		else 
		{
			showApplovin();
		}
	}

	void showApplovin()
	{
		// The key is set before InitializeSdk, and the SDK is initialized before any preload or
		// show call. The interstitial is requested and shown in the same call, with no wait for
		// the preload to finish.
		AppLovin.SetSdkKey( "YOUR_APPLOVIN_SDK_KEY" );
	        AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();
		AppLovin.ShowInterstitial();
	}


	public void tempExtra(){
		// Adds a fixed literal to the stored main score. BigInteger is used because the score is
		// far past the long range. The stored "gamescore" must parse as an integer, otherwise
		// BigInteger.Parse throws FormatException.
		System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000");
		System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
		PlayerPrefs.SetString ("gamescore", totalScore.ToString());
		// The label is rebuilt from PlayerPrefs after the write, so it shows exactly the saved
		// string.
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
	}

	public void tempSMALLExtra(){
		// Same flow as tempExtra with a smaller literal added to "gamescore".
		System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("100000000000000000000000000000");
		System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
		PlayerPrefs.SetString ("gamescore", totalScore.ToString());
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
	}

	public void tempFBI(){
		// Opens the FBI overlay on its first scene, with the other two scenes hidden.
		fbi.SetActive (true);
		fbiScene1.SetActive (true);
		fbiScene2.SetActive (false);
		fbiScene3.SetActive (false);
		// Resets the first five card sprites to the back face, so fbicards needs at least five
		// entries.
		for (int i = 0; i < 5; i++) {
			fbicards[i].spriteName="seperate_fbi_card";
		}
	}
	public void tempMarsExtra(){
		// Same flow as tempExtra, but on the separate Mars score key "marsgamescore" and with the
		// "M " label prefix.
		System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000000000");
		System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("marsgamescore"));
		PlayerPrefs.SetString ("marsgamescore", totalScore.ToString());
		marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
	}
	
	public void tempSMALLMarsExtra(){
		// Smaller Mars variant of tempMarsExtra, on "marsgamescore".
		System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("100000000000000000000000000000");
		System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("marsgamescore"));
		PlayerPrefs.SetString ("marsgamescore", totalScore.ToString());
		marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	}
	
	public void tempmarsFBI(){
		// Mars copy of tempFBI. It uses the mars-prefixed overlay, its scenes and its first five
		// cards.
		marsfbi.SetActive (true);
		marsfbiScene1.SetActive (true);
		marsfbiScene2.SetActive (false);
		marsfbiScene3.SetActive (false);
		for (int i = 0; i < 5; i++) {
			marsfbicards[i].spriteName="seperate_fbi_card";
		}
	}


	public void applicationQuitYesClick()
	{
		// Application.Quit has no effect inside the Unity editor. It closes the app only in a
		// player build.
		Application.Quit ();
	}
	
	public void applicationQuitYesClose()
	{
		// Dismisses the quit confirmation without quitting.
		QuitApplication.SetActive (false);
	}

	public void tutorialCloseClick(){
		// Leaves the opening tutorial for the main menu. It shows the pointing hand and keeps the
		// bottom bar hidden; tutorial2CloseClick shows the bar again.
		tutorial.SetActive (false);
		mainMenu.SetActive (true);
		weedpacket.SetActive (true);
		bottom.SetActive (false);
		tutorialHand.SetActive (true);
	}
	public void tutorial1CloseClick(){
		// Tutorial chain, step one: tutorial1 leads to tutorial2.
		tutorial1.SetActive (false);
		tutorial2.SetActive (true);
	}
	public void tutorial2CloseClick(){
		// The bottom bar comes back here, before tutorial4 appears.
		bottom.SetActive (true);
		tutorial2.SetActive (false);
		tutorial4.SetActive (true);
	}
	public void tutoria3CloseClick(){
		tutoria3.SetActive (false);
		// Clearing "tutorialPopUpClick" to 0 stops tutorial4CloseClick from opening tutoria3
		// again.
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);
	}
	public void tutorial4CloseClick(){
		tutorial4.SetActive (false);
		// tutoria3 appears only when both flags are exactly 1. A missing key reads as 0 through
		// PlayerPrefs.GetInt, so it stays hidden until both have been set.
		if (PlayerPrefs.GetInt ("tutorialPopUpClick") == 1 && PlayerPrefs.GetInt ("operationsunlock") == 1) {
			tutoria3.SetActive (true);
		}
		// Marks the tutorial finished whether or not tutoria3 was shown.
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
	}


	public void ConvertionOfTotalClick(){
		commonPopUp.SetActive (true);
		// Shows the stored main score passed through Calculations, behind a "$ " prefix.
		convertGameScoreLabel.text = "Your current converted value is\n\n\n$ " + Calculations(PlayerPrefs.GetString("gamescore"));
	}
	
	public void ConvertionOfTotalClose(){
		commonPopUp.SetActive (false);
	}

	public void marsConvertionOfTotalClick(){
		marscommonPopUp.SetActive (true);
		// Mars counterpart that formats "marsgamescore" with an "M " prefix.
		marsconvertGameScoreLabel.text = "Your current converted value is\n\n\nM " + Calculations(PlayerPrefs.GetString("marsgamescore"));
	}
	
	public void marsConvertionOfTotalClose(){
		marscommonPopUp.SetActive (false);
	}

	private void ScheduleNotificationForiOSWithMessage ( string text, DateTime fireDate ) {
		
		
	}
	private void ScheduleNotificationForiOSWithMessage3Days ( string text, DateTime fireDate ) {
		
		
	}
	private void ScheduleNotificationForiOSWithMessage7Days ( string text, DateTime fireDate ) {
		
		
	}
	private void ScheduleNotificationForiOSWithMessage12Days ( string text, DateTime fireDate ) {
		
		
	}




	public void cashBoostClick(){
		// The wait popup blocks the store until the purchase callback hides it, which happens on
		// both success and failure.
		storeWaitPopUp.SetActive (true);
		
		var productId = "com.vallavex.sheikhoiltycoon.500coins";
		// Purchases run asynchronously. The callback gets a success flag and an error value, and
		// only the success path grants a reward.
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Adds a fixed 2000000 to "gamescore". For example, "500" becomes "2000500" and is
				// shown as "$ 2000500".
				System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("2000000");
				System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString ("gamescore", totalScore.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				storeWaitPopUp.SetActive(false);
				// Records that a purchase succeeded by setting "noFbiOnpurchase" to 1. Every
				// successful score or income purchase here sets it.
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		});
		// Runs right after the purchase starts, without waiting for its result. It clears all
		// twelve tile highlights and marks tile 0, so storeTransperntBox needs at least twelve
		// entries.
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [0].gameObject.SetActive (true);
	}
	public void extraBoostClick(){
		
		storeWaitPopUp.SetActive (true);
		
		// Same flow as cashBoostClick, with a larger score grant and tile 1.
		var productId = "com.vallavex.sheikhoiltycoon.3000coins";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// A successful purchase adds 6000000 to "gamescore".
				System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("6000000");
				System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString ("gamescore", totalScore.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [1].gameObject.SetActive (true);
	}
	public void crazyBoostClick(){
		
		storeWaitPopUp.SetActive (true);
		
		// Same flow as cashBoostClick, with tile 2.
		var productId = "com.vallavex.sheikhoiltycoon.1000coins";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// A successful purchase adds 1000000000 to "gamescore".
				System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("1000000000");
				System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString ("gamescore", totalScore.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [2].gameObject.SetActive (true);
	}
	public void superCrazyBoostClick(){
		storeWaitPopUp.SetActive (true);
		
		// Same flow as cashBoostClick, with tile 3.
		var productId = "com.vallavex.sheikhoiltycoon.8000coins";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// A successful purchase adds 10000000000 to "gamescore".
				System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("10000000000");
				System.Numerics.BigInteger totalScore = nbrOfSeconds + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString ("gamescore", totalScore.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [3].gameObject.SetActive (true);
	}


	//AutoClicker
	public void autoClickerClick(){
		storeWaitPopUp.SetActive (true);

		// Consumable purchase that writes no PlayerPrefs here. On success it shows
		// autoclickerPopUp and closes the store. The tile highlighted is 5.
		var productId = "com.vallavex.sheikhoiltycoon.25000coins";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed ){
				autoclickerPopUp.SetActive(true);
				store.SetActive(false);
				storeWaitPopUp.SetActive(false);
			}
			
			if( !didSucceed ){
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [5].gameObject.SetActive (true);
	}

	public void doubleBalanceClick(){

		storeWaitPopUp.SetActive (true);

		// Doubles the balance instead of adding to it, and highlights tile 6.
		var productId = "doublebalanceoiltycoon";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				System.Numerics.BigInteger nbrOfSeconds = System.Numerics.BigInteger.Parse("2");
				// Multiplies the stored score by 2. For example, "1500" becomes "3000". A score of
				// "0" stays "0".
				System.Numerics.BigInteger totalScore = nbrOfSeconds * System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString ("gamescore", totalScore.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );

		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [6].gameObject.SetActive (true);
	}
	public void doubleMoneyPerSecondClick(){

		storeWaitPopUp.SetActive (true);

		// Doubles the stored per-second income "territorytotal" and highlights tile 7.
		var productId = "doublemoneypersecondoiltycoon";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Adding the value to itself doubles it. For example, "250" becomes "500".
				System.Numerics.BigInteger totalScore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("territorytotal"));
				PlayerPrefs.SetString ("territorytotal", totalScore.ToString());
				// The label suffix follows "bongBarValue3": 4 gives +20%, 3 gives +15%, 2 gives
				// +10% and 1 gives +5%. Any other value, including a missing key, shows no suffix.
				// For example, 500 with level 2 reads "$ " plus Calculations("500") plus "/Sec +
				// 10%".
				if(PlayerPrefs.GetInt ("bongBarValue3") == 4){
					territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("territorytotal")) +  "/Sec + 20%";
				}
				else if(PlayerPrefs.GetInt ("bongBarValue3") == 3){
					territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("territorytotal")) +  "/Sec + 15%";
				}
				else if(PlayerPrefs.GetInt ("bongBarValue3") == 2){
					territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("territorytotal")) +  "/Sec + 10%";
				}
				else if(PlayerPrefs.GetInt ("bongBarValue3") == 1){
					territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("territorytotal")) +  "/Sec + 5%";
				}
				else{
					territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("territorytotal")) +  "/Sec";
				}
				PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
				storeWaitPopUp.SetActive(false);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );

		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [7].gameObject.SetActive (true);
	}


	public void CheatDeathClick(){

		storeWaitPopUp.SetActive (true);

		// Consumable purchase tied to the restart popup. It highlights no store tile, and
		// restartGameActive needs at least 36 entries.
		var productId = "cheatdeathoiltycoon";
		IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
		                              {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Each of the 36 checks below is independent. For every active entry it sets the
				// matching "restartNClick" flag (N = index + 1), adds that entry's fixed bong
				// count to "totalbongs" and writes the count to the label. For example, if only
				// entry 2 is active, totalbongs goes from 15 to 25, "restart3Click" becomes 1 and
				// the label shows "10". If several entries are active, all their bongs are added
				// and the label keeps the last one.
				if(restartGameActive[0].activeSelf){
					PlayerPrefs.SetInt("restart1Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+40);
					BongsEarnedCheatDeathLabel.text = "40";
				}
				if(restartGameActive[1].activeSelf){
					PlayerPrefs.SetInt("restart2Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+20);
					BongsEarnedCheatDeathLabel.text = "20";
				}
				if(restartGameActive[2].activeSelf){
					PlayerPrefs.SetInt("restart3Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+10);
					BongsEarnedCheatDeathLabel.text = "10";
				}
				if(restartGameActive[3].activeSelf){
					PlayerPrefs.SetInt("restart4Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+8);
					BongsEarnedCheatDeathLabel.text = "8";
				}
				if(restartGameActive[4].activeSelf){
					PlayerPrefs.SetInt("restart5Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+5);
					BongsEarnedCheatDeathLabel.text = "5";
				}
				if(restartGameActive[5].activeSelf){
					PlayerPrefs.SetInt("restart6Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+4);
					BongsEarnedCheatDeathLabel.text = "4";
				}
				if(restartGameActive[6].activeSelf){
					PlayerPrefs.SetInt("restart7Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+2);
					BongsEarnedCheatDeathLabel.text = "2";
				}
				if(restartGameActive[7].activeSelf){
					PlayerPrefs.SetInt("restart8Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+1);
					BongsEarnedCheatDeathLabel.text = "1";
				}
				if(restartGameActive[8].activeSelf){
					PlayerPrefs.SetInt("restart9Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+20);
					BongsEarnedCheatDeathLabel.text = "20";
				}
				if(restartGameActive[9].activeSelf){
					PlayerPrefs.SetInt("restart10Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+10);
					BongsEarnedCheatDeathLabel.text = "10";
				}
				if(restartGameActive[10].activeSelf){
					PlayerPrefs.SetInt("restart11Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+8);
					BongsEarnedCheatDeathLabel.text = "8";
				}
				if(restartGameActive[11].activeSelf){
					PlayerPrefs.SetInt("restart12Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+6);
					BongsEarnedCheatDeathLabel.text = "6";
				}
				if(restartGameActive[12].activeSelf){
					PlayerPrefs.SetInt("restart13Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+4);
					BongsEarnedCheatDeathLabel.text = "4";
				}
				if(restartGameActive[13].activeSelf){
					PlayerPrefs.SetInt("restart14Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+3);
					BongsEarnedCheatDeathLabel.text = "3";
				}
				if(restartGameActive[14].activeSelf){
					PlayerPrefs.SetInt("restart15Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+1);
					BongsEarnedCheatDeathLabel.text = "1";
				}
				if(restartGameActive[15].activeSelf){
					PlayerPrefs.SetInt("restart16Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+30);
					BongsEarnedCheatDeathLabel.text = "30";
				}
				if(restartGameActive[16].activeSelf){
					PlayerPrefs.SetInt("restart17Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+15);
					BongsEarnedCheatDeathLabel.text = "15";
				}
				if(restartGameActive[17].activeSelf){
					PlayerPrefs.SetInt("restart18Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+8);
					BongsEarnedCheatDeathLabel.text = "8";
				}
				if(restartGameActive[18].activeSelf){
					PlayerPrefs.SetInt("restart19Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+6);
					BongsEarnedCheatDeathLabel.text = "6";
				}
				if(restartGameActive[19].activeSelf){
					PlayerPrefs.SetInt("restart20Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+5);
					BongsEarnedCheatDeathLabel.text = "5";
				}
				if(restartGameActive[20].activeSelf){
					PlayerPrefs.SetInt("restart21Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+3);
					BongsEarnedCheatDeathLabel.text = "3";
				}
				if(restartGameActive[21].activeSelf){
					PlayerPrefs.SetInt("restart22Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+1);
					BongsEarnedCheatDeathLabel.text = "1";
				}
				if(restartGameActive[22].activeSelf){
					PlayerPrefs.SetInt("restart23Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+30);
					BongsEarnedCheatDeathLabel.text = "30";
				}
				if(restartGameActive[23].activeSelf){
					PlayerPrefs.SetInt("restart24Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+20);
					BongsEarnedCheatDeathLabel.text = "20";
				}
				if(restartGameActive[24].activeSelf){
					PlayerPrefs.SetInt("restart25Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+8);
					BongsEarnedCheatDeathLabel.text = "8";
				}
				if(restartGameActive[25].activeSelf){
					PlayerPrefs.SetInt("restart26Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+6);
					BongsEarnedCheatDeathLabel.text = "6";
				}
				if(restartGameActive[26].activeSelf){
					PlayerPrefs.SetInt("restart27Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+5);
					BongsEarnedCheatDeathLabel.text = "5";
				}
				if(restartGameActive[27].activeSelf){
					PlayerPrefs.SetInt("restart28Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+2);
					BongsEarnedCheatDeathLabel.text = "2";
				}
				if(restartGameActive[28].activeSelf){
					PlayerPrefs.SetInt("restart29Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+2);
					BongsEarnedCheatDeathLabel.text = "2";
				}
				if(restartGameActive[29].activeSelf){
					PlayerPrefs.SetInt("restart30Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+30);
					BongsEarnedCheatDeathLabel.text = "30";
				}
				if(restartGameActive[30].activeSelf){
					PlayerPrefs.SetInt("restart31Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+20);
					BongsEarnedCheatDeathLabel.text = "20";
				}
				if(restartGameActive[31].activeSelf){
					PlayerPrefs.SetInt("restart32Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+8);
					BongsEarnedCheatDeathLabel.text = "8";
				}
				if(restartGameActive[32].activeSelf){
					PlayerPrefs.SetInt("restart33Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+7);
					BongsEarnedCheatDeathLabel.text = "7";
				}
				if(restartGameActive[33].activeSelf){
					PlayerPrefs.SetInt("restart34Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+5);
					BongsEarnedCheatDeathLabel.text = "5";
				}
				if(restartGameActive[34].activeSelf){
					PlayerPrefs.SetInt("restart35Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+4);
					BongsEarnedCheatDeathLabel.text = "4";
				}
				if(restartGameActive[35].activeSelf){
					PlayerPrefs.SetInt("restart36Click", 1);
					PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs")+2);
					BongsEarnedCheatDeathLabel.text = "2";
				}
				// After the bong grant, the success path counts one more prestige, sets
				// "firstRestart" and swaps the prestige popup for the cheat-death result popup.
				PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel")+1);
				PlayerPrefs.SetInt("firstRestart", 1);
				presstigePopUP.SetActive (false);
				resetgameCheatdeathpopUp.SetActive (true);
				storeWaitPopUp.SetActive(false);
			}
			
			if( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
	}

	public void autoclickerlifeClick(){
		
		storeWaitPopUp.SetActive (true);
		
		var productId = "autoclickerlifeoiltycoon";
		// Non-consumable purchase. Success sets "autoclickerlifeonce" and "autoclickerlifeon" to 1
		// and closes the store, and every other result takes the else branch. The tile highlighted
		// is 11.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		                                 {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
				store.SetActive(false);
				storeWaitPopUp.SetActive(false);
			}
			
			else
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [11].gameObject.SetActive (true);
	}
	public void unlockAllAccessoriesClick(){

		storeWaitPopUp.SetActive (true);

		var productId = "unlockallaccessoriesoiltycoon";
		// Non-consumable purchase that highlights tile 4.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		                                 {
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
			if( didSucceed )
			{
				// Sets "currentlevel1" through "currentlevel30" to 1. The loop starts at 1, so
				// there is no "currentlevel0".
				for (int i = 1; i < 31; i++) {
				PlayerPrefs.SetInt ("currentlevel"+i, 1);
				}
				// Sets "tempCustBtn0" through "tempCustBtn20" to 1, which is 21 keys.
				for (int i = 0; i < 21; i++) {
					PlayerPrefs.SetInt("tempCustBtn" + i, 1);
				}
				// Hides every entry of customizeShowAdObjects, whatever its length.
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects[i].SetActive(false);
				}
				// The label text is set before commonClaimReward runs.
				claimgiftLabel.text = "Unlocked All Accessories";
				commonClaimReward();
				storeWaitPopUp.SetActive(false);
			}
			
			else
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive(false);
			}
		} );
		for (int i = 0; i < 12; i++) {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox [4].gameObject.SetActive (true);
	}

}
