/*
 * Three button handlers that spend a saved big-integer balance on upgrades, with every number kept
 * as a decimal string in PlayerPrefs because the values outgrow the built-in integer types. The
 * first two handlers each take one reputation slot (27, then 28) through three paid steps, tracked
 * by a per-slot step counter. Each step checks the price against the balance, deducts it, writes
 * the new level, next price and benefit text, moves the highlight overlay, overwrites the running
 * reputation total, and then calls marsperclickvalueOfprestiage and marscommonReputation.
 * Finishing slot 27's last step unlocks slot 28, and that unlock is the only thing that lets the
 * second handler act. The third handler buys any number of levels of territory slot 0 from a
 * separate balance, adding to a per-second total, and opens a store popup when the balance is too
 * low.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a purchase on reputation slot 27. The saved counter "marsDrugLordClick" picks the
    /// step: 0, 1 and 2 each run one paid upgrade and advance the counter by one. At 3, or any
    /// other value, no branch matches and the click does nothing. The upgrades therefore happen in
    /// a fixed order, and the slot can be bought only three times in total.
    /// </summary>
    public void marsDrugLordClick()
    {

        // The slot must be unlocked. If the flag holds any value other than 1, the whole click is
        // ignored, whatever the step counter says.
        if (PlayerPrefs.GetInt("marsreputationlock27") == 1)
        {

            // First step. Its price doubles afterwards, and the counter moves to 1.
            if (PlayerPrefs.GetInt("marsDrugLordClick") == 0)
            {
                // Both sides are parsed from their saved decimal strings at each use. Parse throws
                // if either stored value is not a plain integer, and then none of the writes below
                // take place.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    // The shared field mynumber holds the new balance. For example, a score of
                    // 5000 and a price of 3000 leave 2000, which is written back as the string
                    // "2000".
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The balance label shows the raw digit string with an "M " prefix. Prices, by
                    // contrast, are passed through Calculations for display.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");


                    // The level is stored as a string, and the label is filled from the value just
                    // saved, so the label and the saved value agree.
                    PlayerPrefs.SetString("marsreputationLevel27", "1");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");

                    // The next price is twice the price just paid. For example, 1000 becomes 2000,
                    // and the second step is charged that amount.
                    BigInteger number = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")) * 2);
                    PlayerPrefs.SetString("marsreputationPrice27", number.ToString());
                    marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));

                    // Benefit text for this step is a fixed literal, not a computed value. The
                    // chain below only decorates it for display.
                    PlayerPrefs.SetString("marsreputationBenifit27", "2.4BBB");
                    // marsbongBarValue0 values from 1 to 4 add " + 5 % ", " + 10 % ", " + 15 % "
                    // or " + 20 % " to the label. Any other value, including 0, shows the stored
                    // text unchanged. A stored benefit containing "Completed" is always shown as
                    // just "Completed", with no bonus.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27");

                    }


                    // All 29 overlays are hidden first and then only index 27 is shown, so exactly
                    // one slot is highlighted. The array must hold at least 29 entries, or
                    // indexing throws.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[27].gameObject.SetActive(true);
                    // The total is overwritten with a fixed string for this step, not added to.
                    // Each step of each slot stores its own literal, so the saved value depends
                    // only on the last step taken.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000000000000");

                    // The counter is written before the two calls that follow. This way the next
                    // click takes the next branch even if those calls throw.
                    PlayerPrefs.SetInt("marsDrugLordClick", 1);
                    marsperclickvalueOfprestiage();

                    marscommonReputation();

                }
                else
                {
                    // Not enough balance. Only the store popup opens; the score, level, price and
                    // counter stay as they were, and the same step can be tried again.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugLordClick") == 1)
            {

                // Second step. The price grows by a factor of 2.5 afterwards, and the counter
                // moves to 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel27", "2");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");

                    // Multiplying by 25 and then dividing by 10 scales by 2.5 in whole numbers.
                    // BigInteger division truncates toward zero, so 2000 becomes 5000, while 1001
                    // becomes 25025 / 10 = 2502 and drops the half.
                    BigInteger number = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")), BigInteger.Parse("25"));
                    BigInteger number1 = BigInteger.Divide(number, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice27", number1.ToString());
                    marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));




                    // This step's benefit literal replaces the first step's. The displayed value
                    // is not accumulated across steps.
                    PlayerPrefs.SetString("marsreputationBenifit27", "6BBB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27");

                    }


                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight stays on slot 27 because it still has one step left.
                    marsreputationTransperntBox[27].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000000000000");


                    PlayerPrefs.SetInt("marsDrugLordClick", 2);
                    marsperclickvalueOfprestiage();

                    marscommonReputation();

                }
                else
                {
                    marsstorePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("marsDrugLordClick") == 2)
            {

                // Third and final step. It completes slot 27 and opens slot 28.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel27", "3");
                    marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");

                    // The price becomes "-" and is displayed directly, without Calculations. This
                    // handler never parses it again, because the counter is set to 3 below and no
                    // branch matches 3.
                    PlayerPrefs.SetString("marsreputationPrice27", "-");
                    marsreputationPrice[27].text = PlayerPrefs.GetString("marsreputationPrice27");

                    // Storing "Completed" makes every bonus branch below show just "Completed".
                    // The bonus percentage no longer applies to a finished slot.
                    PlayerPrefs.SetString("marsreputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
                        {
                            marsreputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27");

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight moves to slot 28, the slot being unlocked in this step.
                    marsreputationTransperntBox[28].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000000000000");




                    // Counter 3 is the final state: later clicks on this button match no branch
                    // and change nothing.
                    PlayerPrefs.SetInt("marsDrugLordClick", 3);


                    // Setting this flag to 1 is what passes the gate in marsDrugBaronClick. The
                    // level of the new slot starts at "0" before it has been bought.
                    PlayerPrefs.SetInt("marsreputationlock28", 1);
                    PlayerPrefs.SetString("marsreputationLevel28", "0");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");

                    // The stored price of slot 28 is parsed and written back with its value
                    // unchanged. This fails here if that key does not already hold an integer
                    // string, and it also supplies the label text through Calculations.
                    BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));
                    PlayerPrefs.SetString("marsreputationPrice28", number.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));

                    // Slot 28's first benefit text is set at unlock time, so the label shows it
                    // before any purchase. The same bonus rules as slot 27 decide its decoration.
                    PlayerPrefs.SetString("marsreputationBenifit28", "12BBB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28");

                    }


                    // The lock cover of slot 28 is hidden and its benefit label is shown, making
                    // the slot visibly available.
                    marsreputationLock[28].gameObject.SetActive(false);
                    marsreputationBenifit[28].gameObject.SetActive(true);


                    // The refresh calls run after slot 28's values are saved, so they run with
                    // both the completed slot 27 and the new slot in place.
                    marsperclickvalueOfprestiage();

                    marscommonReputation();
                }
                else
                {
                    // Not enough balance for the final step. Slot 27 stays at step 2 and slot 28
                    // stays locked.
                    marsstorePopUp.SetActive(true);

                }


            }
        }

    }
    /// <summary>
    /// Handles a purchase on reputation slot 28, following the same three-step pattern as slot 27
    /// with its own counter "marsDrugBaronClick". It acts only after slot 27's final step has set
    /// "marsreputationlock28" to 1. Its last step unlocks no further slot.
    /// </summary>
    public void marsDrugBaronClick()
    {

        if (PlayerPrefs.GetInt("marsreputationlock28") == 1)
        {

            // First step. The price doubles, and the counter moves to 1.
            if (PlayerPrefs.GetInt("marsDrugBaronClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel28", "1");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");

                    // For example, a stored price of 4000 becomes 8000 for the second step.
                    BigInteger number = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")) * 2);
                    PlayerPrefs.SetString("marsreputationPrice28", number.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));

                    // The benefit text becomes this step's fixed literal, replacing the one
                    // written at unlock time.
                    PlayerPrefs.SetString("marsreputationBenifit28", "24BBB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28");

                    }


                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // Only slot 28's overlay is left visible.
                    marsreputationTransperntBox[28].gameObject.SetActive(true);
                    // This overwrites the total with a fixed literal for this step, just as slot
                    // 27's steps do, so slot 27's values are replaced, not summed.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000000000000000");
                    PlayerPrefs.SetInt("marsDrugBaronClick", 1);
                    marsperclickvalueOfprestiage();


                    marscommonReputation();

                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 1)
            {

                // Second step. The price grows by 2.5 times with truncation, and the counter moves
                // to 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel28", "2");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");

                    // This is the same ×25 ÷ 10 scaling as slot 27. For example, 8000 becomes
                    // 200000 / 10 = 20000.
                    BigInteger number = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")), BigInteger.Parse("25"));
                    BigInteger number1 = BigInteger.Divide(number, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice28", number1.ToString());
                    marsreputationPrice[28].text = Calculations(PlayerPrefs.GetString("marsreputationPrice28"));




                    PlayerPrefs.SetString("marsreputationBenifit28", "60BBB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28");

                    }


                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight stays on slot 28 while one step remains.
                    marsreputationTransperntBox[28].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000000000000000");

                    PlayerPrefs.SetInt("marsDrugBaronClick", 2);
                    marsperclickvalueOfprestiage();

                    marscommonReputation();

                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 2)
            {

                // Final step. It marks slot 28 complete and sets its counter to 3, after which the
                // handler ignores further clicks.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"))));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel28", "3");
                    marsreputationLevel[28].text = PlayerPrefs.GetString("marsreputationLevel28");

                    // As with slot 27, the "-" price is only displayed. The counter set below
                    // keeps this handler from parsing it again.
                    PlayerPrefs.SetString("marsreputationPrice28", "-");
                    marsreputationPrice[28].text = PlayerPrefs.GetString("marsreputationPrice28");

                    PlayerPrefs.SetString("marsreputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit28").Contains("Completed"))
                        {
                            marsreputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[28].text = PlayerPrefs.GetString("marsreputationBenifit28");

                    }

                    // Every overlay is hidden, and unlike the other steps none is shown again
                    // afterwards, so no reputation slot stays highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    // This is the last fixed total written by the two handlers. It replaces the
                    // second step's value.
                    PlayerPrefs.SetString("marstatalreput", "60000000000000000000000000000");

                    PlayerPrefs.SetInt("marsDrugBaronClick", 3);
                    marsperclickvalueOfprestiage();

                    // The refresh calls run after the counter reaches 3, so they run with slot 28
                    // already complete.
                    marscommonReputation();

                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
        }

    }
    /// <summary>
    /// Buys one level of territory slot 0. It uses the "gamescore" balance and its "$ " label, not
    /// the "M " balance used above. There is no lock and no step limit: any click the balance
    /// covers adds a level, so this handler can run any number of times.
    /// </summary>
    public void MoscowRussiaClick()
    {
        // The affordability check compares the current price with the balance. On failure only the
        // store popup opens, further down.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            // The balance drops by the current price. For example, 500 minus 100 leaves 400.
            mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"))));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


            // The level is parsed and increased by one, so "3" becomes "4". It is kept as a string
            // like every other value here.
            BigInteger number = (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + 1);
            PlayerPrefs.SetString("territoriesLevel0", number.ToString());
            territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");


            // The per-second total is raised by the benefit before that benefit grows. The
            // purchase therefore adds the old benefit: a total of 10 with a benefit of 5 becomes
            // 15, and the benefit then becomes 6.
            BigInteger total = (BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
            PlayerPrefs.SetString("territorytotal", total.ToString());
            // bongBarValue3 values from 1 to 4 add "+5%" to "+20%" to the label text only. The
            // saved total holds no percentage, and any other value shows the bare "/Sec" form.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";

            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }
            // The benefit grows by one per purchase, while the price below doubles. Cost therefore
            // rises much faster than income: a price of 100 goes to 200, then 400, while the
            // benefit goes 1, 2, 3.
            BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + ((BigInteger.Parse("1")));
            PlayerPrefs.SetString("territoriesBenifit0", benifit.ToString());
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

            // The doubled price is what the next affordability check compares against.
            BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("territoriesPrice0", price.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

            // commonTerritories runs only after the level, total, benefit and price have all been
            // saved.
            commonTerritories();


            // As with reputation, all 29 territory overlays are cleared and only slot 0's is
            // shown. The array needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[0].gameObject.SetActive(true);
        }
        else
        {
            // Not enough balance. Nothing saved changes, and the store popup opens.
            storePopUp.SetActive(true);
        }

    }
}
