/*
 * Runs the purchase flow for two reputation slots, 14 and 15, of the reputation UI arrays, keeping
 * every value in PlayerPrefs as strings or ints. Each handler reads its own click counter (0, 1 or
 * 2) to pick a stage, checks that "gamescore" covers the slot's price, deducts it, and advances
 * the level, price, benefit label and "tatalreput". The third purchase of a slot finishes it and
 * opens the next one by setting its lock flag, level 0 and benefit text. This is how slot 14 opens
 * slot 15, and slot 15 opens slot 16, so EliteGrowerClick does nothing until SmallTimeGrowerClick
 * has reached its last stage. Every successful stage ends with perclickvalueOfprestiage followed
 * by commonReputation, while a shortfall only opens storePopUp.
 */
using UnityEngine;
using System;
using System.Numerics;

using UnityEngine.Advertisements;
using System.Security.Policy;

using SgLib;
using System.Xml.Serialization;

public partial class GameManager : MonoBehaviour{

	#region Reputation
	/* Reputation Buttons */
	public void SmallTimeGrowerClick()
	{
		// The click does nothing at all unless slot 14's lock flag is exactly 1;
		// PlayerPrefs.GetInt returns 0 for a missing key, so an unset flag also keeps the slot
		// inert.
		if (PlayerPrefs.GetInt ("reputationlock14") == 1) {
			// The stage comes from the saved "SmallTimeGrowerClick" counter. Only 0, 1 and 2 have
			// branches, so once the last stage stores 3, further clicks fall through every branch
			// and change nothing.
			if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 0) {

				// Money and prices are held as decimal strings and compared as BigInteger, so
				// values far beyond long range still work; BigInteger.Parse throws a
				// FormatException if either stored string is not an integer.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"))) {
					// The check above guarantees this difference is zero or more. It is kept in
					// the shared field mynumber and then saved back as the new "gamescore" string.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// The score label shows the raw digit string with a "$ " prefix, while price
					// labels go through Calculations for display.
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

					PlayerPrefs.SetString ("reputationLevel14", "1");
					reputationLevel [14].text = PlayerPrefs.GetString ("reputationLevel14");

					// After the first purchase the price doubles, for example 1000 becomes 2000.
					// That new value is what the stage-1 branch charges.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14")) * 2;
					PlayerPrefs.SetString ("reputationPrice14", nextPrice.ToString ());
					reputationPrice [14].text = Calculations (PlayerPrefs.GetString ("reputationPrice14"));

					// The stored benefit text advances to the label for the next level before the
					// display text is built from it.
					PlayerPrefs.SetString ("reputationBenifit14", "200KB");

					// The bonus suffix depends on "bongBarValue0": 4 adds " + 20 % ", 3 adds " +
					// 15 % ", 2 adds " + 10 % ", 1 adds " + 5 % ", and any other value shows the
					// plain text. For example, a value of 3 shows "200KB + 15 % ".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 5 % ";
						}
					} else {
						reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14");
					}



