/*
 * Runs the purchase steps for reputation slots 6 and 7, using PlayerPrefs to hold the score,
 * price, level, benefit label and a per-slot click counter. Each step follows the same path. It
 * checks the score against the slot's price, both parsed as BigInteger. It subtracts the price,
 * raises or retires the price, writes a benefit label with a bonus suffix picked by bongBarValue0,
 * and moves the highlight box. It then advances the counter and calls perclickvalueOfprestiage and
 * then commonReputation. The last step of slot 6 sets reputationlock7, which CandymanClick needs,
 * and the last step of slot 7 unlocks slot 8 the same way.
 */
using System;
using UnityEngine;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    #region  ReputationButtonsForDeliveryBoy
    /// <summary>
    /// Handles a click on reputation slot 6. The DeliveryBoyClick counter picks the step: 0, 1 and
    /// 2 are purchases, and any other value, including 3 after the last purchase, falls through and
    /// does nothing.
    /// </summary>
    public void DeliveryBoyClick()
    {
        // Slot 6 only responds once reputationlock6 is 1. Otherwise the click is ignored without
        // opening the store popup.
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {
            // First purchase: it moves level 0 to 1, doubles the price and sets the benefit label
            // to 2M.
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {

                // Both keys must hold integer text, or BigInteger.Parse throws before anything is
                // written. BigInteger keeps large scores from overflowing.
                BigInteger yourValueforcondition6Price = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger yourValueforReputationPrice6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));

                // Equal values are enough to buy. If the score is 500 and the price is 500, the
                // purchase goes through and the score becomes 0.
                if (yourValueforcondition6Price >= yourValueforReputationPrice6)
                {
                    // The result goes into the shared mynumber field and is stored at once as the
                    // new gamescore. It is never negative, because the check above ran first.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The label is read back from PlayerPrefs, so the score must be saved on the
                    // line before for the display to show the new total.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    // The level is stored as text and copied straight to the label for slot 6.
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

                    // The price is read again and doubled. A price of 1000 paid at this step
                    // becomes 2000 for the next step.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
                    PlayerPrefs.SetString("reputationPrice6", doubledPrice.ToString());
                    // The label gets the stored price passed through Calculations, while
                    // PlayerPrefs keeps the full digit string.
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));

                    // The benefit text is a fixed label for this level, not a computed amount.
                    PlayerPrefs.SetString("reputationBenifit6", "2M");

                    // bongBarValue0 picks the suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %, 1
                    // adds 5 %, and any other value shows the bare label. With value 3, this step
                    // shows "2M + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Any stored benefit containing Completed is shown as just "Completed", so
                        // a finished slot never gets a bonus suffix.
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // With no matching bar value, the stored label is shown unchanged,
                        // whatever it is.
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }



                    // The loop covers indexes 0 to 28, so reputationTransperntBox must have at
                    // least 29 entries or this throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After every box is cleared, only slot 6 stays highlighted, because it still
                    // has levels left to buy.
                    reputationTransperntBox[6].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed value for this level, not added to.
                    PlayerPrefs.SetString("tatalreput", "1000000");

                    // Raising the counter last means the next click on slot 6 goes to the second
                    // step.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);
                    // Both refresh calls run after every key for this step is written, so they see
                    // the new level, price and benefit.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // If the score is too low, only the store popup opens, and no key or label
                    // changes.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // Second purchase: it moves level 1 to 2, multiplies the price by 2.5 and sets the
                // benefit label to 5M.
                BigInteger yourValueforcondition7Price = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger yourValueforReputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                if (yourValueforcondition7Price >= yourValueforReputationPrice7)
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");


                    // Multiplying by 25 and then dividing by 10 scales by 2.5 in whole numbers,
                    // and the division drops any remainder. 2000 becomes 5000, and 3 becomes 7.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice6", newPrice.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));


                    // This label replaces 2M, so the suffix chain below shows "5M" plus the bonus
                    // for the current bar value.
                    PlayerPrefs.SetString("reputationBenifit6", "5M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }
                    // As in the first step, every box from 0 to 28 is hidden and slot 6 is shown
                    // again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);

                    // This stores the fixed total for level 2, replacing the level 1 value.
                    PlayerPrefs.SetString("tatalreput", "2000000");

                    // Counter value 2 sends the next click to the final purchase.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // If the score is too low, the store popup opens and the counter stays at 1.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // Final purchase: it moves slot 6 to level 3, retires its price and unlocks slot
                // 7.
                BigInteger yourValueforcondition7Price = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger yourValueforReputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                if (yourValueforcondition7Price >= yourValueforReputationPrice7)
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // The price becomes "-", which BigInteger.Parse cannot read. This works only
                    // because the counter moves to 3, so no later branch of this method parses
                    // reputationPrice6 again.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    // The "-" goes straight to the label without Calculations, because it is not a
                    // number.
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    // With the benefit set to Completed, every branch of the chain below shows
                    // plain "Completed", whatever the bar value.
                    PlayerPrefs.SetString("reputationBenifit6", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 7, the next slot that can be bought.
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    // This is the fixed total after slot 6 is finished.
                    PlayerPrefs.SetString("tatalreput", "5000000");

                    // Counter 3 matches none of the branches above, so later clicks on slot 6 do
                    // nothing.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);

                    // Setting this lock is what lets CandymanClick start accepting purchases for
                    // slot 7.
                    PlayerPrefs.SetInt("reputationlock7", 1);
                    // Slot 7 starts at level 0, matching step 0 of CandymanClick.
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // The existing slot 7 price is parsed and stored again unchanged, so it is
                    // saved in BigInteger's plain digit form. A non-numeric value throws here,
                    // after slot 6 has already been saved as complete.
                    BigInteger initialsetup = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationPrice7", initialsetup.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // This sets the first benefit label shown for the newly unlocked slot 7.
                    PlayerPrefs.SetString("reputationBenifit7", "10M");
                    // This is the same bar-value suffix rule, applied to slot 7's label. With
                    // value 4 it shows "10M + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                    // The lock overlay on slot 7 is hidden and its benefit label is shown, so the
                    // slot appears open.
                    reputationLock[7].gameObject.SetActive(false);
                    reputationBenifit[7].gameObject.SetActive(true);
                    // Refreshes run last, after slot 7's keys are written, as in the other steps.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // If the score is too low at the final step, the store popup opens and slot 7
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion

    #region  ReputationButtonsForCandyMan
    /// <summary>
    /// Handles a click on reputation slot 7 with the same three-step counter scheme, keyed by
    /// CandymanClick. Counter value 3 or any unmatched value does nothing.
    /// </summary>
    public void CandymanClick()
    {
        // reputationlock7 is set to 1 only by the final step of DeliveryBoyClick in this code, so
        // slot 7 stays inert until slot 6 is finished.
        if (PlayerPrefs.GetInt("reputationlock7") == 1)
        {
            // First purchase for slot 7: it moves level 0 to 1, doubles the price and sets the
            // benefit label to 20M.
            if (PlayerPrefs.GetInt("CandymanClick") == 0)
            {

                // Both keys must parse as integers, or the click throws before any change is made.
                BigInteger yourValueforcondition7Price = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger yourValueforReputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));

                // The score must be at least the current slot 7 price.
                if (yourValueforcondition7Price >= yourValueforReputationPrice7)
                {
                    // The difference is kept in the shared mynumber field and saved as the new
                    // score.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel7", "1");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // The price doubles, so a price of 4000 paid now becomes 8000 for the next
                    // step.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
                    PlayerPrefs.SetString("reputationPrice7", doubledPrice.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // This fixed benefit label for level 1 replaces the 10M set when the slot was
                    // unlocked.
                    PlayerPrefs.SetString("reputationBenifit7", "20M");
                    // The suffix depends only on bongBarValue0, checked at the time of this click.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                    // This clears every one of the 29 highlight boxes before re-enabling slot 7's
                    // box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    // tatalreput is set to the fixed value for slot 7 level 1.
                    PlayerPrefs.SetString("tatalreput", "10000000");
                    // This moves slot 7 to its second step for the next click.
                    PlayerPrefs.SetInt("CandymanClick", 1);
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // If the score is too low, the store popup opens and nothing is saved.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("CandymanClick") == 1)
            {
                // Second purchase for slot 7: it moves level 1 to 2 and multiplies the price by
                // 2.5.
                BigInteger yourValueforcondition8Price = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger yourValueforReputationPrice8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                if (yourValueforcondition8Price >= yourValueforReputationPrice8)
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel7", "2");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // This is the same integer scaling as slot 6. 8000 becomes 20000, and any
                    // fractional part is dropped.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice7", newPrice.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // This sets the label for level 2, shown with the bar-value suffix below.
                    PlayerPrefs.SetString("reputationBenifit7", "50M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    // tatalreput is replaced by the level 2 total for slot 7.
                    PlayerPrefs.SetString("tatalreput", "20000000");
                    PlayerPrefs.SetInt("CandymanClick", 2);
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("CandymanClick") == 2)
            {
                // Final purchase for slot 7: it retires the price, marks the slot Completed and
                // unlocks slot 8.
                BigInteger yourValueforcondition8Price = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger yourValueforReputationPrice8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                if (yourValueforcondition8Price >= yourValueforReputationPrice8)
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel7", "3");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // "-" cannot be parsed, but the counter moves to 3 below, so reputationPrice7
                    // is never parsed again by this method.
                    PlayerPrefs.SetString("reputationPrice7", "-");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    // Completed makes every branch of the following chain show plain "Completed".
                    PlayerPrefs.SetString("reputationBenifit7", "Completed");
                    // The bar value no longer changes the text here, because the label contains
                    // Completed.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 8.
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // Counter 3 leaves CandymanClick with no matching branch from now on.
                    PlayerPrefs.SetInt("CandymanClick", 3);
                    // This unlocks slot 8, in the same way the slot 6 final step set
                    // reputationlock7.
                    PlayerPrefs.SetInt("reputationlock8", 1);
                    // This is the fixed total once slot 7 is finished.
                    PlayerPrefs.SetString("tatalreput", "50000000");
                    PlayerPrefs.SetString("reputationLevel8", "0");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // The slot 8 price is parsed and stored again in plain digit form, and it must
                    // already hold integer text.
                    BigInteger initialsetup = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("reputationPrice8", initialsetup.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // This sets the first benefit label for slot 8, before any purchase there.
                    PlayerPrefs.SetString("reputationBenifit8", "100M");
                    // The same suffix rule applies: bar value 1 shows "100M + 5 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    }
                    // Slot 8's lock overlay is hidden and its benefit is shown, so it appears
                    // purchasable.
                    reputationLock[8].gameObject.SetActive(false);
                    reputationBenifit[8].gameObject.SetActive(true);
                    // The refresh calls come after every slot 7 and slot 8 key has been written.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // If the score is too low at the final step, the popup opens and slot 8 stays
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion

}
