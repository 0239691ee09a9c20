/*
 * Runs the purchases of two reputation tiers in a row, 18 and then 19, each bought up to three
 * times. Each purchase reads the score and the tier price from PlayerPrefs as decimal BigInteger
 * text and subtracts the price. It then writes the new score, level, price and benefit back,
 * refreshes that tier's labels, and moves a per-tier click counter from 0 up to 3. The third
 * purchase marks the tier Completed and opens the next tier by setting its lock key and filling in
 * its level, price and benefit. Every successful purchase ends by calling perclickvalueOfprestiage
 * and then commonReputation, and a short score only shows storePopUp.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour{

    /// <summary>
    /// Buys the next step of tier 18, using the PlayerPrefs key VeteranClick (0, 1 or 2) to choose
    /// which step applies. The method does nothing when the tier is locked, or when the counter
    /// holds any other value, including 3 after completion.
    /// </summary>
    public void VeteranClick(){
        // Tier 18 can only be bought once reputationlock18 is 1, and PlayerPrefs.GetInt gives 0
        // for a missing key, so an unset lock counts as locked.
        if (PlayerPrefs.GetInt ("reputationlock18") == 1) {
            if (PlayerPrefs.GetInt ("VeteranClick") == 0) {
                // Uses >= so an exact match is allowed and leaves a score of 0. Text that is not a
                // plain integer makes BigInteger.Parse throw before anything is saved.
                if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
                    // The difference goes into the shared mynumber field and is written straight
                    // back as the new gamescore text, so the stored score never goes below zero on
                    // this path.
                    mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    // The score label shows the raw decimal digits after "$ ", while tier prices
                    // go through Calculations for display.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                    // The level is stored and shown as text, and each step sets it to a fixed
                    // value (1, 2, then 3) rather than adding one.
                    PlayerPrefs.SetString ("reputationLevel18", "1");
                    reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
                    // The first purchase doubles the stored price for the next step. For example,
                    // a price of 100 is charged here and 200 is saved.
                    System.Numerics.BigInteger bnew = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")) * 2;
                    PlayerPrefs.SetString ("reputationPrice18", bnew.ToString ());
                    reputationPrice [18].text = Calculations (PlayerPrefs.GetString ("reputationPrice18"));
                    // The benefit text is a fixed string for each step; only the label built below
                    // adds the bonus suffix.
                    PlayerPrefs.SetString ("reputationBenifit18", "2BB");

                    // Adds a bonus percentage to the benefit label based on bongBarValue0: 4 gives
                    // " + 20 % ", 3 gives 15, 2 gives 10 and 1 gives 5. Any other value, including
                    // 0 for an unset key, shows the stored text alone.
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        // The benefit was just set to "2BB", so this test fails here. The same
                        // test only matters in the final step, where the stored text is
                        // "Completed" and the label drops the percentage suffix.
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
                        }
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
                        }
                    } else {
                        // Here bongBarValue0 is 0, negative or above 4, so no bonus suffix is
                        // added.
                        reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18");
                    }

                    // Hides all 29 highlight boxes, indices 0 to 28, before one is turned back on.
                    // The array must hold at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    // The current tier's own box stays highlighted while the tier still has steps
                    // left; the final step highlights box 19 instead.
                    reputationTransperntBox [18].gameObject.SetActive (true);

                    // tatalreput is overwritten with a fixed value for each step rather than added
                    // to. Across both tiers the steps write 1, 2, 5, 10, 20 and 50 followed by
                    // eighteen zeros.
                    PlayerPrefs.SetString ("tatalreput", "1000000000000000000");
                    // The counter is advanced only after every save above, so a failed purchase
                    // leaves the step unchanged and the next click tries it again.
                    PlayerPrefs.SetInt ("VeteranClick", 1);
                    // Both calls come after all the PlayerPrefs writes of this step, so anything
                    // they read from those keys already holds the new values.
                    perclickvalueOfprestiage ();
                    commonReputation ();
                } else {
                    // Not enough score: nothing is charged or saved, and only the store pop-up is
                    // opened.
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("VeteranClick") == 1){
                // Second step. The price checked here is the one doubled by the first step.
                if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
                    mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                    // Stored as "2" whatever level text was there before.
                    PlayerPrefs.SetString ("reputationLevel18", "2");
                    reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
                    // Multiplies the price by 25 and then divides by 10 to raise it by 2.5 times
                    // with whole numbers only. For example, 200 becomes 5000 and then 500.
                    System.Numerics.BigInteger bnew = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")),System.Numerics.BigInteger.Parse("25"));
                    // BigInteger.Divide drops any remainder, so 201 × 25 = 5025 becomes 502, not
                    // 502.5.
                    System.Numerics.BigInteger division = System.Numerics.BigInteger.Divide (bnew, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString ("reputationPrice18", division.ToString ());
                    reputationPrice [18].text = Calculations (PlayerPrefs.GetString ("reputationPrice18"));
                    // The second step of tier 18 shows "5BB" as its benefit.
                    PlayerPrefs.SetString ("reputationBenifit18", "5BB");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18");
                    }

                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    // Tier 18 stays highlighted, since one step is still left to buy.
                    reputationTransperntBox [18].gameObject.SetActive (true);
                    // Second of the three fixed tatalreput values for this tier.
                    PlayerPrefs.SetString ("tatalreput", "2000000000000000000");
                    PlayerPrefs.SetInt ("VeteranClick", 2);
                    perclickvalueOfprestiage ();
                    commonReputation ();
                } else {
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("VeteranClick") == 2) {
                // Third and last step of tier 18, charged at the price saved by the second step.
                if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
                    mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                    PlayerPrefs.SetString ("reputationLevel18", "3");
                    reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
                    // The price becomes "-" and is shown as is, not through Calculations. No
                    // branch handles counter value 3, so this text is never parsed as a number
                    // here.
                    PlayerPrefs.SetString ("reputationPrice18", "-");
                    reputationPrice [18].text = PlayerPrefs.GetString ("reputationPrice18");
                    // From now on this tier's benefit label reads "Completed" for every
                    // bongBarValue0 from 1 to 4, because of the Contains check below. With any
                    // other value the same text is shown directly.
                    PlayerPrefs.SetString ("reputationBenifit18", "Completed");

                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
                            reputationBenifit [18].text = "Completed";
                        } else {
                            reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18");
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    // Completing tier 18 moves the highlight to tier 19.
                    reputationTransperntBox [19].gameObject.SetActive (true);
                    PlayerPrefs.SetString ("tatalreput", "5000000000000000000");
                    // A value of 3 matches none of the branches above, so further clicks on this
                    // tier do nothing.
                    PlayerPrefs.SetInt ("VeteranClick", 3);

                    // Opens tier 19 so that WeedConnoisseurClick passes its lock check. The rest
                    // of this step sets up tier 19's starting labels.
                    PlayerPrefs.SetInt ("reputationlock19", 1);

                    // Tier 19 starts at level "0"; its first purchase then sets it to "1".
                    PlayerPrefs.SetString ("reputationLevel19", "0");
                    reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
                    // Reads tier 19's starting price as already stored and writes it back in
                    // BigInteger's standard decimal form, for example "0100" becomes "100". If
                    // that text is not an integer, Parse throws after tier 18's score, level and
                    // counter are already saved.
                    System.Numerics.BigInteger division = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
                    PlayerPrefs.SetString ("reputationPrice19", division.ToString ());
                    reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
                    // Starting benefit for tier 19, decorated below with the same bongBarValue0
                    // suffix rules.
                    PlayerPrefs.SetString ("reputationBenifit19", "10BB");

                    // Uses the same bonus table as tier 18's label, applied here to tier 19's new
                    // benefit.
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19");
                    }

                    // Hides tier 19's lock image and shows its benefit label, so the newly opened
                    // tier looks available.
                    reputationLock [19].gameObject.SetActive (false);
                    reputationBenifit [19].gameObject.SetActive (true);

                    // Called once, after both tier 18's completion and tier 19's unlock have been
                    // saved.
                    perclickvalueOfprestiage ();
                    commonReputation ();
                } else {
                    // Not enough score for the final step: the tier stays at level 2 and tier 19
                    // stays locked.
                    storePopUp.SetActive (true);
                }
            }
        }

    }

    /// <summary>
    /// Buys the next step of tier 19, using the same three-step scheme as VeteranClick with the
    /// counter key WeedConnoisseurClick. Its last step unlocks tier 20.
    /// </summary>
    public void WeedConnoisseurClick(){
        // This lock is set only by the last step of VeteranClick in this class, so tier 19 cannot
        // be bought before tier 18 is complete.
        if (PlayerPrefs.GetInt ("reputationlock19") == 1) {
            if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 0) {
                // Compares against the price written when tier 19 was unlocked.
                if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
                    mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
                    PlayerPrefs.SetString ("reputationLevel19", "1");
                    reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
                    // Doubles the price after charging it. For example, a price of 1000 is paid
                    // and 2000 is saved for the next step.
                    System.Numerics.BigInteger bnew = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * 2;
                    PlayerPrefs.SetString ("reputationPrice19", bnew.ToString ());
                    reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
                    // First-step benefit text for tier 19.
                    PlayerPrefs.SetString ("reputationBenifit19", "20BB");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19");
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    reputationTransperntBox [19].gameObject.SetActive (true);
                    // Ten followed by eighteen zeros: the fourth value in the fixed tatalreput
                    // sequence that runs across both tiers.
                    PlayerPrefs.SetString ("tatalreput", "10000000000000000000");
                    PlayerPrefs.SetInt ("WeedConnoisseurClick", 1);
                    perclickvalueOfprestiage ();
                    commonReputation ();
                } else {
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 1) {
                // Second step, charged at the doubled price.
                if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
                    mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                    PlayerPrefs.SetString ("reputationLevel19", "2");
                    reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
                    // Same 2.5 times increase as tier 18: for example 2000 becomes 50000 and then
                    // 5000, with any fraction dropped.
                    System.Numerics.BigInteger bnew = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")),System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger division = System.Numerics.BigInteger.Divide (bnew, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString ("reputationPrice19", division.ToString ());

                    reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));

                    // Second-step benefit for tier 19.
                    PlayerPrefs.SetString ("reputationBenifit19", "50BB");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19");
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    reputationTransperntBox [19].gameObject.SetActive (true);
                    // Overwrites tatalreput with the fifth fixed value.
                    PlayerPrefs.SetString ("tatalreput", "20000000000000000000");
                    PlayerPrefs.SetInt ("WeedConnoisseurClick", 2);
                    perclickvalueOfprestiage ();
                    commonReputation ();
                } else {
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 2) {
                // Final step of tier 19, paid at the 2.5 times price.
                if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
                    mynumber = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                    PlayerPrefs.SetString ("reputationLevel19", "3");
                    reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
                    // Marks the tier's price as finished. Since counter value 3 has no branch,
                    // this "-" is never parsed by this method.
                    PlayerPrefs.SetString ("reputationPrice19", "-");
                    reputationPrice [19].text = PlayerPrefs.GetString ("reputationPrice19");
                    // Completed text makes every bongBarValue0 case from 1 to 4 show plain
                    // "Completed".
                    PlayerPrefs.SetString ("reputationBenifit19", "Completed");
                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
                            reputationBenifit [19].text = "Completed";
                        } else {
                            reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19");
                    }
                    for (int i = 0; i < 29; i++) {
                        reputationTransperntBox [i].gameObject.SetActive (false);
                    }
                    // The highlight moves on to tier 20 after tier 19 is finished.
                    reputationTransperntBox [20].gameObject.SetActive (true);
                    // The last and largest of the fixed tatalreput values written in these two
                    // methods.
                    PlayerPrefs.SetString ("tatalreput", "50000000000000000000");
                    PlayerPrefs.SetInt ("WeedConnoisseurClick", 3);

                    // Unlocks tier 20 in PlayerPrefs. No method shown here reads this key.
                    PlayerPrefs.SetInt ("reputationlock20", 1);

                    PlayerPrefs.SetString ("reputationLevel20", "0");
                    reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
                    // Writes tier 20's stored price back in standard decimal form. If it fails to
                    // parse, the exception comes after tier 19's completion is already saved.
                    System.Numerics.BigInteger division = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
                    PlayerPrefs.SetString ("reputationPrice20", division.ToString ());
                    reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
                    // Tier 20 opens with a "100BB" benefit, shown with the same bongBarValue0
                    // suffix rules.
                    PlayerPrefs.SetString ("reputationBenifit20", "100BB");

                    if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
                            reputationBenifit [20].text = "Completed";
                        } else {
                            reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
                            reputationBenifit [20].text = "Completed";
                        } else {
                            reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
                            reputationBenifit [20].text = "Completed";
                        } else {
                            reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
                        }					
                    } else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
                            reputationBenifit [20].text = "Completed";
                        } else {
                            reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
                        }					
                    } else {
                        reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
                    }

                    // Shows tier 20 as unlocked by hiding its lock image and showing its benefit
                    // label.
                    reputationLock [20].gameObject.SetActive (false);
                    reputationBenifit [20].gameObject.SetActive (true);

                    // Recalculates only after the unlock of tier 20 has been fully written.
                    perclickvalueOfprestiage ();
                    commonReputation ();
                } else {
                    // Not enough score: tier 19 stays at level 2 and tier 20 stays locked.
                    storePopUp.SetActive (true);
                }
            }
        }
    }
}