					// Every one of the 29 highlight boxes is switched off before this slot's box
					// is switched on, so exactly one box stays highlighted. The
					// reputationTransperntBox array must hold at least 29 entries or this loop
					// throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false); /* box ckick animation */

					}
					reputationTransperntBox [14].gameObject.SetActive (true);
					// "tatalreput" is overwritten with a fixed literal for each stage, not added
					// to. Across the six stages of the two slots it goes 10^14, 2×10^14, 5×10^14,
					// 10^15, 2×10^15, 5×10^15.
					PlayerPrefs.SetString ("tatalreput", "100000000000000");
					// The counter advances only inside the affordable branch, so a failed purchase
					// leaves the stage unchanged and the same price is charged on the next try.
					PlayerPrefs.SetInt ("SmallTimeGrowerClick", 1);


					// These two calls come after all of this stage's PlayerPrefs writes, so
					// anything they read from PlayerPrefs already reflects the new score, level,
					// price and "tatalreput".
					perclickvalueOfprestiage ();
					commonReputation ();
				} else {
					// With too little money nothing is saved or deducted; only the store popup is
					// shown.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 1) {

				// Stage 1 is the second purchase. It charges the price that stage 0 doubled.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

					PlayerPrefs.SetString ("reputationLevel14", "2");
					reputationLevel [14].text = PlayerPrefs.GetString ("reputationLevel14");

					// The second price step multiplies by 25 and then divides by 10 with
					// BigInteger integer division, which is a ×2.5 step that truncates. For
					// example, 2000 becomes 5000, and 1001 becomes 25025 / 10 = 2502.
					BigInteger mynumberFirst = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14")), BigInteger.Parse ("25"));

					BigInteger mynumberSecond = BigInteger.Divide (mynumberFirst, BigInteger.Parse ("10"));


					PlayerPrefs.SetString ("reputationPrice14", mynumberSecond.ToString ());
					reputationPrice [14].text = Calculations (PlayerPrefs.GetString ("reputationPrice14"));

					// The benefit label moves on to the level-2 text before the bonus suffix is
					// appended.
					PlayerPrefs.SetString ("reputationBenifit14", "500KB");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 5 % ";
						}
					} else {
						reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false); /* box ckick animation */

					}
					reputationTransperntBox [14].gameObject.SetActive (true);
					// Same fixed overwrite as in stage 0, now for level 2.
					PlayerPrefs.SetString ("tatalreput", "200000000000000");
					PlayerPrefs.SetInt ("SmallTimeGrowerClick", 2);


					perclickvalueOfprestiage ();
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 2) {

				// Stage 2 is the final purchase of slot 14. It also unlocks slot 15 below.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

					PlayerPrefs.SetString ("reputationLevel14", "3");
					reputationLevel [14].text = PlayerPrefs.GetString ("reputationLevel14");

					// The price becomes "-" and is shown directly, bypassing Calculations. It is
					// never parsed again by this handler, because the counter moves past the last
					// branch.
					PlayerPrefs.SetString ("reputationPrice14", "-");
					reputationPrice [14].text = PlayerPrefs.GetString ("reputationPrice14");

					// With the benefit stored as "Completed", every "bongBarValue0" case,
					// including the plain fallback, displays just "Completed".
					PlayerPrefs.SetString ("reputationBenifit14", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed")) {
							reputationBenifit [14].text = "Completed";
						} else {
							reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14") + " + 5 % ";
						}
					} else {
						reputationBenifit [14].text = PlayerPrefs.GetString ("reputationBenifit14");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false); /* box ckick animation */

					}
					// The highlight moves to slot 15, the slot being opened, rather than staying
					// on slot 14.
					reputationTransperntBox [15].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000000000000");
					PlayerPrefs.SetInt ("SmallTimeGrowerClick", 3);
					// Setting slot 15's lock flag to 1 is what lets EliteGrowerClick start
					// responding.
					PlayerPrefs.SetInt ("reputationlock15", 1);

					// The new slot starts at level 0, so its first purchase is the
					// EliteGrowerClick stage-0 branch.
					PlayerPrefs.SetString ("reputationLevel15", "0");
					reputationLevel [15].text = PlayerPrefs.GetString ("reputationLevel15");

					// The stored price for slot 15 is not changed here, only parsed and written
					// back. The round trip rewrites it in canonical BigInteger form (for example
					// "007" becomes "7") and throws if it is not an integer.
					BigInteger unlockPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
					PlayerPrefs.SetString ("reputationPrice15", unlockPrice.ToString ());
					reputationPrice [15].text = Calculations (PlayerPrefs.GetString ("reputationPrice15"));

					// Slot 15's starting benefit text. It is decorated with the same
					// "bongBarValue0" bonus suffix as slot 14.
					PlayerPrefs.SetString ("reputationBenifit15", "1MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}
					// The lock overlay of slot 15 is hidden and its benefit label is shown, so the
					// newly opened slot looks purchasable.
					reputationLock [15].gameObject.SetActive (false);
					reputationBenifit [15].gameObject.SetActive (true);

					// The refresh calls run after slot 15's prefs are written, so they see both
					// the completed slot 14 and the opened slot 15.
					perclickvalueOfprestiage ();
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Same three-stage flow as SmallTimeGrowerClick, applied to slot 15 with the
	/// "EliteGrowerClick" counter; its last stage opens slot 16.
	/// </summary>
	public void EliteGrowerClick()
	{
		// The handler stays inert until slot 15's lock flag is 1, and the only write of that flag
		// shown here is the final stage of SmallTimeGrowerClick.
		if (PlayerPrefs.GetInt ("reputationlock15") == 1) {
			if (PlayerPrefs.GetInt ("EliteGrowerClick") == 0) {

				// The price charged here is whatever slot 15's price key holds after
				// SmallTimeGrowerClick normalised it.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

					PlayerPrefs.SetString ("reputationLevel15", "1");
					reputationLevel [15].text = PlayerPrefs.GetString ("reputationLevel15");

					// First price step for slot 15: doubling, for example 4000 becomes 8000.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15")) * 2;
					PlayerPrefs.SetString ("reputationPrice15", nextPrice.ToString ());
					reputationPrice [15].text = Calculations (PlayerPrefs.GetString ("reputationPrice15"));

					// The level-1 benefit text for slot 15 is stored before the suffix logic reads
					// it back.
					PlayerPrefs.SetString ("reputationBenifit15", "2MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}



					// The same single-highlight reset as in slot 14; slot 15's own box is lit
					// afterwards.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false); /* box ckick animation */

					}
					reputationTransperntBox [15].gameObject.SetActive (true);
					// Overwrites "tatalreput" with the next fixed literal in the sequence, 10^15.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000");
					// The counter advances only after a successful purchase, so a shortfall leaves
					// the stage unchanged.
					PlayerPrefs.SetInt ("EliteGrowerClick", 1);


					perclickvalueOfprestiage ();
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("EliteGrowerClick") == 1) {

				// Stage 1 of slot 15 charges the doubled price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

					PlayerPrefs.SetString ("reputationLevel15", "2");
					reputationLevel [15].text = PlayerPrefs.GetString ("reputationLevel15");

					// The same ×25 ÷10 truncating step as slot 14, for example 8000 becomes 20000,
					// and 8001 becomes 200025 / 10 = 20002.
					BigInteger mynumberFirst = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15")), BigInteger.Parse ("25"));

					BigInteger mynumberSecond = BigInteger.Divide (mynumberFirst, BigInteger.Parse ("10"));


					PlayerPrefs.SetString ("reputationPrice15", mynumberSecond.ToString ());
					reputationPrice [15].text = Calculations (PlayerPrefs.GetString ("reputationPrice15"));

					// The level-2 benefit text for slot 15.
					PlayerPrefs.SetString ("reputationBenifit15", "5MB");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false); /* box ckick animation */

					}
					reputationTransperntBox [15].gameObject.SetActive (true);
					// "tatalreput" becomes 2×10^15, again replacing the previous value.
					PlayerPrefs.SetString ("tatalreput", "2000000000000000");
					PlayerPrefs.SetInt ("EliteGrowerClick", 2);


					perclickvalueOfprestiage ();
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("EliteGrowerClick") == 2) {

				// Stage 2 of slot 15 is the last purchase and opens slot 16.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"))) {
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

					PlayerPrefs.SetString ("reputationLevel15", "3");
					reputationLevel [15].text = PlayerPrefs.GetString ("reputationLevel15");

					// The price is replaced by "-" for display only. No later branch of this
					// handler parses it, because the counter moves to 3.
					PlayerPrefs.SetString ("reputationPrice15", "-");
					reputationPrice [15].text = PlayerPrefs.GetString ("reputationPrice15");

					// A stored "Completed" makes every suffix branch show only "Completed".
					PlayerPrefs.SetString ("reputationBenifit15", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit15").Contains ("Completed")) {
							reputationBenifit [15].text = "Completed";
						} else {
							reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15") + " + 5 % ";
						}
					} else {
						reputationBenifit [15].text = PlayerPrefs.GetString ("reputationBenifit15");
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false); /* box ckick animation */

					}
					// The highlight jumps to slot 16, which this stage opens.
					reputationTransperntBox [16].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "5000000000000000");
					PlayerPrefs.SetInt ("EliteGrowerClick", 3);
					// Slot 16's lock flag is set to 1, so whatever handler checks
					// "reputationlock16" can now respond.
					PlayerPrefs.SetInt ("reputationlock16", 1);

					// Slot 16 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel16", "0");
					reputationLevel [16].text = PlayerPrefs.GetString ("reputationLevel16");

					// Slot 16's existing price is parsed and re-saved in canonical form. A
					// non-integer value here throws before the lock overlay is hidden, even though
					// the lock flag is already saved.
					BigInteger unlockPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16"));
					PlayerPrefs.SetString ("reputationPrice16", unlockPrice.ToString ());
					reputationPrice [16].text = Calculations (PlayerPrefs.GetString ("reputationPrice16"));

					// Slot 16's starting benefit text, decorated by the same "bongBarValue0"
					// mapping.
					PlayerPrefs.SetString ("reputationBenifit16", "10MB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("Completed")) {
							reputationBenifit [16].text = "Completed";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("Completed")) {
							reputationBenifit [16].text = "Completed";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("Completed")) {
							reputationBenifit [16].text = "Completed";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit16").Contains ("Completed")) {
							reputationBenifit [16].text = "Completed";
						} else {
							reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16") + " + 5 % ";
						}
					} else {
						reputationBenifit [16].text = PlayerPrefs.GetString ("reputationBenifit16");
					}
					// The lock overlay of slot 16 is hidden and its benefit label is revealed,
					// matching what slot 14's last stage does for slot 15.
					reputationLock [16].gameObject.SetActive (false);
					reputationBenifit [16].gameObject.SetActive (true);

					// The refresh runs once all of slot 15's completion and slot 16's opening
					// values are stored.
					perclickvalueOfprestiage ();
					commonReputation ();
				} else {
					// A shortfall at the final stage leaves slot 16 locked and only opens the
					// store popup.
					storePopUp.SetActive (true);
				}
			}
		}
	}

	#endregion
}
