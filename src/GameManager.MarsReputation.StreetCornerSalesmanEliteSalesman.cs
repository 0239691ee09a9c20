/*
 * Runs two three-step purchases for reputation slots 11 and 12 on the Mars screen, each driven by
 * a click counter kept in PlayerPrefs. On each click the handler checks the slot's lock flag and
 * the counter, then compares the stored score with the slot's stored price; both are decimal
 * strings parsed as BigInteger. If the score is high enough, the step deducts the price, writes
 * the new level, price and benefit, and redraws the labels with a bonus suffix set by
 * marsbongBarValue0. It then moves the highlight box, overwrites marstatalreput, and calls
 * marsperclickvalueOfprestiage and marscommonReputation. The third step of slot 11 unlocks slot
 * 12, and the third step of slot 12 unlocks slot 13, so the two handlers are meant to be used in
 * that order.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Advances slot 11 by one step per click. marsStreetCornerSalesmanClick holds the steps done
	/// (0, 1 or 2 lead to a purchase), and no branch matches once it reaches 3, so later clicks do
	/// nothing. If the score is too low, marsstorePopUp is shown and nothing is written.
	/// </summary>
	public void marsStreetCornerSalesmanClick()
	{
		// Unless lock flag 11 equals 1, the click is ignored without showing any popup. The third
		// step of the slot before this one is what sets that flag.
		if (PlayerPrefs.GetInt("marsreputationlock11")==1) {
			if(PlayerPrefs.GetInt ("marsStreetCornerSalesmanClick")==0){
				// Score and price are kept as decimal strings and compared as BigInteger, so
				// values are not limited to a fixed-width integer. Parse throws if either key
				// holds text that is not a number.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"))) {
					// The difference goes into the shared mynumber field before it is stored. For
					// example, a score of 1000 with a price of 300 leaves "700" in marsgamescore.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString ("marsreputationLevel11", "1");
					marsreputationLevel [11].text=PlayerPrefs.GetString("marsreputationLevel11");
					// First step doubles the price for the next step. For example, a stored price
					// of 100 becomes 200.
					BigInteger number = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"))* 2;
					PlayerPrefs.SetString ("marsreputationPrice11", number.ToString());
					// The label goes through Calculations, which receives the raw decimal string
					// of the new price.
					marsreputationPrice[11].text=Calculations(PlayerPrefs.GetString("marsreputationPrice11"));
					PlayerPrefs.SetString ("marsreputationBenifit11", "240B");
					// Picks the suffix from marsbongBarValue0: 4 adds " + 20 % ", 3 adds 15, 2
					// adds 10, 1 adds 5, and any other value shows the benefit bare. For example,
					// "240B" with value 3 is shown as "240B + 15 % ".
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						// A benefit containing "Completed" is shown as plain "Completed" with no
						// bonus, whatever the bar value.
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text ="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [11].text=PlayerPrefs.GetString("marsreputationBenifit11");
					}
					// Hides highlight boxes 0 to 28 before showing one again. The array needs at
					// least 29 entries, or the loop throws before any of the later steps run.
					for (UInt32 i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// After steps 1 and 2 the highlight stays on slot 11, because the slot still
					// has steps left.
					marsreputationTransperntBox [11].gameObject.SetActive (true);
					// The key is overwritten with a fixed value for this step rather than added
					// to. The values rise across the three steps of the slot.
					PlayerPrefs.SetString ("marstatalreput","120000000000");
					// The counter is saved after the score, level, price and benefit are written.
					// The next click then takes the next branch.
					PlayerPrefs.SetInt ("marsStreetCornerSalesmanClick", 1);
					/////FOR PRESTIGE
					marsperclickvalueOfprestiage();
					// These two calls come after every PlayerPrefs write of the step. Anything
					// they read from those keys therefore sees the updated values.
					marscommonReputation();
				} else {
					// When the score is below the price, only the popup opens. The score, price
					// and counter are left as they were.
					marsstorePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt ("marsStreetCornerSalesmanClick")==1){
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString ("marsreputationLevel11", "2");
					marsreputationLevel [11].text=PlayerPrefs.GetString("marsreputationLevel11");
					// Multiplies by 25 and then divides by 10, so the price grows by 2.5 times.
					// BigInteger division truncates: 200 becomes 500, and 201 becomes 5025 / 10 =
					// 502.
					BigInteger number1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11")),BigInteger.Parse("25"));
					BigInteger number2 = BigInteger.Divide (number1, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("marsreputationPrice11", number2.ToString());
					marsreputationPrice[11].text=Calculations(PlayerPrefs.GetString("marsreputationPrice11"));
					PlayerPrefs.SetString ("marsreputationBenifit11", "600B");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11");
					}
					for (UInt32 i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [11].gameObject.SetActive (true);
					// The fixed value for step 2 replaces the one written by step 1.
					PlayerPrefs.SetString ("marstatalreput","240000000000");
					PlayerPrefs.SetInt ("marsStreetCornerSalesmanClick", 2);
					/////FOR PRESTIGE
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}else{
					marsstorePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt ("marsStreetCornerSalesmanClick")==2){
				// Final step of slot 11. It completes the slot and then prepares slot 12.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice11"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString ("marsreputationLevel11", "3");
					marsreputationLevel [11].text=PlayerPrefs.GetString("marsreputationLevel11");
					// The price becomes "-" and is shown directly, without going through
					// Calculations, because it is no longer numeric. No branch parses this price
					// again once the counter reaches 3.
					PlayerPrefs.SetString ("marsreputationPrice11", "-");
					marsreputationPrice[11].text=PlayerPrefs.GetString("marsreputationPrice11");
					// With the benefit set to "Completed", every branch of the bonus check below
					// shows plain "Completed". This includes the bare fallback branch.
					PlayerPrefs.SetString ("marsreputationBenifit11", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit11").Contains ("Completed")) {
							marsreputationBenifit [11].text="Completed";
						} else {
							marsreputationBenifit [11].text = PlayerPrefs.GetString ("marsreputationBenifit11") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [11].text=PlayerPrefs.GetString("marsreputationBenifit11");
					}
					for (UInt32 i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 12, the slot being unlocked.
					marsreputationTransperntBox [12].gameObject.SetActive (true);
					PlayerPrefs.SetString ("marstatalreput","600000000000");
					PlayerPrefs.SetInt ("marsStreetCornerSalesmanClick", 3);
					// Setting lock flag 12 to 1 is what lets marsEliteSalesmanClick act. Slot 12
					// starts at level 0.
					PlayerPrefs.SetInt ("marsreputationlock12", 1);
					PlayerPrefs.SetString ("marsreputationLevel12", "0");
					marsreputationLevel [12].text=PlayerPrefs.GetString("marsreputationLevel12");
					// The stored price for slot 12 is parsed and written back in BigInteger's own
					// decimal form, so it is not changed in value. That key must already hold a
					// numeric string, or Parse throws here after slot 11 has been saved as
					// completed but before the slot 12 labels are shown.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"));
					PlayerPrefs.SetString ("marsreputationPrice12", nextPrice.ToString ());
					marsreputationPrice[12].text=Calculations(PlayerPrefs.GetString("marsreputationPrice12"));
					// Slot 12 starts with the benefit "1.2KB". It is then given the same bonus
					// suffix rule as slot 11.
					PlayerPrefs.SetString ("marsreputationBenifit12", "1.2KB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [12].text=PlayerPrefs.GetString("marsreputationBenifit12");
					}
					// Hides the lock overlay of slot 12 and shows its benefit label, so the slot
					// appears available.
					marsreputationLock [12].gameObject.SetActive (false);
					marsreputationBenifit [12].gameObject.SetActive (true);
					/////FOR PRESTIGE
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Same three-step purchase as slot 11, applied to slot 12. It is gated by lock flag 12 and
	/// counted by marsEliteSalesmanClick, so it does nothing until slot 11 is completed. The
	/// benefits are "2.4KB" and "6KB", and the final step unlocks slot 13 with "12KB".
	/// </summary>
	public void marsEliteSalesmanClick()
	{
		if (PlayerPrefs.GetInt("marsreputationlock12")==1) {
			if(PlayerPrefs.GetInt ("marsEliteSalesmanClick")==0){
				// Uses the same BigInteger string comparison as slot 11. A score equal to the
				// price is enough to buy.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString ("marsreputationLevel12", "1");
					marsreputationLevel [12].text=PlayerPrefs.GetString("marsreputationLevel12");
					// Doubles the price for the next step. For example, a price of 400 becomes
					// 800.
					BigInteger number = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"))* 2;
					PlayerPrefs.SetString ("marsreputationPrice12", number.ToString());
					marsreputationPrice[12].text=Calculations(PlayerPrefs.GetString("marsreputationPrice12"));
					PlayerPrefs.SetString ("marsreputationBenifit12", "2.4KB");
					// Bonus suffix rule: bar value 4, 3, 2 or 1 adds 20, 15, 10 or 5 percent, and
					// "Completed" suppresses the suffix.
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text ="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [12].text=PlayerPrefs.GetString("marsreputationBenifit12");
					}
					// Clears all 29 highlight boxes, then shows slot 12 again because steps
					// remain.
					for (UInt32 i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [12].gameObject.SetActive (true);
					// Fixed value for step 1 of slot 12. It overwrites whatever slot 11 last
					// stored.
					PlayerPrefs.SetString ("marstatalreput","1200000000000");
					PlayerPrefs.SetInt ("marsEliteSalesmanClick", 1);
					/////FOR PRESTIGE
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt ("marsEliteSalesmanClick")==1){
				// Second step of slot 12. The level becomes "2" and the price grows by 2.5 times.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString ("marsreputationLevel12", "2");
					marsreputationLevel [12].text=PlayerPrefs.GetString("marsreputationLevel12");
					// Example: 800 × 25 = 20000, and 20000 / 10 = 2000. The product and the
					// quotient are exact BigIntegers until the division truncates.
					BigInteger number1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12")),BigInteger.Parse("25"));
					BigInteger number2 = BigInteger.Divide (number1, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("marsreputationPrice12", number2.ToString());
					marsreputationPrice[12].text=Calculations(PlayerPrefs.GetString("marsreputationPrice12"));
					PlayerPrefs.SetString ("marsreputationBenifit12", "6KB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12");
					}
					for (UInt32 i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [12].gameObject.SetActive (true);
					// Overwritten with this step's fixed value before the counter moves to 2.
					PlayerPrefs.SetString ("marstatalreput","2400000000000");
					PlayerPrefs.SetInt ("marsEliteSalesmanClick", 2);
					/////FOR PRESTIGE
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}else{
					marsstorePopUp.SetActive(true);
				}
			}else if(PlayerPrefs.GetInt ("marsEliteSalesmanClick")==2){
				// Final step of slot 12. It marks the slot completed and then prepares slot 13.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice12"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString ("marsreputationLevel12", "3");
					marsreputationLevel [12].text=PlayerPrefs.GetString("marsreputationLevel12");
					// "-" replaces the numeric price and is shown as is. No later branch of this
					// handler reads it, because the counter becomes 3.
					PlayerPrefs.SetString ("marsreputationPrice12", "-");
					marsreputationPrice[12].text=PlayerPrefs.GetString("marsreputationPrice12");
					PlayerPrefs.SetString ("marsreputationBenifit12", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit12").Contains ("Completed")) {
							marsreputationBenifit [12].text="Completed";
						} else {
							marsreputationBenifit [12].text = PlayerPrefs.GetString ("marsreputationBenifit12") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [12].text=PlayerPrefs.GetString("marsreputationBenifit12");
					}
					for (UInt32 i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 13, the slot being unlocked.
					marsreputationTransperntBox [13].gameObject.SetActive (true);
					// The counter, the lock flag for slot 13 and marstatalreput are written
					// together before slot 13's labels are drawn.
					PlayerPrefs.SetInt ("marsEliteSalesmanClick", 3);
					PlayerPrefs.SetInt ("marsreputationlock13", 1);
					PlayerPrefs.SetString ("marstatalreput","6000000000000");
					PlayerPrefs.SetString ("marsreputationLevel13", "0");
					marsreputationLevel [13].text=PlayerPrefs.GetString("marsreputationLevel13");
					// The stored price for slot 13 is parsed and written back unchanged in value.
					// It must already be numeric, or this step stops after slot 12 has been saved
					// as completed.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice13"));
					PlayerPrefs.SetString ("marsreputationPrice13", nextPrice.ToString ());
					marsreputationPrice[13].text=Calculations(PlayerPrefs.GetString("marsreputationPrice13"));
					// Slot 13 starts with the benefit "12KB". The suffix rule below adds the bonus
					// from marsbongBarValue0.
					PlayerPrefs.SetString ("marsreputationBenifit13", "12KB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text="Completed";
						} else {
							marsreputationBenifit [13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text="Completed";
						} else {
							marsreputationBenifit [13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text="Completed";
						} else {
							marsreputationBenifit [13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit13").Contains ("Completed")) {
							marsreputationBenifit [13].text="Completed";
						} else {
							marsreputationBenifit [13].text = PlayerPrefs.GetString ("marsreputationBenifit13") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [13].text=PlayerPrefs.GetString("marsreputationBenifit13");
					}
					// Hides the lock overlay of slot 13 and shows its benefit label.
					marsreputationLock [13].gameObject.SetActive (false);
					marsreputationBenifit [13].gameObject.SetActive (true);
					/////FOR PRESTIGE
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive(true);
				}
			}
		}
	}
}
