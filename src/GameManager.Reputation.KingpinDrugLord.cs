/*
 * Handles the purchase of two chained reputation upgrades: slot 26 through KingpinClick and slot
 * 27 through DrugLordClick. Each slot moves through three paid levels, and all of its state is
 * kept in PlayerPrefs. Every click reads the slot's stage counter, compares the stored gamescore
 * with the stored price, subtracts the price, and writes the new level, price, benefit text and
 * tatalreput value. It then refreshes the matching labels and calls perclickvalueOfprestiage and
 * commonReputation. Finishing slot 26 sets reputationlock27, which is the gate DrugLordClick
 * checks, and finishing slot 27 opens slot 28 the same way, so the two slots can only be completed
 * in that order. Money and prices are kept as decimal strings and handled as BigInteger, so they
 * cannot overflow.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{




    /// <summary>
    /// Button handler for reputation slot 26. The stored counter KingpinClick picks the step: 0
    /// buys level 1, 1 buys level 2, and 2 buys level 3 and unlocks slot 27. A value of 3, or any
    /// other value, matches no branch, so later clicks change nothing. Example with a stored price
    /// of 1000: stage 0 charges 1000 and sets the price to 2000, stage 1 charges 2000 and sets it
    /// to 5000, and stage 2 charges 5000 and replaces the price with a dash.
    /// </summary>
    public void KingpinClick()
    {
        // GetInt returns 0 for a missing key, so the slot ignores clicks until 1 is stored under
        // reputationlock26. A locked slot shows no popup and changes no state.
        if (PlayerPrefs.GetInt("reputationlock26") == 1)
        {

            // Stage 0 is the first purchase. The counter only moves forward at the end of a
            // successful purchase, so a failed affordability check leaves it at 0 and the next
            // click tries the same step again.
            if (PlayerPrefs.GetInt("KingpinClick") == 0)
            {
                // Both strings must hold decimal integers, or BigInteger.Parse throws and the
                // click stops before any key is changed. Equal values pass the check and leave a
                // balance of exactly 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {

                    // The balance is parsed into the shared mynumber field, and the price is
                    // subtracted before the price key is rewritten below. If these steps were
                    // swapped, the player would be charged the new, higher price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label shows the raw digit string with a dollar prefix, not the
                    // Calculations form used for prices.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    // The level is stored as a string and copied straight into the label, so the
                    // label and the stored value match after this step.
                    PlayerPrefs.SetString("reputationLevel26", "1");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // The next price is twice the price just paid; for example, 1000 becomes 2000.
                    // BigInteger multiplication has no overflow, however many digits the price
                    // reaches.
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    x = x * 2;
                    PlayerPrefs.SetString("reputationPrice26", x.ToString());

                    // Only the label goes through Calculations. The stored key keeps the full
                    // digit string, so later affordability checks compare exact values.
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));


                    // The bare benefit text is stored first and then decorated for display. Only
                    // the label gets a percentage suffix; the stored string never carries it.
                    PlayerPrefs.SetString("reputationBenifit26", "200MBB");
                    // bongBarValue0 picks the display suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
                    // %, 1 adds 5 %. Any other value, including the default 0, shows the stored
                    // benefit alone. The same five-way chain follows every benefit write in this
                    // file.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A stored benefit that contains Completed anywhere shows just that word,
                        // with no bonus suffix, whatever the bar value is.
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            // For example, a stored benefit of 200MBB with bongBarValue0 at 4 is
                            // shown as "200MBB + 20 % ".
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Reached when bongBarValue0 is 0, which is also what GetInt returns for a
                        // missing key, or any value outside 1 to 4.
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }


                    // Clears the highlight boxes for slots 0 through 28 inclusive, so
                    // reputationTransperntBox needs at least 29 entries or this loop throws.
                    // Afterwards exactly one box is switched back on to mark the current slot.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[26].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed literal for this level instead of
                    // being added to. Across the six purchases in this file the literals follow a
                    // rising 1, 2, 5 pattern.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000");
                    // The stage counter is written after the other keys for this step, so the next
                    // click goes to the level-2 branch.
                    PlayerPrefs.SetInt("KingpinClick", 1);

                    // Both calls come after every PlayerPrefs write for this purchase, so if they
                    // read these keys they see the new level, price and tatalreput.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the step. Nothing is deducted and the counter does
                    // not move; only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 1)
            {
                // Stage 1 is the second purchase, checked against the price that stage 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {

                    // The same order as stage 0: the old price is subtracted before the price key
                    // changes.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel26", "2");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // The next price is 2.5 times the price just paid, computed as multiply by 25
                    // and then integer divide by 10 because BigInteger has no fractions. Example:
                    // 2000 × 25 = 50000, and 50000 / 10 = 5000. An odd price loses its half in
                    // truncation, so 2001 gives 50025 / 10 = 5002.
                    BigInteger temp1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"));
                    BigInteger temp2 = BigInteger.Divide(temp1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice26", temp2.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));

                    // The level-2 benefit text replaces the level-1 text rather than adding to it.
                    PlayerPrefs.SetString("reputationBenifit26", "500MBB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            // With bongBarValue0 at 4 this shows "500MBB + 20 % ".
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Same fallback as level 1: any bar value outside 1 to 4 shows the benefit
                        // alone.
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }

                    // The highlight is reset and put back on slot 26, because this slot still has
                    // one purchase left.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[26].gameObject.SetActive(true);

                    // Second value in the 1, 2, 5 series, replacing the level-1 value.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000");
                    // A counter of 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("KingpinClick", 2);

                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // Same outcome as at stage 0: only the popup opens, and the price stays at its
                    // 2.5× value.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 2)
            {
                // Stage 2 is the final purchase of slot 26, charged at the price stage 1 set.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel26", "3");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // The price becomes a dash and is written straight to the label, not through
                    // Calculations. Once the counter is 3 no branch here parses reputationPrice26
                    // again.
                    PlayerPrefs.SetString("reputationPrice26", "-");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");


                    // Because the stored benefit is now Completed, every bar branch below shows
                    // just Completed.
                    PlayerPrefs.SetString("reputationBenifit26", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }



                    // The highlight is cleared across all 29 slots before it moves on.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 27, the slot unlocked below, instead of staying
                    // on the finished slot 26.
                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // Last Kingpin value in the series; DrugLordClick carries the pattern on from
                    // here.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000");
                    // A counter of 3 matches no branch, so slot 26 cannot be bought again.
                    PlayerPrefs.SetInt("KingpinClick", 3);

                    // This write is what allows DrugLordClick to act; until it happens, clicks on
                    // slot 27 do nothing.
                    PlayerPrefs.SetInt("reputationlock27", 1);

                    // Slot 27 starts at level 0, and its label is refreshed right away so the
                    // panel that is about to appear shows the right value.
                    PlayerPrefs.SetString("reputationLevel27", "0");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // Slot 27's price is whatever reputationPrice27 already holds. The round trip
                    // through BigInteger keeps that number, but the key must already hold an
                    // integer string. Otherwise Parse throws here, after the lock and counter for
                    // this step have already been written.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("reputationPrice27", a.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // Starting benefit text for slot 27, decorated by the same bongBarValue0 chain
                    // as the other benefits.
                    PlayerPrefs.SetString("reputationBenifit27", "1BBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }

                    // Hides the lock overlay and shows the benefit label, so slot 27 appears open
                    // for purchase.
                    reputationLock[27].gameObject.SetActive(false);
                    reputationBenifit[27].gameObject.SetActive(true);

                    // The refresh runs after slot 27 is unlocked, so its new state is already
                    // stored when these calls run.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the final step. Slot 26 stays at level 2 and slot
                    // 27 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Button handler for reputation slot 27. It follows KingpinClick step for step, with its own
    /// counter DrugLordClick, the key reputationPrice27 and the benefit texts 2BBB, 5BBB and then
    /// Completed. Its final stage unlocks slot 28 with a starting benefit of 10BBB. Pricing uses
    /// the same double-then-2.5× rule: a starting price of 4000 is charged and becomes 8000, then
    /// 8000 is charged and becomes 20000, then 20000 is charged and the price becomes a dash.
    /// </summary>
    public void DrugLordClick()
    {
        // KingpinClick's last stage sets this gate. GetInt returns 0 until then, so the slot
        // ignores clicks.
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {

            // Stage 0 is the first purchase of slot 27. The counter defaults to 0 through GetInt,
            // so no setup is needed before the first click.
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                // Same check as in KingpinClick, here against the price copied into the label when
                // slot 27 was unlocked. Equal values pass and leave a balance of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {

                    // The price is subtracted through mynumber before reputationPrice27 is doubled
                    // below, so the player pays the current price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // Doubles the price just paid; for example, 4000 becomes 8000.
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    x = x * 2;
                    PlayerPrefs.SetString("reputationPrice27", x.ToString());

                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));


                    // The level-1 benefit for slot 27 replaces the 1BBB text set at unlock.
                    PlayerPrefs.SetString("reputationBenifit27", "2BBB");
                    // The same bar-value chain: 4, 3, 2 and 1 add 20, 15, 10 and 5 %, and any
                    // other value shows the bare text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Fallback for a bar value outside 1 to 4.
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }


                    // Clears all 29 highlight boxes before slot 27 is marked again.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight stays on slot 27 while it has purchases left.
                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // Continues the tatalreput series above the last Kingpin value, again as an
                    // overwrite.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");
                    // The next click goes to the level-2 branch.
                    PlayerPrefs.SetInt("DrugLordClick", 1);

                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the step; only the popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
            {
                // Stage 1 is checked against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {

                    // The old price is subtracted before the 2.5× update.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // Same multiply by 25, integer divide by 10 rule as slot 26. Example: 8000 ×
                    // 25 = 200000, and 200000 / 10 = 20000. Odd prices are truncated.
                    BigInteger temp1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
                    BigInteger temp2 = BigInteger.Divide(temp1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", temp2.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));

                    // The level-2 benefit text for slot 27, stored without a suffix.
                    PlayerPrefs.SetString("reputationBenifit27", "5BBB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }

                    // Clears all 29 highlight boxes before slot 27 is marked again.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight stays on slot 27 because a final purchase remains.
                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // Second value of the slot-27 part of the series.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");
                    // A counter of 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("DrugLordClick", 2);

                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the step; the 2.5× price stays in place.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
            {
                // Stage 2 is the final purchase of slot 27.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {

                    // Last charge for this slot, at the price stage 1 set.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    mynumber = mynumber - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // The dash replaces the number, and no branch here parses reputationPrice27
                    // again once the counter is 3.
                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");


                    // With Completed stored, each branch below shows only that word.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }



                    // Clears all 29 highlight boxes before the highlight moves on.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 28, which this stage unlocks. Index 28 is also
                    // the loop's upper bound, so it is the last slot the loop clears.
                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // Highest tatalreput literal in this file.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");
                    // A counter of 3 matches no branch, so slot 27 cannot be bought again.
                    PlayerPrefs.SetInt("DrugLordClick", 3);

                    // Sets the unlock flag for slot 28, the same kind of gate this method checks
                    // for slot 27.
                    PlayerPrefs.SetInt("reputationlock28", 1);

                    // Slot 28 starts at level 0, shown right away on its label.
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                    // Uses the price already stored for slot 28. Parse throws if the key is not an
                    // integer string, and by then the completion keys above are already saved.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", a.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // Starting benefit text for slot 28, decorated by the bar-value chain below.
                    PlayerPrefs.SetString("reputationBenifit28", "10BBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // Hides slot 28's lock overlay and shows its benefit label, so the slot
                    // appears open for purchase.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);
                    // The refresh runs last, after slot 27 is complete and slot 28 is unlocked.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the final step; slot 28 stays locked and slot 27
                    // stays at level 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

}
