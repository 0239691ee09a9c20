/*
 * Runs the purchase flow for the first two Mars reputation slots. Each slot is a three-step
 * upgrade whose progress is kept in a PlayerPrefs counter that advances from 0 to 1, 2 and then 3.
 * A click on an unlocked slot compares the saved score with the slot's saved price. On success it
 * deducts the price, writes the new level, price, benefit and a reputation figure back to
 * PlayerPrefs, refreshes the matching labels and highlights one transparent box, then calls
 * marsperclickvalueOfprestiage and marscommonReputation. On failure it only shows the store
 * pop-up. The last step of a slot retires it and unlocks the next, so slot 2 opens only after slot
 * 1 is complete, and slot 3 only after slot 2.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Advances slot 1 by one step per successful click, choosing the step from the saved
	/// marsJunkieClick value; once that value reaches 3 no branch matches and clicks do nothing.
	/// </summary>
	public void marsJunkieClick () {

		// Slot 1 acts only when its lock flag is exactly 1; any other value, including the default
		// 0 when the key is missing, skips the handler without even showing the store pop-up.
		if (PlayerPrefs.GetInt ("marsreputationlock1") == 1) {
			
			if (PlayerPrefs.GetInt ("marsJunkieClick") == 0) {
				
				// Score and price are saved as decimal strings and parsed on each access, so
				// values beyond the range of long still compare correctly; a saved string that is
				// not an integer makes Parse throw before anything is written.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1"))) {

					// The difference goes through the shared mynumber field before it is saved as
					// a string, and the check above keeps it from going negative.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
					// The score label shows the raw digit string after an M prefix, while the
					// prices below are passed through Calculations before display.
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel1", "1");
					marsreputationLevel [1].text = PlayerPrefs.GetString ("marsreputationLevel1");

					// The first step doubles the price charged by the next step, for example 100
					// becomes 200.
					BigInteger item1 = BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1")) * 2;
					PlayerPrefs.SetString ("marsreputationPrice1", item1.ToString());
					marsreputationPrice [1].text = Calculations(PlayerPrefs.GetString ("marsreputationPrice1"));
					
					// The new benefit is saved before it is displayed, so the display branches
					// below read this value and not the previous one.
					PlayerPrefs.SetString ("marsreputationBenifit1", "24");
					// The suffix depends on marsbongBarValue0: 4, 3, 2 and 1 append 20, 15, 10 and
					// 5 percent, and any other value, including 0, shows the bare figure; with 24
					// saved and a value of 3 the label reads "24 + 15 % ".
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						// The Completed test succeeds only on the final step, where the benefit
						// string is set to Completed; on this step the numeric suffix branch is
						// always taken.
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1");
					}

					// All 29 transparent boxes are hidden first so that exactly one ends up
					// visible; this requires the array to hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// While slot 1 still has steps left, its own box stays highlighted.
					marsreputationTransperntBox [1].gameObject.SetActive (true);
					
					// Across the three steps of this slot, marstatalreput is set to 12, 24 and 60,
					// each step storing the benefit that the previous step left displayed (24 is
					// shown after this step and stored by the next).
					PlayerPrefs.SetString ("marstatalreput", "12");

					// The counter advances only after every other key of this step is written, so
					// a Parse failure above leaves the slot on its current step.
					PlayerPrefs.SetInt ("marsJunkieClick", 1);
					// Both follow-up methods run last, after every key for this step has been
					// saved.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					// An unaffordable click saves nothing and only opens the store pop-up.
					marsstorePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("marsJunkieClick") == 1) {
				
				// The second step charges the doubled price saved by the first step.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1"))) {

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel1", "2");
					marsreputationLevel [1].text = PlayerPrefs.GetString ("marsreputationLevel1");

					// The second step raises the price 2.5 times in integer arithmetic by
					// multiplying by 25 and then dividing by 10, which truncates; a price produced
					// by the earlier doubling is even, so the result is exact, for example 200 ×
					// 25 = 5000 and 5000 / 10 = 500.
					BigInteger decimalResult = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1")),BigInteger.Parse("25"));
					BigInteger item1 = BigInteger.Divide(decimalResult, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("marsreputationPrice1", item1.ToString());
					marsreputationPrice [1].text = Calculations(PlayerPrefs.GetString ("marsreputationPrice1"));

					// The benefit rises from 24 to 60 on this step.
					PlayerPrefs.SetString ("marsreputationBenifit1", "60");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1");
					}

					for (int i = 0; i < 29; i++) {

						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [1].gameObject.SetActive (true);
					
					// Stores 24, the benefit displayed after the first step.
					PlayerPrefs.SetString ("marstatalreput", "24");

					PlayerPrefs.SetInt ("marsJunkieClick", 2);
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("marsJunkieClick") == 2) {
				
				// The final step still charges the price set by the second step, then retires slot
				// 1 and unlocks slot 2.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1"))) {

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice1"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel1", "3");
					marsreputationLevel [1].text = PlayerPrefs.GetString ("marsreputationLevel1");

					// The price becomes "-" and is shown as-is, not through Calculations; it is
					// never parsed again because no branch handles a counter value of 3.
					PlayerPrefs.SetString ("marsreputationPrice1", "-");
					marsreputationPrice [1].text = PlayerPrefs.GetString ("marsreputationPrice1");

					// With the benefit saved as Completed, every branch below, including the final
					// else, shows Completed whatever marsbongBarValue0 holds.
					PlayerPrefs.SetString ("marsreputationBenifit1", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit1").Contains ("Completed")) {
							marsreputationBenifit [1].text = "Completed";
						} else {
							marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [1].text = PlayerPrefs.GetString ("marsreputationBenifit1");
					}

					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 2, the slot being unlocked, instead of box 1.
					marsreputationTransperntBox [2].gameObject.SetActive (true);

					// Stores 60, the benefit displayed after the second step.
					PlayerPrefs.SetString ("marstatalreput", "60");

					// A counter value of 3 ends slot 1, and later clicks match no branch.
					PlayerPrefs.SetInt ("marsJunkieClick", 3);

					// Setting this flag to 1 is what lets marsLocalHippyClick act on slot 2.
					PlayerPrefs.SetInt ("marsreputationlock2", 1);

					// Slot 2 starts at level 0, and its own handler later raises it to 1, 2 and 3.
					PlayerPrefs.SetString ("marsreputationLevel2", "0");
					marsreputationLevel [2].text = PlayerPrefs.GetString ("marsreputationLevel2");

					// The slot 2 price keeps its value here: it is parsed and written back, which
					// saves it in BigInteger's canonical digit form and throws if the saved value
					// is not an integer.
					BigInteger item1 = BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2")) ;
					PlayerPrefs.SetString ("marsreputationPrice2", item1.ToString());
					marsreputationPrice [2].text = Calculations(PlayerPrefs.GetString ("marsreputationPrice2"));

					// Slot 2's opening benefit is 120, which the first step of marsLocalHippyClick
					// later stores in marstatalreput.
					PlayerPrefs.SetString ("marsreputationBenifit2", "120");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2");
					}

					// Hiding the lock cover and showing the benefit label makes slot 2 visibly
					// available.
					marsreputationLock [2].gameObject.SetActive (false);
					marsreputationBenifit [2].gameObject.SetActive (true);
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive (true);
				}
			}
		
		} 
	}
		

	/// <summary>
	/// Mirrors marsJunkieClick for slot 2, using the marsLocalHippyClick counter, the lock2 flag
	/// and price2, and on its last step unlocks slot 3.
	/// </summary>
	public void marsLocalHippyClick () {

		// This flag becomes 1 only through the final step of marsJunkieClick.
		if (PlayerPrefs.GetInt ("marsreputationlock2") == 1) {
			
			// Slot 2's steps follow the same pattern: step 0 doubles the price, step 1 multiplies
			// it by 2.5, and step 2 completes the slot.
			if (PlayerPrefs.GetInt ("marsLocalHippyClick") == 0) {
				
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2"))) {

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel2", "1");
					marsreputationLevel [2].text = PlayerPrefs.GetString ("marsreputationLevel2");

					// Doubles slot 2's price, for example 150 becomes 300.
					BigInteger item1 = BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2")) * 2;
					PlayerPrefs.SetString ("marsreputationPrice2", item1.ToString());
					marsreputationPrice [2].text = Calculations(PlayerPrefs.GetString ("marsreputationPrice2"));

					// 240 is twice the opening 120; with marsbongBarValue0 at 4 the label reads
					// "240 + 20 % ".
					PlayerPrefs.SetString ("marsreputationBenifit2", "240");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2");
					}

					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [2].gameObject.SetActive (true);

					// Stores 120, the benefit shown before this step.
					PlayerPrefs.SetString ("marstatalreput", "120");

					PlayerPrefs.SetInt ("marsLocalHippyClick", 1);
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("marsLocalHippyClick") == 1) {
				
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2"))) {

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel2", "2");
					marsreputationLevel [2].text = PlayerPrefs.GetString ("marsreputationLevel2");

					// This is the same ×25 then ÷10 step as for slot 1, so 300 becomes 7500 / 10 =
					// 750.
					BigInteger decimalResult = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2")),BigInteger.Parse("25"));
					BigInteger item1 = BigInteger.Divide(decimalResult, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("marsreputationPrice2", item1.ToString());
					marsreputationPrice [2].text = Calculations(PlayerPrefs.GetString ("marsreputationPrice2"));

					// The benefit becomes 600, which the final step stores in marstatalreput.
					PlayerPrefs.SetString ("marsreputationBenifit2", "600");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2");
					}

					for (int i = 0; i < 29; i++) {

						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [2].gameObject.SetActive (true);

					PlayerPrefs.SetString ("marstatalreput", "240");

					PlayerPrefs.SetInt ("marsLocalHippyClick", 2);
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					marsstorePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("marsLocalHippyClick") == 2) {
				
				// The final step for slot 2 works like slot 1's: it retires this slot, highlights
				// box 3 and unlocks slot 3.
				if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2"))) {

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice2"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel2", "3");
					marsreputationLevel [2].text = PlayerPrefs.GetString ("marsreputationLevel2");

					// As with slot 1, the "-" price is stored as text and never parsed, since a
					// counter value of 3 has no branch.
					PlayerPrefs.SetString ("marsreputationPrice2", "-");
					marsreputationPrice [2].text = PlayerPrefs.GetString ("marsreputationPrice2");

					PlayerPrefs.SetString ("marsreputationBenifit2", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit2").Contains ("Completed")) {
							marsreputationBenifit [2].text = "Completed";
						} else {
							marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [2].text = PlayerPrefs.GetString ("marsreputationBenifit2");
					}

					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight passes to box 3, the slot just unlocked.
					marsreputationTransperntBox [3].gameObject.SetActive (true);

					PlayerPrefs.SetString ("marstatalreput", "600");

					PlayerPrefs.SetInt ("marsLocalHippyClick", 3);

					// Sets the lock flag for slot 3 to 1.
					PlayerPrefs.SetInt ("marsreputationlock3", 1);

					PlayerPrefs.SetString ("marsreputationLevel3", "0");
					marsreputationLevel [3].text = PlayerPrefs.GetString ("marsreputationLevel3");

					// Price3 is only normalised and displayed here, not scaled.
					BigInteger item1 = BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice3")) ;
					PlayerPrefs.SetString ("marsreputationPrice3", item1.ToString());
					marsreputationPrice [3].text = Calculations(PlayerPrefs.GetString ("marsreputationPrice3"));
					
					// Slot 3's opening benefit is saved already formatted, with a K suffix,
					// instead of as plain digits like the benefits above.
					PlayerPrefs.SetString ("marsreputationBenifit3", "1.20K");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit3").Contains ("Completed")) {
							marsreputationBenifit [3].text = "Completed";
						} else {
							marsreputationBenifit [3].text = PlayerPrefs.GetString ("marsreputationBenifit3") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit3").Contains ("Completed")) {
							marsreputationBenifit [3].text = "Completed";
						} else {
							marsreputationBenifit [3].text = PlayerPrefs.GetString ("marsreputationBenifit3") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit3").Contains ("Completed")) {
							marsreputationBenifit [3].text = "Completed";
						} else {
							marsreputationBenifit [3].text = PlayerPrefs.GetString ("marsreputationBenifit3") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit3").Contains ("Completed")) {
							marsreputationBenifit [3].text = "Completed";
						} else {
							marsreputationBenifit [3].text = PlayerPrefs.GetString ("marsreputationBenifit3") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [3].text = PlayerPrefs.GetString ("marsreputationBenifit3");
					}

					// Reveals slot 3 in the same way slot 2 was revealed.
					marsreputationLock [3].gameObject.SetActive (false);
					marsreputationBenifit [3].gameObject.SetActive (true);
					// As in every successful step, the follow-up calls come after all saves.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				} else {
					// With too little score, nothing is saved and slot 3 stays locked.
					marsstorePopUp.SetActive (true);
				}
			}
		} 
	}
}
