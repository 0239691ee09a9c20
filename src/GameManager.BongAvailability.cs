/*
 * Decides, from the saved score and a set of saved flags, whether the bong button
 * (`bongActiveDeactive`) is shown, and whether the prestige popup opens. All state lives in
 * PlayerPrefs. The string `gamescore` is parsed as a `BigInteger`. The int `bongReset` holds the
 * current stage, 0 to 4. Each stage has a chain of tiers, each guarded by a `restartNClick` flag
 * that this method only reads, and a `restartClickN` flag that it writes so the popup opens once
 * per tier. When every guard flag of a stage reads 1, the stage counter is raised, and the next
 * stage's tiers are checked in the same call.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Runs the stage blocks in order 0 to 4, with a promotion check after each of stages 0 to 3.
	/// Every comparison re-reads and re-parses `gamescore`, so a value that `BigInteger.Parse`
	/// rejects throws and ends the call. A score of 0 or below matches no branch in any stage, so
	/// the button's active state is left as it was. Because a promotion is followed at once by the
	/// next stage's block, one call can pass through several stages. When it does, the last
	/// `SetActive` call made wins.
	/// </summary>
	public void checkForBongAvailabel ()
	{
		// `GetInt` returns 0 for a missing key, so a player with no saved stage starts here in
		// stage 0.
		if (PlayerPrefs.GetInt ("bongReset") == 0) {
			// Stage 0 has eight tiers, numbered 8 down to 1. The else-if chain picks the first
			// tier whose guard flag is still 0 and whose upper bound is above the score. Example
			// with all flags 0: a score of 500 lands here (500 < 100000000) but fails the 1000
			// threshold, so the button is hidden. A score of 5000000000 fails this upper bound, so
			// it falls through to tier 7.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000") && PlayerPrefs.GetInt("restart8Click")==0) {

						// The lower threshold of this tier. A score inside the window but not
						// above it hides the button rather than leaving it on.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000")) {
								// Enabled on every call while the score stays in this tier's
								// window, even after the popup has already been shown.
								bongActiveDeactive.SetActive (true);

								// `restartClick8` records that the popup for this tier has been
								// shown. It is a separate key from the `restart8Click` guard
								// above, and only the guard decides which tier is active.
								if (PlayerPrefs.GetInt ("restartClick8") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										// Written after the popup is opened, so later calls in
										// this tier skip the popup but still enable the button.
										PlayerPrefs.SetInt ("restartClick8", 1);
								}
						} else {
								// Reached when the score is positive but at or below 1000 while
								// tier 8 is the active tier.
								bongActiveDeactive.SetActive (false);
						}
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart7Click")==0) {

						// Tier 7's lower threshold is the same value as tier 8's upper bound.
						// Example: a score of 5000000000 with both guards at 0 skips tier 8 and is
						// above 100000000 here, so the button shows and, if `restartClick7` is 0,
						// the popup opens.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000")) {
								bongActiveDeactive.SetActive (true);
								if (PlayerPrefs.GetInt ("restartClick7") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick7", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000") && PlayerPrefs.GetInt("restart6Click")==0) {

						// Tier 6 follows the same pattern: its threshold repeats tier 7's upper
						// bound. It is reached when tier 7's guard is already 1, or when the score
						// is at or above tier 7's upper bound.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000")) {
								bongActiveDeactive.SetActive (true);

								if (PlayerPrefs.GetInt ("restartClick6") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick6", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000000000")  && PlayerPrefs.GetInt("restart5Click")==0) {

						// Tier 5 is reached only when every earlier guard in the chain is set, or
						// when the score is too high for their windows.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000")) {
								bongActiveDeactive.SetActive (true);
								if (PlayerPrefs.GetInt ("restartClick5") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick5", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart4Click")==0) {

						// Tier 4 threshold. The popup for this tier is tracked by `restartClick4`.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000000000")) {
								bongActiveDeactive.SetActive (true);
								if (PlayerPrefs.GetInt ("restartClick4") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick4", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000000000000000000") && PlayerPrefs.GetInt("restart3Click")==0) {

						// Tier 3 threshold. Each string compared here is parsed anew on every
						// call.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000000000")) {
								bongActiveDeactive.SetActive (true);
								if (PlayerPrefs.GetInt ("restartClick3") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick3", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click")==0) {

						// Tier 2 is the last stage-0 tier that still has an upper bound on its
						// window.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000000000000000000")) {
								bongActiveDeactive.SetActive (true);
								if (PlayerPrefs.GetInt ("restartClick2") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick2", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0")  && PlayerPrefs.GetInt("restart1Click")==0) {

						// Tier 1 has no upper bound, so any positive score reaches it once tiers 8
						// to 2 are guarded off. Only a score above this last threshold shows the
						// button.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000000000000000000000000")) {
								bongActiveDeactive.SetActive (true);
								if (PlayerPrefs.GetInt ("restartClick1") == 0) {
										promtAtBongPopup ();
										presstigePopUP.SetActive (true);
										PlayerPrefs.SetInt ("restartClick1", 1);
								}
						} else {
								bongActiveDeactive.SetActive (false);
						}

				}
		}
		// This check runs whatever the current stage is. So a stage already at 2 or higher is
		// rewritten to 1 here whenever all eight stage-0 guards read 1. The later promotion checks
		// then raise it again, but only if their own guard sets are also all 1.
		if (PlayerPrefs.GetInt("restart1Click")==1 && PlayerPrefs.GetInt("restart2Click")==1 && PlayerPrefs.GetInt("restart3Click")==1 && PlayerPrefs.GetInt("restart4Click")==1 && PlayerPrefs.GetInt("restart5Click")==1 && PlayerPrefs.GetInt("restart6Click")==1 && PlayerPrefs.GetInt("restart7Click")==1 && PlayerPrefs.GetInt("restart8Click")==1) {
			// The stage-1 block below runs straight away in this same call with the new value.
			PlayerPrefs.SetInt("bongReset",1);
		}
		// Stage 1 has seven tiers, 15 down to 9, with the same branch shape as stage 0.
		if (PlayerPrefs.GetInt ("bongReset") == 1) {
			// The first tier's window runs from 10000 to 1000000000, ten times the stage-0 values
			// of 1000 and 100000000. Example: a score of 50000 with all stage-1 guards 0 shows the
			// button. A score of 5000 hides it.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000") && PlayerPrefs.GetInt("restart15Click")==0) {
				
				
					// Lower threshold for tier 15. At or below it the button is hidden.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick15") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick15", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000") && PlayerPrefs.GetInt("restart14Click")==0) {
				
				
					// Tier 14's threshold equals tier 15's upper bound, so a score moving past
					// 1000000000 hands over to this tier, provided its guard is 0.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick14") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick14", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart13Click")==0) {
				
				
					// Tier 13 is reached once tiers 15 and 14 are guarded off, or when the score
					// exceeds their windows.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick13") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick13", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000000000") && PlayerPrefs.GetInt("restart12Click")==0) {
				
				
					// Tier 12 threshold. The popup for it is recorded under `restartClick12`.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick12") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick12", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000000000000000") && PlayerPrefs.GetInt("restart11Click")==0) {
				
				
					// Tier 11 threshold. The same popup-once pattern applies.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick11") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick11", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart10Click")==0) {
				
				
					// Tier 10 is the last stage-1 tier whose window has an upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick10") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick10", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			}else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0")  && PlayerPrefs.GetInt("restart9Click")==0) {
					
					
				// Tier 9 accepts any positive score, so it is the fallback once tiers 15 to 10 are
				// guarded off.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick9") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick9", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
					
			}
		}

		if (PlayerPrefs.GetInt("restart9Click")==1 && PlayerPrefs.GetInt("restart10Click")==1 && PlayerPrefs.GetInt("restart11Click")==1 && PlayerPrefs.GetInt("restart12Click")==1 && PlayerPrefs.GetInt("restart13Click")==1 && PlayerPrefs.GetInt("restart14Click")==1 && PlayerPrefs.GetInt("restart15Click")==1) {
			PlayerPrefs.SetInt("bongReset",2);
		}
		
		// Stage 2 holds tiers 22 down to 16, again with seven tiers.
		if (PlayerPrefs.GetInt ("bongReset") == 2) {
			// The first tier's window is 100000 to 10000000000, ten times stage 1's first tier.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000") && PlayerPrefs.GetInt("restart22Click")==0) {
				
				
					// Lower threshold for tier 22. A score between 1 and 100000 hides the button
					// while this tier is active.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick22") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick22", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000") && PlayerPrefs.GetInt("restart21Click")==0) {
				
				
					// Tier 21 starts where tier 22's upper bound ends.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick21") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick21", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000000") && PlayerPrefs.GetInt("restart20Click")==0) {
				
				
					// Tier 20 is reached when the earlier tiers are guarded off or the score is
					// too large for them.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick20") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick20", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart19Click")==0) {
				
				
					// Tier 19 threshold, tracked by `restartClick19`.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick19") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick19", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000000000000000") && PlayerPrefs.GetInt("restart18Click")==0) {
				
				
					// Tier 18 threshold. The button stays enabled on repeated calls while the
					// score sits in this window.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick18") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick18", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click")==0) {
				
				
					// Tier 17 is the last stage-2 tier with an upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick17") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick17", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			}else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0")  && PlayerPrefs.GetInt("restart16Click")==0) {
				
				
					// Tier 16 has no upper bound and catches any positive score once tiers 22 to
					// 17 are guarded off.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick16") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick16", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
					
				
			}
		}

		// Promotes to stage 3 when guards 16 to 22 all read 1. This runs unconditionally, like the
		// earlier promotion checks.
		if (PlayerPrefs.GetInt("restart16Click")==1 && PlayerPrefs.GetInt("restart17Click")==1 && PlayerPrefs.GetInt("restart18Click")==1 && PlayerPrefs.GetInt("restart19Click")==1 && PlayerPrefs.GetInt("restart20Click")==1 && PlayerPrefs.GetInt("restart21Click")==1 && PlayerPrefs.GetInt("restart22Click")==1) {
			PlayerPrefs.SetInt("bongReset",3);
		}
		
		// Stage 3 holds tiers 29 down to 23.
		if (PlayerPrefs.GetInt ("bongReset") == 3) {
			// The first tier's window is 1000000 to 100000000000, again ten times the previous
			// stage's first tier.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000") && PlayerPrefs.GetInt("restart29Click")==0) {
				
				
					// Lower threshold for tier 29. At or below it the button is hidden.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick29") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick29", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart28Click")==0) {
				
				
					// Tier 28's threshold repeats tier 29's upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick28") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick28", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000000") && PlayerPrefs.GetInt("restart27Click")==0) {
				
				
					// Tier 27 threshold, tracked by `restartClick27`.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick27") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick27", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000000000000") && PlayerPrefs.GetInt("restart26Click")==0) {
				
				
					// Tier 26 threshold.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick26") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick26", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart25Click")==0) {
				
				
					// Tier 25 threshold.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick25") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick25", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart24Click")==0) {
				
				
					// Tier 24 is the last stage-3 tier with an upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick24") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick24", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			}else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0")  && PlayerPrefs.GetInt("restart23Click")==0) {
				
				
				// Tier 23 has no upper bound and serves as the stage-3 fallback for any positive
				// score.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick23") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick23", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
			
				
			}
		}

		
		// Promotes to stage 4 when guards 23 to 29 all read 1.
		if (PlayerPrefs.GetInt("restart23Click")==1 && PlayerPrefs.GetInt("restart24Click")==1 && PlayerPrefs.GetInt("restart25Click")==1 && PlayerPrefs.GetInt("restart26Click")==1 && PlayerPrefs.GetInt("restart27Click")==1 && PlayerPrefs.GetInt("restart28Click")==1 && PlayerPrefs.GetInt("restart29Click")==1) {
			PlayerPrefs.SetInt("bongReset",4);
		}
		
		// Stage 4 holds tiers 36 down to 30. No promotion check follows it, so a saved stage
		// beyond 4 matches none of the blocks in this method.
		if (PlayerPrefs.GetInt ("bongReset") == 4) {
			// The first tier's window is 10000000 to 1000000000000.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000") && PlayerPrefs.GetInt("restart36Click")==0) {
				
				
					// Lower threshold for tier 36. A score between 1 and 10000000 hides the button
					// here.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick36") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick36", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("100000000000000000") && PlayerPrefs.GetInt("restart35Click")==0) {
				
				
					// Tier 35's threshold equals tier 36's upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick35") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick35", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart34Click")==0) {
				
				
					// Tier 34 threshold.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("100000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick34") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick34", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("1000000000000000000000000000") && PlayerPrefs.GetInt("restart33Click")==0) {
				
				
					// Tier 33 threshold.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick33") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick33", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click")==0) {
				
				
					// Tier 32 threshold. It matches tier 33's upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("1000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick32") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick32", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart31Click")==0) {
				
				
					// Tier 31's threshold repeats tier 32's upper bound.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						
						if (PlayerPrefs.GetInt ("restartClick31") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick31", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
				
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("0") && PlayerPrefs.GetInt("restart30Click")==0) {
				
				
					// Tier 30 accepts any positive score once tiers 36 to 31 are guarded off. It
					// is the last tier this method checks.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000000000000000000")) {
						bongActiveDeactive.SetActive (true);
						if (PlayerPrefs.GetInt ("restartClick30") == 0) {
							promtAtBongPopup ();
							presstigePopUP.SetActive (true);
							PlayerPrefs.SetInt ("restartClick30", 1);
						}
					} else {
						bongActiveDeactive.SetActive (false);
					}
			}
		}
		
	}

}
