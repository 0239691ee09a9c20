/*
 * Runs the purchase steps for two Mars reputation upgrades, slot 25 and slot 26, each bought up to
 * three times by button clicks. All state lives in PlayerPrefs: a per-slot step counter, the score
 * and prices as decimal strings parsed into BigInteger, and the level and benefit texts the UI
 * shows. A successful step deducts the price, advances the level, reprices or retires the slot,
 * overwrites the shared "marstatalreput" value and moves the highlight box. It then calls
 * marsperclickvalueOfprestiage followed by marscommonReputation. The third step of slot 25 unlocks
 * slot 26, and the third step of slot 26 unlocks slot 27, so the two handlers form a chain.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	#region REPUTATION_FULL_TIME_SUPPLIER

	/// <summary>
	/// Handles a click on reputation slot 25. The counter "marsFullTimeSupplierClick" picks the
	/// step: 0, 1 and 2 each have a branch that moves it to 1, 2 and 3. At 3 no branch matches, so
	/// further clicks do nothing. Because PlayerPrefs.GetInt returns 0 for a missing key, an unset
	/// counter counts as step 0.
	/// </summary>
	public void marsFullTimeSupplierClick()
	{
		// The whole handler is inert until the lock key for slot 25 holds 1; any other value,
		// including an unset key, skips every branch.
		if (PlayerPrefs.GetInt ("marsreputationlock25") == 1) {
			if (PlayerPrefs.GetInt ("marsFullTimeSupplierClick") == 0) {
			

				// Score and price are stored as strings and compared as BigInteger, so values far
				// beyond the range of long still work. The guard also keeps the subtraction below
				// from going negative. Example: a score of 5000 and a price of 2000 leave 3000.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25"));
					// The new score is saved first and the label then reads it back from
					// PlayerPrefs, so the shown value matches the stored one, prefixed with "M ".
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");


					// Level text is kept as a string and copied straight into the slot's level
					// label.
					PlayerPrefs.SetString ("marsreputationLevel25", "1");
					marsreputationLevel [25].text = PlayerPrefs.GetString ("marsreputationLevel25");

					// After the first purchase the next price is twice the one just paid; for
					// example, 1000 becomes 2000.
					BigInteger doubledPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25")) * 2;

					PlayerPrefs.SetString ("marsreputationPrice25", doubledPrice.ToString ());
					// PlayerPrefs keeps the full decimal string, which later steps parse; only the
					// label gets the result of Calculations.
					marsreputationPrice [25].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice25"));

					// The benefit string is a fixed literal for this step. The chain below picks a
					// label suffix from "marsbongBarValue0": 4, 3, 2 and 1 append +20, +15, +10
					// and +5 %, and any other value shows the text alone. "24MBB" contains no
					// "Completed", so each inner check here takes the suffix branch.
					PlayerPrefs.SetString ("marsreputationBenifit25", "24MBB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25");
					}
					// Hides the 29 highlight boxes at indices 0 to 28, so the array needs at least
					// 29 entries, then shows only this slot's box.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [25].gameObject.SetActive (true);
					// Overwrites "marstatalreput" with a literal for this step instead of adding
					// to the old value. Each later step in the chain writes a larger literal.
					PlayerPrefs.SetString ("marstatalreput", "12000000000000000000000000");
					// The counter advances only on a successful purchase and after the other
					// writes of the step, so a failed click leaves the same step to retry.
					PlayerPrefs.SetInt ("marsFullTimeSupplierClick", 1);
					// Both calls come after every PlayerPrefs write of the step, so they run
					// against the new level, price, benefit and "marstatalreput".
					marsperclickvalueOfprestiage ();
					marscommonReputation ();

				} else {
					// When the score is too low, only the store popup opens; no PlayerPrefs value
					// changes, and the step stays the same.
					marsstorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("marsFullTimeSupplierClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel25", "2");
					marsreputationLevel [25].text = PlayerPrefs.GetString ("marsreputationLevel25");

					// Raises the price by a factor of 2.5 in integer arithmetic: multiply by 25,
					// then divide by 10, which truncates. A price of 2000 becomes 50000 / 10 =
					// 5000. A price that step 0 left even divides exactly. An odd price such as
					// 1001 gives 25025 / 10 = 2502.
					BigInteger scaledPrice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (scaledPrice, BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("marsreputationPrice25", newPrice.ToString ());
					marsreputationPrice [25].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice25"));

					// As in step 0, "60MBB" has no "Completed", so the bar-value percentage is
					// appended.
					PlayerPrefs.SetString ("marsreputationBenifit25", "60MBB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25");
					}
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [25].gameObject.SetActive (true);
					// Same literal overwrite as in step 0, with twice that step's value.
					PlayerPrefs.SetString ("marstatalreput", "24000000000000000000000000");
					// Moves the counter to 2, so the next click runs the final branch.
					PlayerPrefs.SetInt ("marsFullTimeSupplierClick", 2);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();

				} else {
					marsstorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("marsFullTimeSupplierClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice25"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel25", "3");
					marsreputationLevel [25].text = PlayerPrefs.GetString ("marsreputationLevel25");

					// The price becomes "-" and its label shows that text as is, not through
					// Calculations. With the counter at 3 afterwards, no branch of this method
					// reads the price again, so this string never reaches BigInteger.Parse here.
					PlayerPrefs.SetString ("marsreputationPrice25", "-");
					marsreputationPrice [25].text = PlayerPrefs.GetString ("marsreputationPrice25");

					// The benefit is now "Completed", so for bar values 1 to 4 the inner check
					// takes the "Completed" branch. The label reads "Completed" whatever the bar
					// value.
					PlayerPrefs.SetString ("marsreputationBenifit25", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit25").Contains ("Completed")) {
							marsreputationBenifit [25].text = "Completed";
						} else {
							marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [25].text = PlayerPrefs.GetString ("marsreputationBenifit25");
					}
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 26 instead of staying on 25. It points at the
					// slot opened just below.
					marsreputationTransperntBox [26].gameObject.SetActive (true);
					PlayerPrefs.SetString ("marstatalreput", "60000000000000000000000000");
					PlayerPrefs.SetInt ("marsFullTimeSupplierClick", 3);
					// Writing 1 here is what lets marsKingpinClick act. Slot 26 then starts at
					// level "0".
					PlayerPrefs.SetInt ("marsreputationlock26", 1);
					PlayerPrefs.SetString ("marsreputationLevel26", "0");
					marsreputationLevel [26].text = PlayerPrefs.GetString ("marsreputationLevel26");

					// Slot 26's price is not computed here. The value already stored under
					// "marsreputationPrice26" is parsed and written back in canonical form. It
					// must already hold a decimal number, or Parse throws before the slot is
					// shown.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"));
					PlayerPrefs.SetString ("marsreputationPrice26", nextPrice.ToString ());
					marsreputationPrice [26].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice26"));

					// The first benefit shown for the newly opened slot, using the same bar-value
					// suffix rules as slot 25.
					PlayerPrefs.SetString ("marsreputationBenifit26", "120MBB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26");
					}
					// Hides slot 26's lock overlay and shows its benefit label, which makes the
					// unlocked slot visible.
					marsreputationLock [26].gameObject.SetActive (false);
					marsreputationBenifit [26].gameObject.SetActive (true);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();

				} else {
					marsstorePopUp.SetActive (true);
				}
			}
		}
	}

	#endregion




	#region REPUTATION_KINGPIN

	/// <summary>
	/// Same three-step flow as marsFullTimeSupplierClick, applied to slot 26 with the counter
	/// "marsKingpinClick". It is gated by "marsreputationlock26", which slot 25's final step sets
	/// to 1. When the counter reaches 3, clicks do nothing.
	/// </summary>
	public void marsKingpinClick()
	{
		if (PlayerPrefs.GetInt ("marsreputationlock26") == 1) {
			if (PlayerPrefs.GetInt ("marsKingpinClick") == 0) {
			

				// The first price compared is the value that slot 25's final step re-saved under
				// "marsreputationPrice26".
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");


					PlayerPrefs.SetString ("marsreputationLevel26", "1");
					marsreputationLevel [26].text = PlayerPrefs.GetString ("marsreputationLevel26");

					// Doubles the price as in slot 25; for example, 4000 becomes 8000.
					BigInteger doubledPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26")) * 2;

					PlayerPrefs.SetString ("marsreputationPrice26", doubledPrice.ToString ());
					marsreputationPrice [26].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice26"));

					// "240MBB" has no "Completed", so the bar-value percentage is appended.
					PlayerPrefs.SetString ("marsreputationBenifit26", "240MBB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26");
					}
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [26].gameObject.SetActive (true);
					// Continues the sequence of literal overwrites of "marstatalreput" from slot
					// 25 rather than adding to it.
					PlayerPrefs.SetString ("marstatalreput", "120000000000000000000000000");
					PlayerPrefs.SetInt ("marsKingpinClick", 1);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();

				} else {
					marsstorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("marsKingpinClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel26", "2");
					marsreputationLevel [26].text = PlayerPrefs.GetString ("marsreputationLevel26");

					// Same ×2.5 truncating step as slot 25: 8000 × 25 = 200000, and 200000 / 10 =
					// 20000.
					BigInteger scaledPrice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (scaledPrice, BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("marsreputationPrice26", newPrice.ToString ());
					marsreputationPrice [26].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice26"));

					// The benefit text for level 2 of slot 26, shown with the bar-value suffix.
					PlayerPrefs.SetString ("marsreputationBenifit26", "600MBB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26");
					}
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					marsreputationTransperntBox [26].gameObject.SetActive (true);
					PlayerPrefs.SetString ("marstatalreput", "240000000000000000000000000");
					// Moves the counter to 2, so the next click runs the final branch.
					PlayerPrefs.SetInt ("marsKingpinClick", 2);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();

				} else {
					marsstorePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("marsKingpinClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice26"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

					PlayerPrefs.SetString ("marsreputationLevel26", "3");
					marsreputationLevel [26].text = PlayerPrefs.GetString ("marsreputationLevel26");

					// The price is retired as "-" and shown without formatting. The counter then
					// becomes 3, so this method never parses it.
					PlayerPrefs.SetString ("marsreputationPrice26", "-");
					marsreputationPrice [26].text = PlayerPrefs.GetString ("marsreputationPrice26");

					// The "Completed" benefit makes the label read "Completed" regardless of the
					// bar value.
					PlayerPrefs.SetString ("marsreputationBenifit26", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit26").Contains ("Completed")) {
							marsreputationBenifit [26].text = "Completed";
						} else {
							marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [26].text = PlayerPrefs.GetString ("marsreputationBenifit26");
					}
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 27, the slot opened below.
					marsreputationTransperntBox [27].gameObject.SetActive (true);
					PlayerPrefs.SetString ("marstatalreput", "600000000000000000000000000");
					PlayerPrefs.SetInt ("marsKingpinClick", 3);
					// Sets slot 27's lock to 1 and starts its level at "0", mirroring how slot 26
					// was opened.
					PlayerPrefs.SetInt ("marsreputationlock27", 1);
					PlayerPrefs.SetString ("marsreputationLevel27", "0");
					marsreputationLevel [27].text = PlayerPrefs.GetString ("marsreputationLevel27");

					// Slot 27's stored price is parsed and written back unchanged. It must already
					// be a decimal string, or Parse throws.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice27"));
					PlayerPrefs.SetString ("marsreputationPrice27", nextPrice.ToString ());
					marsreputationPrice [27].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice27"));


					// "1.2BBB" is only a display string; this method never parses it as a number.
					PlayerPrefs.SetString ("marsreputationBenifit27", "1.2BBB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit27").Contains ("Completed")) {
							marsreputationBenifit [27].text = "Completed";
						} else {
							marsreputationBenifit [27].text = PlayerPrefs.GetString ("marsreputationBenifit27") + " + 20 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit27").Contains ("Completed")) {
							marsreputationBenifit [27].text = "Completed";
						} else {
							marsreputationBenifit [27].text = PlayerPrefs.GetString ("marsreputationBenifit27") + " + 15 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit27").Contains ("Completed")) {
							marsreputationBenifit [27].text = "Completed";
						} else {
							marsreputationBenifit [27].text = PlayerPrefs.GetString ("marsreputationBenifit27") + " + 10 % "; 
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit27").Contains ("Completed")) {
							marsreputationBenifit [27].text = "Completed";
						} else {
							marsreputationBenifit [27].text = PlayerPrefs.GetString ("marsreputationBenifit27") + " + 5 % "; 
						}
					} else {
						marsreputationBenifit [27].text = PlayerPrefs.GetString ("marsreputationBenifit27");
					}
					// Reveals slot 27 by hiding its lock overlay and showing its benefit label.
					marsreputationLock [27].gameObject.SetActive (false);
					marsreputationBenifit [27].gameObject.SetActive (true);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();

				} else {
					// When the score is too low, only the store popup opens, and slot 26 stays at
					// step 2.
					marsstorePopUp.SetActive (true);
				}
			}
		}
	}
	#endregion


}
