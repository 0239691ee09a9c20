/*
 * Runs the currency exchange and the rewarded-video actions of the game manager, for an Earth
 * track and a Mars track that mirror each other. Scores are kept in PlayerPrefs as decimal strings
 * and parsed into BigInteger on each use, so they are not limited to a fixed-width integer; each
 * change is written back and the matching label is refreshed. Click handlers either open a popup
 * or start an ad with Advertisement.Show and a result callback, and the callbacks apply rewards
 * only when the result is Finished. The "magicballshow" and "marsmagicballshow" flags gate the
 * magic-ball paths: they run only while the flag is 0, and starting the video sets it to 1.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Converts Earth money into one Mars unit when the stored score covers the exchange price. For
	/// example, a gamescore of 1500 and a price of 1000 leave 500 and add 1 to marsgamescore. Both
	/// keys must hold parseable integers, or BigInteger.Parse throws.
	/// </summary>
	public void marsExchangeConvetClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("ExchangeConvertvalueLong")))
		{
			// The difference goes through the mynumber field before it is saved.
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("ExchangeConvertvalueLong"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text ="$ "+PlayerPrefs.GetString("gamescore");
			earthValueinMars.text="Your current EARTH value is $ "+Calculations(PlayerPrefs.GetString("gamescore"));

			// Mars score rises by exactly one per exchange, whatever the price.
			BigInteger marsBigScore=BigInteger.Parse("1") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
			PlayerPrefs.SetString("marsgamescore",marsBigScore.ToString());
			marsgameScoreLabel.text ="M "+PlayerPrefs.GetString("marsgamescore");
		}
		else
		{
			// When funds are too low, neither score changes and only the warning popup is shown.
			ExchangeNoMomeyPopUP.SetActive(true);
		}
	}

	/// <summary>
	/// Previews the reward before any video is played, and only while the offer flag is 0. The
	/// reward is 10% of the current score, computed as score*10/100 with truncating integer
	/// division. For example, 1234 becomes 12340/100 = 123.
	/// </summary>
	public void MagicBallClick(){
		if (PlayerPrefs.GetInt ("magicballshow") == 0) {
			MagicBallPopUp.SetActive (true);
			store.SetActive (false);

			BigInteger bgscore=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
			BigInteger bgscore2=BigInteger.Divide(bgscore,BigInteger.Parse("100"));
			magicballLabel.text = "Earn $ "+Calculations(bgscore2.ToString())+" for Watching!";
			magicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();

		}
	}
	/// <summary>
	/// Only hides the popup and leaves the offer flag untouched, so the offer can be opened again.
	/// </summary>
	public void MagicBallVideoClose(){
		MagicBallPopUp.SetActive (false);

	}
	/// <summary>
	/// Mars counterpart of MagicBallClick, taking 10% of marsgamescore with the same truncation.
	/// </summary>
	public void marsMagicBallClick(){
		if (PlayerPrefs.GetInt ("marsmagicballshow") == 0) {
			marsMagicBallPopUp.SetActive (true);
			marsstore.SetActive (false);

			BigInteger bgscore=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),BigInteger.Parse("10"));
			BigInteger bgscore2=BigInteger.Divide(bgscore,BigInteger.Parse("100"));
			marsmagicballLabel.text = "Earn M "+Calculations(bgscore2.ToString())+" for Watching!";
			marsmagicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();

		}
	}
	public void marsMagicBallVideoClose(){
		marsMagicBallPopUp.SetActive (false);
	}
	/// <summary>
	/// Starts the magic-ball video. It fades the icon out over one second, runs the icon coroutine,
	/// resets magicballtimer, restarts the cdt3 countdown from 600, and then closes the offer by
	/// setting the flag.
	/// </summary>
	public void magicBallVideoClick(){
		if (PlayerPrefs.GetInt ("magicballshow") == 0) {
			magicBallIcon.transform.gameObject.AddComponent<TweenAlpha> ();
			magicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			magicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().to = 0f;
			magicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().duration = 1f;
			magicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0.0f;

			StartCoroutine (magicBallIcon2function ());

			magicballtimer=0;
			cdt3.counterValue=600;
			cdt3.activatetimer=true;
			MagicBallPopUp.SetActive (false);

			// An empty zone id is normalised to null, which Advertisement.Show treats as the
			// default placement.
			if (string.IsNullOrEmpty(zoneId)) {
				zoneId = null;
			}
			ShowOptions opt = new ShowOptions ();
			opt.resultCallback = HandleShowResult;
			// The reward is granted later in HandleShowResult, and the lines below do not depend
			// on the video's outcome.
			Advertisement.Show (zoneId, opt);

			if(store.activeSelf)
			{
				// While the store is open, all twelve overlay boxes are hidden and then only index
				// 10 is shown. The array needs at least 12 entries.
				for(int i=0;i<12;i++){
					storeTransperntBox[i].gameObject.SetActive(false);
				}
				storeTransperntBox[10].gameObject.SetActive(true);
			}




			// Set whatever the video's result turns out to be, so a skipped or failed video still
			// uses up the offer while the flag stays 1.
			PlayerPrefs.SetInt ("magicballshow", 1);
		}
	}
	/// <summary>
	/// On Finished, adds 10% of the score read at callback time, not the amount shown in the popup.
	/// For example, 1234 gains 123 and becomes 1357. adBufferTimer is reset on Finished and
	/// Skipped.
	/// </summary>
	private void HandleShowResult (ShowResult result)
	{
		switch (result) {
		case ShowResult.Finished:

			Debug.Log ("Video completed.");
			BigInteger bgscore=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
			BigInteger bgscore2=BigInteger.Divide(bgscore,BigInteger.Parse("100"));
			BigInteger bgscore3=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+bgscore2;
			PlayerPrefs.SetString("gamescore",bgscore3.ToString());
			gameScoreLabel.text ="$ "+PlayerPrefs.GetString("gamescore");

			adBufferTimer=0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer=0;
			break;
		// A failed video changes neither the score nor adBufferTimer.
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	/// <summary>
	/// Mars copy of magicBallVideoClick, using the marsstore boxes, marscdt3, marszoneId and the
	/// marsmagicballshow flag.
	/// </summary>
	public void marsmagicBallVideoClick(){
		if (PlayerPrefs.GetInt ("marsmagicballshow") == 0) {
			marsmagicBallIcon.transform.gameObject.AddComponent<TweenAlpha> ();
			marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().to = 0f;
			marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().duration = 1f;
			marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0.0f;

			StartCoroutine (marsmagicBallIcon2function ());

			marsmagicballtimer=0;
			marscdt3.counterValue=600;
			marscdt3.activatetimer=true;
			marsMagicBallPopUp.SetActive (false);

			if (string.IsNullOrEmpty(marszoneId)) {
				marszoneId = null;
			}
			ShowOptions opt = new ShowOptions ();
			opt.resultCallback = marsHandleShowResult;
			Advertisement.Show (marszoneId, opt);

			if(marsstore.activeSelf)
			{
				for(int i=0;i<12;i++){
					marsstoreTransperntBox[i].gameObject.SetActive(false);
				}
				marsstoreTransperntBox[10].gameObject.SetActive(true);
			}




			PlayerPrefs.SetInt ("marsmagicballshow", 1);
		}
	}
	/// <summary>
	/// Mars counterpart of HandleShowResult: on Finished it adds 10% of marsgamescore, and it
	/// resets marsadBufferTimer on Finished or Skipped.
	/// </summary>
	private void marsHandleShowResult (ShowResult result)
	{
		switch (result) {
		case ShowResult.Finished:

			Debug.Log ("Video completed.");
			BigInteger bgscore=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),BigInteger.Parse("10"));
			BigInteger bgscore2=BigInteger.Divide(bgscore,BigInteger.Parse("100"));
			BigInteger bgscore3=BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))+bgscore2;
			PlayerPrefs.SetString("marsgamescore",bgscore3.ToString());
			marsgameScoreLabel.text ="M "+PlayerPrefs.GetString("marsgamescore");

			marsadBufferTimer=0;
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			marsadBufferTimer=0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}

	/// <summary>
	/// Has no flag gate, so every call shows a video; the unlock happens in
	/// HandleCustomizeShowResult.
	/// </summary>
	public void CustomizeVideoClick(){
			if (string.IsNullOrEmpty(zoneIdcust)) {
				zoneIdcust = null;
			}
			ShowOptions opt = new ShowOptions ();
			opt.resultCallback = HandleCustomizeShowResult;
			Advertisement.Show (zoneIdcust, opt);
	}

	/// <summary>
	/// On Finished, unlocks exactly one item per video. It takes the first tempCustBtnN (N from 0
	/// to 20) that is still 0, sets its mapped currentlevel key to 1, marks the slot used, clears
	/// customizeShowAdBtn and restarts cdt4 from 3600.
	/// </summary>
	private void HandleCustomizeShowResult (ShowResult result)
	{
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("Video completed.");
			// Slots map to level keys that are not contiguous: 2–7, then 10–14, 18–22 and 26–30.
			// For example, if slots 0 and 1 are already 1, this video sets currentlevel4 and slot
			// 2.
			if(PlayerPrefs.GetInt("tempCustBtn0")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel2",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn1")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel3",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn1", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn2")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel4",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn2", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn3")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel5",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn3", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn4")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel6",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn4", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn5")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel7",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn5", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn6")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel10",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn6", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn7")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel11",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn7", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn8")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel12",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn8", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn9")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel13",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn9", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn10")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel14",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn10", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn11")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel18",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn11", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn12")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel19",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn12", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn13")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel20",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn13", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn14")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel21",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn14", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn15")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel22",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn15", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn16")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel26",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn16", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn17")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel27",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn17", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn18")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel28",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn18", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn19")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel29",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn19", 1);
			}
			else if(PlayerPrefs.GetInt("tempCustBtn20")==0)
			{
				PlayerPrefs.SetInt("customizeShowAdBtn",0);
				PlayerPrefs.SetInt("currentlevel30",1);
				cdt4.counterValue =3600;
				cdt4.activatetimer=true;
				PlayerPrefs.SetInt ("tempCustBtn20", 1);
			}

			// Reached even when all 21 slots are used, in which case nothing is unlocked but the
			// ad buttons are still hidden and the popup still opens. earthPropObjects then
			// refreshes the props.
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizePopup.SetActive(true);
			adBufferTimer=0;
			earthPropObjects();
			break;
		// A skipped video unlocks nothing and only resets the buffer timer.
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			adBufferTimer=0;
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			break;
		}
	}
	/// <summary>
	/// Hides the popup before calling CustomizeClose.
	/// </summary>
	public void customizePopupClose(){
		customizePopup.SetActive (false);
		CustomizeClose ();
	}

	/// <summary>
	/// Mars counterpart of CustomizeVideoClick, using marszoneIdcust and
	/// marsHandleCustomizeShowResult as the callback.
	/// </summary>
	public void marsCustomizeVideoClick(){
			if (string.IsNullOrEmpty(marszoneIdcust)) {
				marszoneIdcust = null;
			}
			ShowOptions opt = new ShowOptions ();
			opt.resultCallback = marsHandleCustomizeShowResult;
			Advertisement.Show (marszoneIdcust, opt);
	}
}
