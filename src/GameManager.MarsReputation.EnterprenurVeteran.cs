/*
 * Two Unity button handlers buy three successive levels of reputation slots 17 and 18, paying from
 * the Mars score, which is stored in PlayerPrefs as a decimal string and compared as a BigInteger.
 * Each handler reads a per-slot click counter (0, 1 or 2) to pick the stage. It then checks the
 * score against that slot's stored price, deducts the price and rewrites the level, price and
 * benefit labels. Next it overwrites marstatalreput with a fixed value and advances the counter.
 * The third purchase of slot 17 is what sets marsreputationlock18 and reveals slot 18 here; the
 * third purchase of slot 18 does the same for slot 19. After every successful purchase the handler
 * calls marsperclickvalueOfprestiage and then marscommonReputation; when the score is too low,
 * only the store pop-up is shown and nothing is saved.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

/// <summary>
/// Handles a click on slot 17. Every effect lives in PlayerPrefs plus the label arrays at index 17
/// (and 18 on the last stage), so the UI and saved data are updated together in one call.
/// </summary>
public void marsEnterprenurClick ()
{
	
		// Unless slot 17 has been unlocked (flag set to 1), the click has no effect at all.
		if (PlayerPrefs.GetInt ("marsreputationlock17") == 1) {
			
			// The counter selects the stage: 0, 1 and 2 are the three purchases. Once it reaches
			// 3, no branch matches, so further clicks are ignored.
			if (PlayerPrefs.GetInt ("marsEnterprenurClick") == 0) {
				
				// BigInteger.Parse throws if either stored string is not a plain integer, so both
				// keys must already hold numbers before this runs.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"))) {
					
					// mynumber is a class field shared with the other handlers. The >= test above
					// keeps the result from going negative; for example, a score of 5000 and a
					// price of 1200 leave 3800.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					// The score label shows the raw digit string with an "M " prefix and is not
					// passed through Calculations the way prices are.
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					
					// Levels are kept as strings ("1", "2", "3") so the label can copy them
					// straight from PlayerPrefs.
					PlayerPrefs.SetString ("marsreputationLevel17", "1");
					marsreputationLevel [17].text = PlayerPrefs.GetString ("marsreputationLevel17");
					
					// First-stage pricing doubles the stored price; a price of 1200 becomes 2400
					// for the next purchase.
					BigInteger marsreputPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"))*2;
					PlayerPrefs.SetString ("marsreputationPrice17", marsreputPrice.ToString ()); //Price
					// The new price is saved first and then read back for display, so the label
					// always matches the stored value.
					marsreputationPrice [17].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice17"));
					
					// The benefit text for this stage is a fixed string written to PlayerPrefs
					// before the label logic reads it back.
					PlayerPrefs.SetString ("marsreputationBenifit17", "240MB");
					// marsbongBarValue0 from 1 to 4 appends a bonus of 5, 10, 15 or 20 percent to
					// the label. Any other value shows the bare text, and text containing
					// "Completed" always shows just "Completed".
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 5 % ";
						}
					} else {
						// A bar value of 0 or outside 1–4 lands here, and the stored text is shown
						// without a percentage.
						marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17");
					}
					
					// Hides indices 0 through 28, so marsreputationTransperntBox must have at
					// least 29 entries or this loop throws. Only the box for the current slot is
					// turned back on afterwards.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);	
					}
					marsreputationTransperntBox [17].gameObject.SetActive (true);
					
					// marstatalreput is replaced, not added to; each stage writes its own fixed
					// string.
					PlayerPrefs.SetString ("marstatalreput", "120000000000000000");
					
					// The counter is advanced and saved before the two recalculation calls, so
					// they run with PlayerPrefs already in the post-purchase state.
					PlayerPrefs.SetInt ("marsEnterprenurClick", 1);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();
					
				} else {
					
					// Insufficient score: only the pop-up opens, and the counter, price and score
					// stay as they were so the same stage can be retried.
					marsstorePopUp.SetActive (true);
				}

							
			} else if (PlayerPrefs.GetInt ("marsEnterprenurClick") == 1) {
				
				// Stage two repeats the score check against the price already raised by stage one.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"))) {
					// The subtraction is safe from going negative for the same reason as in stage
					// one: it only runs after the >= check passes.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					
					// Level moves to "2" and the label is refreshed from the stored value.
					PlayerPrefs.SetString ("marsreputationLevel17", "2");
					marsreputationLevel [17].text = PlayerPrefs.GetString ("marsreputationLevel17");
					
					// Second-stage pricing multiplies by 25 and then divides by 10, which is ×2.5
					// with integer truncation. For example, 2401 × 25 = 60025, and 60025 / 10 =
					// 6002.
					BigInteger marsreputprice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17")), BigInteger.Parse ("25"));
					BigInteger marsreputprice17 = BigInteger.Divide (marsreputprice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("marsreputationPrice17", marsreputprice17.ToString ());
					marsreputationPrice [17].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice17"));
					
					// The benefit for this stage is a new fixed string; the bonus-suffix logic
					// below is the same as in stage one.
					PlayerPrefs.SetString ("marsreputationBenifit17", "600MB");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17");
					}
					
					// As in stage one, every highlight box is cleared before index 17 is shown
					// again.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);	
					}
					marsreputationTransperntBox [17].gameObject.SetActive (true);
					
					// Overwritten again with this stage's fixed value.
					PlayerPrefs.SetString ("marstatalreput", "240000000000000000");
					
					// Counter goes to 2, so the next click takes the final-stage branch.
					PlayerPrefs.SetInt ("marsEnterprenurClick", 2);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();
					
				} else {
					
					// Not enough score for stage two: the pop-up opens and nothing else changes.
					marsstorePopUp.SetActive (true);
				} 
											


			} else if (PlayerPrefs.GetInt ("marsEnterprenurClick") == 2) {
				
				// Final stage of slot 17; it also unlocks and initializes slot 18.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17")))				{
					
					// Deduction is guarded by the same >= check as the earlier stages.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice17"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					
					// Level "3" marks the slot as maxed.
					PlayerPrefs.SetString ("marsreputationLevel17", "3");
					marsreputationLevel [17].text = PlayerPrefs.GetString ("marsreputationLevel17");
					
					// The price becomes the marker "-". No branch parses it afterwards because the
					// counter ends at 3, and the label shows it without Calculations since it is
					// not a number.
					PlayerPrefs.SetString ("marsreputationPrice17", "-");
					marsreputationPrice [17].text = PlayerPrefs.GetString ("marsreputationPrice17");
					
					// With the benefit set to "Completed", every bar-value branch below shows just
					// "Completed".
					PlayerPrefs.SetString ("marsreputationBenifit17", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit17").Contains ("Completed")) {
							marsreputationBenifit [17].text = "Completed";
						} else {
							marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [17].text = PlayerPrefs.GetString ("marsreputationBenifit17");
					}
					
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);	
					}
					// The highlight moves to slot 18, the newly available upgrade.
					marsreputationTransperntBox [18].gameObject.SetActive (true);
					
					
					// Counter 3 matches no branch above, so slot 17 stops responding to clicks.
					PlayerPrefs.SetInt ("marsEnterprenurClick", 3);
					
										
					// Setting this flag is what lets marsVeteranClick get past its guard.
					PlayerPrefs.SetInt ("marsreputationlock18", 1);
	
					// marstatalreput is overwritten with the fixed value for this last stage of
					// slot 17.
					PlayerPrefs.SetString ("marstatalreput", "600000000000000000");
					
					// Slot 18 starts at level "0", so its label shows no purchases yet.
					PlayerPrefs.SetString ("marsreputationLevel18", "0");
					marsreputationLevel [18].text = PlayerPrefs.GetString ("marsreputationLevel18");
				
					
					// Parsing and re-saving the slot 18 price leaves it in canonical BigInteger
					// form (for example, leading zeros or a "+" sign are dropped). It also throws
					// here if that key does not already hold an integer.
					BigInteger marsreputprice18 = BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice18"));
					
					PlayerPrefs.SetString ("marsreputationPrice18", marsreputprice18.ToString ());
					// The price is formatted for display through Calculations, the same way the
					// slot 17 price is.
					marsreputationPrice [18].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice18"));
					
					// Slot 18's first benefit text is seeded here, before it is ever bought.
					PlayerPrefs.SetString ("marsreputationBenifit18", "1.2BB");
					// The same bar-value suffix rule as above is applied, this time to slot 18's
					// label.
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18");
					}
					
					// Removing the lock overlay and showing the benefit label makes slot 18
					// visibly available.
					marsreputationLock [18].gameObject.SetActive (false);
					marsreputationBenifit [18].gameObject.SetActive (true);
					
					// The recalculations run only after slot 18's keys are written, so they see
					// both the completed slot 17 and the unlocked slot 18.
					marsperclickvalueOfprestiage ();
					marscommonReputation ();
					
				} else {
					
					// Not enough score for the final stage: the pop-up opens and slot 18 stays
					// locked.
					marsstorePopUp.SetActive (true);
				}
									
			}
		}
	}
	
/// <summary>
/// Handles a click on slot 18, following the same three stages as slot 17 but reading and writing
/// the index 18 keys and labels, and unlocking slot 19 at the end.
/// </summary>
public void marsVeteranClick ()
{

		// The guard depends on marsreputationlock18; within this file, that flag is set only by
		// the final stage of marsEnterprenurClick.
		if (PlayerPrefs.GetInt ("marsreputationlock18") == 1) {
			
			// Counter values 0, 1 and 2 select the stage; from 3 onward, clicks are ignored.
			if (PlayerPrefs.GetInt ("marsVeteranClick") == 0) {
				
				// The comparison uses the slot 18 price that was normalized when the slot was
				// unlocked.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"))) {
					
					// Updates the shared field mynumber; the >= check above keeps the result
					// non-negative.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					
					// Level moves to "1" and the label is refreshed from the stored value.
					PlayerPrefs.SetString ("marsreputationLevel18", "1");
					marsreputationLevel [18].text = PlayerPrefs.GetString ("marsreputationLevel18");
					
					// Doubling, as in slot 17's first stage: 8000 becomes 16000.
					BigInteger marsreputPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"))*2;
					PlayerPrefs.SetString ("marsreputationPrice18", marsreputPrice.ToString ()); //Price
					// The doubled price is saved, then shown through Calculations.
					marsreputationPrice [18].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice18"));
					
					// The benefit text changes as the level rises; each stage writes its own fixed
					// string.
					PlayerPrefs.SetString ("marsreputationBenifit18", "2.4BB");
					// Same bar-value bonus rule: values 1–4 add 5–20 percent, and anything else
					// shows the bare text.
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18");
					}
					
					// Clears all 29 highlight boxes and then re-shows index 18.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);	
					}
					marsreputationTransperntBox [18].gameObject.SetActive (true);
					
					// marstatalreput is overwritten with the first-stage value for slot 18.
					PlayerPrefs.SetString ("marstatalreput", "1200000000000000000");
					
					// Counter is saved before the recalculation calls, matching the order used for
					// slot 17.
					PlayerPrefs.SetInt ("marsVeteranClick", 1);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();
					
				} else {
					
					// Too little score: only the pop-up appears.
					marsstorePopUp.SetActive (true);
				}
				

			} else if (PlayerPrefs.GetInt ("marsVeteranClick") == 1) {
				
				// Stage two compares against the doubled price from stage one.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"))) {
					
					// The deduction is guarded by the >= check, the same as in stage one.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					
					// Level moves to "2" and the label is refreshed from the stored value.
					PlayerPrefs.SetString ("marsreputationLevel18", "2");
					marsreputationLevel [18].text = PlayerPrefs.GetString ("marsreputationLevel18");
					
					// ×25 then /10 gives ×2.5, rounded down; 16001 becomes 400025 / 10 = 40002.
					BigInteger marsreputprice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18")), BigInteger.Parse ("25"));
					BigInteger marsreputprice18 = BigInteger.Divide (marsreputprice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("marsreputationPrice18", marsreputprice18.ToString ());
					marsreputationPrice [18].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice18"));
					
					
					// The new benefit string is stored before the label is rebuilt from it.
					PlayerPrefs.SetString ("marsreputationBenifit18", "6BB");
					// Suffix percentages follow marsbongBarValue0 exactly as in the other stages.
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18");
					}
					
					// Clears all 29 highlight boxes and re-shows index 18.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);	
					}
					marsreputationTransperntBox [18].gameObject.SetActive (true);
					
					// marstatalreput is overwritten with the second-stage value for slot 18.
					PlayerPrefs.SetString ("marstatalreput", "2400000000000000000");
					
					// Counter goes to 2, so the next click takes the final branch.
					PlayerPrefs.SetInt ("marsVeteranClick", 2);
					marsperclickvalueOfprestiage ();
					marscommonReputation ();
									
				} else {
					
					// The pop-up appears and the stage is left unchanged for another try.
					marsstorePopUp.SetActive (true);
				}
				

			} else if (PlayerPrefs.GetInt ("marsVeteranClick") == 2) {
				
				// Final stage of slot 18; it also unlocks slot 19 in the same steps slot 17 used
				// for slot 18.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"))) {
					
					// Deduction runs only after the >= check, so the score cannot go negative.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice18"));
					PlayerPrefs.SetString ("marsgamescore", mynumber.ToString ());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					
					// Level "3" marks slot 18 as maxed.
					PlayerPrefs.SetString ("marsreputationLevel18", "3");
					marsreputationLevel [18].text = PlayerPrefs.GetString ("marsreputationLevel18");
					
					// The "-" marker replaces the numeric price and is never parsed again, because
					// the counter becomes 3.
					PlayerPrefs.SetString ("marsreputationPrice18", "-");
					marsreputationPrice [18].text = PlayerPrefs.GetString ("marsreputationPrice18");
					
					// Storing "Completed" makes every branch below show just "Completed".
					PlayerPrefs.SetString ("marsreputationBenifit18", "Completed");
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit18").Contains ("Completed")) {
							marsreputationBenifit [18].text = "Completed";
						} else {
							marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18") + " + 5 % ";
						}
					} else {
						marsreputationBenifit [18].text = PlayerPrefs.GetString ("marsreputationBenifit18");
					}
					
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox [i].gameObject.SetActive (false);	
					}
					// The highlight moves on to slot 19.
					marsreputationTransperntBox [19].gameObject.SetActive (true);
										
					// marstatalreput is overwritten with the value for this last stage of slot 18.
					PlayerPrefs.SetString ("marstatalreput", "6000000000000000000");
					
					
					// With the counter at 3, slot 18 stops responding to clicks.
					PlayerPrefs.SetInt ("marsVeteranClick", 3);
					
						
					
					// Sets the unlock flag for slot 19.
					PlayerPrefs.SetInt ("marsreputationlock19", 1);
					
										
					
					// Slot 19 starts at level "0".
					PlayerPrefs.SetString ("marsreputationLevel19", "0");
					marsreputationLevel [19].text = PlayerPrefs.GetString ("marsreputationLevel19");
					
					
					// As with slot 18, re-saving the parsed price puts it in canonical form, and
					// this throws if the stored slot 19 price is not an integer.
					BigInteger marsreputprice19 = BigInteger.Parse(PlayerPrefs.GetString ("marsreputationPrice19"));
					
					PlayerPrefs.SetString ("marsreputationPrice19", marsreputprice19.ToString ());
					// The slot 19 price is formatted through Calculations for display.
					marsreputationPrice [19].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice19"));
					
					// Seeds slot 19's first benefit text before it is ever bought.
					PlayerPrefs.SetString ("marsreputationBenifit19", "12BB");
					// The bar-value suffix is applied to slot 19's label using the same 5–20
					// percent steps.
					if (PlayerPrefs.GetInt ("marsbongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("marsreputationBenifit19").Contains ("Completed")) {
							marsreputationBenifit [19].text = "Completed";
						} else {
							marsreputationBenifit [19].text = PlayerPrefs.GetString ("marsreputationBenifit19") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("marsreputationBenifit19").Contains ("Completed")) {
							marsreputationBenifit [19].text = "Completed";
						} else {
							marsreputationBenifit [19].text = PlayerPrefs.GetString ("marsreputationBenifit19") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("marsreputationBenifit19").Contains ("Completed")) {
							marsreputationBenifit [19].text = "Completed";
						} else {
							marsreputationBenifit [19].text = PlayerPrefs.GetString ("marsreputationBenifit19") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("marsbongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("marsreputationBenifit19").Contains ("Completed")) {
							marsreputationBenifit [19].text = "Completed";
						} else {
							marsreputationBenifit [19].text = PlayerPrefs.GetString ("marsreputationBenifit19") + " + 5 % ";
						}
					} else {
						// A bar value outside 1–4 shows slot 19's benefit text without any bonus.
						marsreputationBenifit [19].text = PlayerPrefs.GetString ("marsreputationBenifit19");
					}
					
					// Hiding the lock overlay and showing the benefit label reveals slot 19.
					marsreputationLock [19].gameObject.SetActive (false);
					marsreputationBenifit [19].gameObject.SetActive (true);
					
					// The recalculations run after all slot 19 keys are written.
					marsperclickvalueOfprestiage ();
					marscommonReputation ();
					
				} else {
					
					// Without enough score, slot 18 stays at stage 2 and slot 19 stays locked.
					marsstorePopUp.SetActive (true);
				}
				
			}
		}

}

}
