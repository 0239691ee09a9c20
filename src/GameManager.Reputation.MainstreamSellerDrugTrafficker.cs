/*
 * Sells two reputation upgrades, held in slots 22 and 23 of the shared reputation UI arrays, each
 * bought in three steps with in-game money. Every click reads a step counter saved in PlayerPrefs.
 * If the saved score covers the current price, the click charges it and moves the slot's level,
 * price and benefit text forward, then saves everything back. The third step marks the slot
 * completed and unlocks the next one (23, then 24), so the two methods form a chain that can only
 * advance in order. All money values are kept as decimal strings and worked on as BigInteger, and
 * each successful step ends with the same two refresh calls.
 */
using UnityEngine;
using System;
using System.Numerics;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Three-step purchase for slot 22. The saved counter "MainstreamSellerClick" picks the step: 0
    /// and 1 raise the price for the next step, and 2 finishes the slot and opens slot 23. When the
    /// counter is 3 or more, no branch matches and the click does nothing.
    /// </summary>
    public void MainstreamSellerClick()
    {
        // Nothing happens until the slot has been unlocked by setting "reputationlock22" to 1.
        // This method writes that flag only for slot 23, so slot 22 is opened by code elsewhere.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {
            // Step 0 is the first purchase. The counter is read again in each else-if below, but
            // it is only written at the end of a successful branch, so one click runs at most one
            // step.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {
                // The score and the price are both saved as integer text and compared as
                // BigInteger, so values beyond the range of long still work. An exact match counts
                // as affordable.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {

                    // mynumber is a field shared by the whole partial class, not a local variable.
                    // Because of the check above, the result is never below zero when the price is
                    // non-negative.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label shows the raw digits behind "$ ". The price labels below go
                    // through Calculations instead.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



                    // Level text goes 1, 2, 3 across the three steps, and each value is saved
                    // before it is copied into the label.
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // Step 0 doubles the price for step 1. For example, a saved price of 1000 is
                    // charged here and becomes 2000.
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", x.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // The benefit string is saved before the bonus branches run, and those
                    // branches read it back from PlayerPrefs rather than from a local value.
                    PlayerPrefs.SetString("reputationBenifit22", "20KBB");
                    // "bongBarValue0" adds a percentage to the displayed benefit: 4 adds 20 %, 3
                    // adds 15 %, 2 adds 10 % and 1 adds 5 %. At this step the benefit was just set
                    // to "20KBB", so the "Completed" test fails and the suffix is always appended.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Any other bar value, including 0 or a missing key, shows the benefit
                        // with no percentage.
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    }
                    // All 29 highlight boxes are hidden, then exactly one is shown. This requires
                    // reputationTransperntBox to hold at least 29 entries, or the loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // During steps 0 and 1 the highlight stays on this slot, because it can still
                    // be bought again.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // "tatalreput" is replaced with a fixed value for this step rather than added
                    // to. The values grow with each step across both methods, from 1 followed by
                    // 22 zeros up to 5 followed by 23 zeros.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    // The counter moves forward only after every other write for this step, so the
                    // next click runs the next branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    // Both refresh calls run only after the score, level, price, benefit and
                    // counter for this step have been saved.
                    perclickvalueOfprestiage();
                    commonReputation();



                }
                else
                {
                    // When the score is short, only the store popup is shown. Nothing is charged
                    // or saved and the counter stays the same, so the same step is tried again on
                    // the next click.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {

                // The price is read from PlayerPrefs again here, so it is the value saved by step
                // 0, not the original price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // The price grows by 2.5 times using integer maths: multiply by 25, then
                    // divide by 10, which drops any remainder. For example, 2000 becomes 50000 /
                    // 10 = 5000, and 7 becomes 175 / 10 = 17.
                    BigInteger x = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), (BigInteger.Parse("25")))); ;
                    BigInteger x1 = BigInteger.Divide(x, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", x1.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // The step 1 benefit replaces the step 0 string instead of adding to it.
                    PlayerPrefs.SetString("reputationBenifit22", "50KBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // A fixed value again, higher than the one written at step 0.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    // Counter 2 selects the final branch on the next click.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    perclickvalueOfprestiage();
                    commonReputation();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // The price becomes "-", which BigInteger.Parse would reject. This method
                    // never reads it again, because the counter moves past every branch that
                    // parses it.
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");
                    // The benefit is now "Completed", so each bonus branch below takes its
                    // "Completed" arm. The else branch shows the same stored text, so the label
                    // reads "Completed" for every bar value.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 23, the one this step is about to open.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    // Unlocking slot 23 sets the flag that DrugTraffickerClick checks before doing
                    // anything.
                    PlayerPrefs.SetInt("reputationlock23", 1);
                    // Slot 23 starts at level 0, and the first purchase there sets level 1.
                    PlayerPrefs.SetString("reputationLevel23","0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // The saved price for slot 23 is parsed and written back unchanged. The parse
                    // throws if that key does not hold integer text, which would stop the rest of
                    // this branch even though the score and slot 22 have already been saved.
                    BigInteger p = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", p.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // This is the first-level benefit for slot 23. DrugTraffickerClick overwrites
                    // it with a larger value on each purchase.
                    PlayerPrefs.SetString("reputationBenifit23", "100KBB");
                    // This uses the same bar-to-percentage mapping as slot 22, applied to the new
                    // slot's benefit label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    }

                    // The lock overlay for slot 23 is hidden and its benefit label is shown, so
                    // the slot appears available without reloading the screen.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                    // The refresh calls run after slot 23 has been fully set up, so they run after
                    // its new level, price and benefit have been saved.
                    perclickvalueOfprestiage();
                    commonReputation();

                }
                else
                {
                    // A failed final purchase leaves slot 23 locked and the counter at 2.
                    storePopUp.SetActive(true);
                }
            }

        }


    }
    /// <summary>
    /// Three-step purchase for slot 23, with the same structure as MainstreamSellerClick. It uses
    /// the counter "DrugTraffickerClick", and its final step opens slot 24.
    /// </summary>
    public void DrugTraffickerClick()
    {
        // "reputationlock23" is set to 1 only by the final step of MainstreamSellerClick, so this
        // method cannot run before slot 22 is completed.
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
        {
            // Step 0 charges the price for slot 23 that was saved unchanged when the slot was
            // unlocked.
            if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
            {
                // The same BigInteger affordability check is used here, and an exact match counts
                // as affordable.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {

                    // The shared mynumber field is reused, so after this it holds the score left
                    // over from this purchase.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



                    PlayerPrefs.SetString("reputationLevel23", "1");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // The price doubles for step 1, as in slot 22. For example, 4000 becomes 8000.
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
                    PlayerPrefs.SetString("reputationPrice23", x.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // This benefit replaces the "100KBB" written when the slot was unlocked.
                    PlayerPrefs.SetString("reputationBenifit23", "200KBB");
                    // The "Completed" test cannot pass at this step, so the suffix follows the bar
                    // value.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // A bar value outside 1 to 4 shows the plain benefit string.
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    }
                    // The same 29-box reset is used, and it needs at least 29 array entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 23 while further steps remain.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // This value is ten times the one written by the final step of slot 22.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000");
                    // The counter is saved last, so a click that fails partway through leaves the
                    // step unchanged.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 1);
                    perclickvalueOfprestiage();
                    commonReputation();

                }
                else
                {
                    // There is not enough money here, so only the popup opens and none of the
                    // stored state changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
            {

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel23", "2");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // The price grows by 2.5 times, with any remainder after dividing by 10
                    // dropped. For example, 8000 becomes 200000 / 10 = 20000.
                    BigInteger x = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), (BigInteger.Parse("25")))); ;
                    BigInteger x1 = BigInteger.Divide(x, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice23", x1.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // The step 1 benefit for slot 23 replaces the step 0 string.
                    PlayerPrefs.SetString("reputationBenifit23", "500KBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // A fixed value, twice the step 0 value for this slot.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000");
                    // Counter 2 means the next click runs the final branch.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 2);
                    perclickvalueOfprestiage();
                    commonReputation();


                }
                else
                {
                    // A failed step 1 purchase leaves the price and counter as step 0 left them.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
            {

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel23", "3");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // "-" marks the price as finished. This method never parses it again, for the
                    // same reason as in slot 22.
                    PlayerPrefs.SetString("reputationPrice23", "-");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");
                    // A benefit of "Completed" makes every branch below show "Completed", whatever
                    // the bar value is.
                    PlayerPrefs.SetString("reputationBenifit23", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 24, which this step opens.
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    // Unlike slot 22, the counter is saved here before the unlock and "tatalreput"
                    // writes. No read happens in between, so the order has no effect within this
                    // call.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 3);
                    // This sets the unlock flag for slot 24, which is presumably read by whichever
                    // method handles that slot.
                    PlayerPrefs.SetInt("reputationlock24", 1);
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000");
                    // Slot 24 starts at level 0, in the same way slot 23 did.
                    PlayerPrefs.SetString("reputationLevel24", "0");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The saved price for slot 24 is parsed and written back unchanged. A value
                    // that is not integer text throws here, after slot 23's completion has already
                    // been saved.
                    BigInteger p = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("reputationPrice24", p.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // This is the starting benefit for slot 24, shown with the same bar percentage
                    // rules.
                    PlayerPrefs.SetString("reputationBenifit24", "1MBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    }

                    // The lock overlay for slot 24 is hidden and its benefit label is revealed
                    // immediately.
                    reputationLock[24].gameObject.SetActive(false);
                    reputationBenifit[24].gameObject.SetActive(true);
                    // The refresh calls run after slot 24's level, price and benefit have been
                    // saved.
                    perclickvalueOfprestiage();
                    commonReputation();
                    
                }
                else
                {
                    // A failed final purchase keeps slot 24 locked and leaves this counter at 2
                    // for another try.
                    storePopUp.SetActive(true);
                }
            }

        }


    }
}
