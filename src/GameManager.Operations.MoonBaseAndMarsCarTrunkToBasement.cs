/*
 * Buy one more level of an upgrade slot when its button is clicked, in two parallel economies: one
 * kept under unprefixed PlayerPrefs keys and one under keys prefixed "mars". Each handler compares
 * the stored balance with the slot's price and, if it can pay, follows the same steps: deduct the
 * price, raise the level, add the slot's current benefit to a running total, grow the benefit by a
 * fixed step, double the price, and rewrite the labels. Every number is stored as a decimal string
 * and parsed with BigInteger, so values far beyond the range of long survive a save. After a
 * purchase, a shared follow-up method runs and the slot highlight boxes are reset so that only the
 * bought slot's box stays active; if the balance is short, the store popup opens instead.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of slot 28 in the unprefixed economy. Every key it reads must already hold a
	/// parsable integer string, or BigInteger.Parse throws and the purchase stops partway through.
	/// </summary>
	public void MoonBaseMauiWauiClick () {

		// The test is >= so an exact balance is accepted: with a balance of 500 and a price of 500
		// the purchase goes through and leaves 0.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28"))) {
			// mynumber is a class-level field, not a local, so it keeps the last new balance
			// written by whichever handler ran most recently.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// The balance label shows the raw stored digits with a "$ " prefix; unlike the benefit
			// and price labels, it is not passed through Calculations.
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			// The level is parsed, incremented by one and stored back as a string, then the label
			// for index 28 is set from that stored value.
			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel28"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("operationsLevel28", myOperationLevel.ToString ());
				OperationsLevel [28].text = PlayerPrefs.GetString ("operationsLevel28");


			// Among the handlers here, only this one also advances a separate unlock counter,
			// which moves in step with the level on every purchase.
			BigInteger myUnLockOperationLevel= BigInteger.Parse (PlayerPrefs.GetString ("UnlockoperationsLevel28"))+BigInteger.Parse("1"); 
			PlayerPrefs.SetString ("UnlockoperationsLevel28", myUnLockOperationLevel.ToString ());

			// The total is raised by the benefit as it stands before the benefit is increased
			// further down. The purchase therefore credits the old benefit, and moving the benefit
			// update above this line would also add the new step.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString ("operationsBenifit28")); 
												
			PlayerPrefs.SetString ("totalhrs", totalHrsAdd.ToString ());
		
			// The suffix is picked from bongBarValue2: 4, 3, 2 and 1 give "+ 20 %", "+ 15 %", "+
			// 10 %" and "+ 5 %". This only appends text to the label; the per-hour figure itself
			// is not multiplied here.
			if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
				farmTotalHours.text =   "$ " + Calculations(PlayerPrefs.GetString ("totalhrs")) + "/Hr" + "\n" + "+ 20 %";
			} else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
				farmTotalHours.text =   "$ " + Calculations(PlayerPrefs.GetString ("totalhrs")) + "/Hr" + "\n" + "+ 15 %";
			} else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
				farmTotalHours.text =   "$ " + Calculations(PlayerPrefs.GetString ("totalhrs")) + "/Hr" + "\n" + "+ 10 %";
			} else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
				farmTotalHours.text =   "$ " + Calculations(PlayerPrefs.GetString ("totalhrs")) + "/Hr" + "\n" + "+ 5 %";
			} else {
				// Any other bongBarValue2 value, including 0 or an unset key, shows the per-hour
				// total with no bonus line.
				farmTotalHours.text =  "$ " + Calculations(PlayerPrefs.GetString ("totalhrs")) + "/Hr";
			}


			// The step is written as a string because 600000000000000000000000 (6×10^23) is too
			// large for long. If the benefit is B, the next purchase credits B + 6×10^23.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit28"))+BigInteger.Parse("600000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit28", myBenfit.ToString ());
			OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString ("operationsBenifit28"));

			// The price doubles on every purchase, so a price P becomes 2P, then 4P, then 8P over
			// three purchases.
			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("operationsPrice28", myPrice.ToString ());
			OperationsPrice[28].text = Calculations (PlayerPrefs.GetString ("operationsPrice28"));

			// commonOperations runs after all the keys for this slot have been written, so it
			// reads the updated state.
			commonOperations ();
				// The loop hides indices 0 through 28, so OperationsTransperntBox must hold at
				// least 29 entries. Index 28 is turned back on afterwards so that only the bought
				// slot stays highlighted.
				for(int i=0; i<29; i++){
					OperationsTransperntBox[i].gameObject.SetActive (false);
				}
				OperationsTransperntBox[28].gameObject.SetActive (true);	
			
		}
		else{
			// On a short balance nothing is written to PlayerPrefs; only the store popup is shown.
			storePopUp.SetActive (true);
		}
	}



	/// <summary>
	/// Buys one level of mars slot 0. It follows the same steps as the handler above but uses the
	/// "mars" keys, the "M " label prefix, the mars label arrays and marscommonOperations. There is
	/// no unlock counter here.
	/// </summary>
	public void marsCarTrunkBlueberryHazeClick () {

		// As above, an exact balance passes the >= test and leaves the mars balance at 0.
		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice0"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice0"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel0"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel0", myOperationLevel.ToString ());
			marsOperationsLevel [0].text = PlayerPrefs.GetString ("marsoperationsLevel0");

			// Slot 0 feeds marstotalhrs, the per-hour total. The credit is the benefit before the
			// +200 step below, so if the benefit is 200, the total gains 200 and the benefit then
			// becomes 400.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit0")); 

			PlayerPrefs.SetString ("marstotalhrs", totalHrsAdd.ToString ());

			// The same 4/3/2/1 to 20/15/10/5 percent suffix table as the other economy, read from
			// marsbongBarValue2 and written to the mars per-hour label.
			if (PlayerPrefs.GetInt ("marsbongBarValue2") == 4) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 3) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 2) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 1) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
			} else {
				marsfarmTotalHours.text =  "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr";
			}

			// The benefit grows by a fixed 200 per purchase, in a straight line, while the price
			// below doubles, so each later level costs more for each unit of benefit it adds.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit0"))+BigInteger.Parse("200");
			PlayerPrefs.SetString ("marsoperationsBenifit0", myBenfit.ToString ());
			marsOperationsBenifit[0].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit0"));

			// With doubling, a starting price P reaches P×2^n after n purchases. BigInteger keeps
			// this exact with no overflow.
			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice0"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice0", myPrice.ToString ());
			marsOperationsPrice[0].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice0"));


			// marscommonOperations runs after the slot's keys have been written and before the
			// highlight boxes are reset.
			marscommonOperations ();
			// The loop clears indices 0 through 28 of marsOperationsTransperntBox, so that array
			// must hold at least 29 entries. Then index 0, the slot just bought, is shown again.
			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[0].gameObject.SetActive (true);	

		}
		else{
			// A short balance changes no stored value and only opens the mars store popup.
			marsstorePopUp.SetActive (true);
		}
	}





	/// <summary>
	/// Buys one level of mars slot 1. Slots 1, 3, 5 and 7 add their benefit to marstotalcapacity
	/// rather than marstotalhrs, and they refresh no total label here.
	/// </summary>
	public void marsCabineCinderella99Click () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice1"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice1"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text ="M " +  PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel1"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel1", myOperationLevel.ToString ());
			marsOperationsLevel [1].text = PlayerPrefs.GetString ("marsoperationsLevel1");

			// The local is named totalHrsAdd, but it holds marstotalcapacity plus the slot's
			// benefit before the +1500 step below.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit1")); 

			PlayerPrefs.SetString ("marstotalcapacity", totalHrsAdd.ToString ());


			// Step of 1500: if the benefit is 1500, capacity gains 1500 on this purchase and the
			// stored benefit becomes 3000.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit1"))+BigInteger.Parse("1500");
			PlayerPrefs.SetString ("marsoperationsBenifit1", myBenfit.ToString ());
			marsOperationsBenifit[1].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit1"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice1"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice1", myPrice.ToString ());
			marsOperationsPrice[1].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice1"));

			// There is no per-hour label update before this call, since this slot changes capacity
			// and not the per-hour total.
			marscommonOperations ();
			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[1].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}




	/// <summary>
	/// Buys one level of mars slot 2, which raises the per-hour total like slots 0, 4 and 6.
	/// </summary>
	public void marsClosetBigBudClick () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice2"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice2"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel2"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel2", myOperationLevel.ToString ());
			marsOperationsLevel [2].text = PlayerPrefs.GetString ("marsoperationsLevel2");

			// Adds slot 2's current benefit to marstotalhrs before that benefit grows by 7000.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit2")); 

			PlayerPrefs.SetString ("marstotalhrs", totalHrsAdd.ToString ());

			if (PlayerPrefs.GetInt ("marsbongBarValue2") == 4) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 3) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 2) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 1) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
			} else {
				marsfarmTotalHours.text =  "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr";
			}

			// Step of 7000: a benefit of 7000 becomes 14000, and the next purchase credits 14000.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit2"))+BigInteger.Parse("7000");
			PlayerPrefs.SetString ("marsoperationsBenifit2", myBenfit.ToString ());
			marsOperationsBenifit[2].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit2"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice2"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice2", myPrice.ToString ());
			marsOperationsPrice[2].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice2"));

			marscommonOperations ();

			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[2].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}




	/// <summary>
	/// Buys one level of mars slot 3, which adds to capacity like slots 1, 5 and 7.
	/// </summary>
	public void marsSecretRoomAlienOGClick () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice3"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice3"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel3"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel3", myOperationLevel.ToString ());
			marsOperationsLevel [3].text = PlayerPrefs.GetString ("marsoperationsLevel3");

			// marstotalcapacity gains the benefit as stored before the +6000 step below.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit3")); 

			PlayerPrefs.SetString ("marstotalcapacity", totalHrsAdd.ToString ());

			// Step of 6000; this is smaller than slot 2's step of 7000, so the steps do not rise
			// with the slot index.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit3"))+BigInteger.Parse("6000");
			PlayerPrefs.SetString ("marsoperationsBenifit3", myBenfit.ToString ());
			marsOperationsBenifit[3].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit3"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice3"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice3", myPrice.ToString ());
			marsOperationsPrice[3].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice3"));

			marscommonOperations ();

			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[3].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}





	/// <summary>
	/// Buys one level of mars slot 4, which adds to the per-hour total.
	/// </summary>
	public void marsSmallApartmentWhiteWidowClick () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice4"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice4"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel4"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel4", myOperationLevel.ToString ());
			marsOperationsLevel [4].text = PlayerPrefs.GetString ("marsoperationsLevel4");

			// marstotalhrs gains slot 4's benefit before it is raised by 28000, and the mars
			// per-hour label is then rebuilt from the new total.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit4")); 

			PlayerPrefs.SetString ("marstotalhrs", totalHrsAdd.ToString ());

			if (PlayerPrefs.GetInt ("marsbongBarValue2") == 4) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 3) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 2) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 1) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
			} else {
				marsfarmTotalHours.text =  "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr";
			}

			// Step of 28000: a benefit of 28000 credits 28000 now and 56000 on the next purchase.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit4"))+BigInteger.Parse("28000");
			PlayerPrefs.SetString ("marsoperationsBenifit4", myBenfit.ToString ());
			marsOperationsBenifit[4].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit4"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice4"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice4", myPrice.ToString ());
			marsOperationsPrice[4].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice4"));

			marscommonOperations ();
			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[4].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}




	/// <summary>
	/// Buys one level of mars slot 5, which adds to capacity.
	/// </summary>
	public void marsLodgeBlueCheeseClick () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice5"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice5"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel5"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel5", myOperationLevel.ToString ());
			marsOperationsLevel [5].text = PlayerPrefs.GetString ("marsoperationsLevel5");

			// Adds slot 5's current benefit to marstotalcapacity. No capacity label is rewritten
			// here.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit5")); 

			PlayerPrefs.SetString ("marstotalcapacity", totalHrsAdd.ToString ());

			// Step of 160000 per purchase.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit5"))+BigInteger.Parse("160000");
			PlayerPrefs.SetString ("marsoperationsBenifit5", myBenfit.ToString ());
			marsOperationsBenifit[5].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit5"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice5"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice5", myPrice.ToString ());
			marsOperationsPrice[5].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice5"));

			marscommonOperations ();
			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[5].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}




	/// <summary>
	/// Buys one level of mars slot 6, which adds to the per-hour total.
	/// </summary>
	public void marsCondoOGKushClick () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice6"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice6"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel6"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel6", myOperationLevel.ToString ());
			marsOperationsLevel [6].text = PlayerPrefs.GetString ("marsoperationsLevel6");

			// marstotalhrs gains the benefit before the +600000 step, so the credit comes from the
			// level being replaced.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit6")); 

			PlayerPrefs.SetString ("marstotalhrs", totalHrsAdd.ToString ());

			if (PlayerPrefs.GetInt ("marsbongBarValue2") == 4) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 3) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 2) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
			} else if (PlayerPrefs.GetInt ("marsbongBarValue2") == 1) {
				marsfarmTotalHours.text =   "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
			} else {
				marsfarmTotalHours.text =  "M " + Calculations(PlayerPrefs.GetString ("marstotalhrs")) + "/Hr";
			}

			// Step of 600000: a benefit of 600000 credits 600000 now and 1200000 next time.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit6"))+BigInteger.Parse("600000");
			PlayerPrefs.SetString ("marsoperationsBenifit6", myBenfit.ToString ());
			marsOperationsBenifit[6].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit6"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice6"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice6", myPrice.ToString ());
			marsOperationsPrice[6].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice6"));

		
			marscommonOperations ();
			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			marsOperationsTransperntBox[6].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}




	/// <summary>
	/// Buys one level of mars slot 7, the last mars slot handled here, which adds to capacity.
	/// </summary>
	public void marsBasementNYCDieselClick () {

		if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice7"))) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice7"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
			marsgameScoreLabel.text ="M " +  PlayerPrefs.GetString ("marsgamescore");

			BigInteger myOperationLevel = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsLevel7"))+BigInteger.Parse("1");
			PlayerPrefs.SetString ("marsoperationsLevel7", myOperationLevel.ToString ());
			marsOperationsLevel [7].text = PlayerPrefs.GetString ("marsoperationsLevel7");

			// marstotalcapacity gains slot 7's benefit before the +1200000 step below.
			BigInteger totalHrsAdd= BigInteger.Parse (PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsBenifit7")); 

			PlayerPrefs.SetString ("marstotalcapacity", totalHrsAdd.ToString ());

			// Step of 1200000 per purchase, added in a straight line as in every other slot.
			BigInteger myBenfit = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsBenifit7"))+BigInteger.Parse("1200000");
			PlayerPrefs.SetString ("marsoperationsBenifit7", myBenfit.ToString ());
			marsOperationsBenifit[7].text = Calculations(PlayerPrefs.GetString ("marsoperationsBenifit7"));

			BigInteger myPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsoperationsPrice7"))*BigInteger.Parse("2");
			PlayerPrefs.SetString ("marsoperationsPrice7", myPrice.ToString ());
			marsOperationsPrice[7].text = Calculations (PlayerPrefs.GetString ("marsoperationsPrice7"));

			marscommonOperations ();
		
			for(int i=0; i<29; i++){
				marsOperationsTransperntBox[i].gameObject.SetActive (false);
			}
			// After all 29 boxes are hidden, only index 7 is shown again, marking this slot as the
			// one last bought.
			marsOperationsTransperntBox[7].gameObject.SetActive (true);	

		}
		else{
			marsstorePopUp.SetActive (true);
		}
	}

}
