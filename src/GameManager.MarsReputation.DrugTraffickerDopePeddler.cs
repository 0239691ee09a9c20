/*
 * Two button handlers sell the three levels of two Mars reputation tiers, index 23 and index 24,
 * and keep all of their progress in PlayerPrefs. Each handler reads a per-tier click counter (0, 1
 * or 2) to pick its step. It checks the stored score against the tier's stored price, deducts the
 * price, raises the shown level, scales the price for the next level and writes a benefit label
 * whose suffix comes from marsbongBarValue0. The last step (counter 2 to 3) closes the tier and
 * unlocks the next one, so marsDrugTraffickerClick must finish before marsDopePeddlerClick does
 * anything, and that method then opens tier 25. Each paid step ends with
 * marsperclickvalueOfprestiage followed by marscommonReputation, while an unaffordable step only
 * opens marsstorePopUp.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Unlocks Drug Trafficker rep and progress to next level
    /// </summary>
    public void marsDrugTraffickerClick()
    {
        // Nothing happens unless tier 23's lock flag is stored as 1. The counter then moves 0, 1,
        // 2, 3, and once it reaches 3 no branch matches, so later clicks do nothing.
        if (PlayerPrefs.GetInt("marsreputationlock23") == 1)
        {
            // First purchase: the level goes from 0 to 1.
            if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 0)
            {
                // Score and price are kept as decimal strings and compared as BigInteger, so they
                // can grow past the range of a long. Equal values pass: a score of 200 against a
                // price of 200 buys the level and leaves 0. If either string is not integer text,
                // Parse throws and nothing below runs.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")))
                {
                    // The deduction must use the price before it is raised further down. For
                    // example, score 500 and price 200 leave 300, and only then does the price
                    // become 400. Moving the price update above this line would charge the new
                    // price instead. mynumber is a class member used here as scratch.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The score label shows the raw digits after the "M " prefix, not the
                    // Calculations formatting used for prices.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    // Level text is stored as a string and copied straight into label 23.
                    PlayerPrefs.SetString("marsreputationLevel23", "1");
                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");

                    // Doubles the price for the next level, so 200 becomes 400. The label is then
                    // filled through Calculations from the newly stored string.
                    System.Numerics.BigInteger mynumberList = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice23", mynumberList.ToString());
                    marsreputationPrice[23].text = Calculations(PlayerPrefs.GetString("marsreputationPrice23"));

                    // The level 1 benefit is a fixed string written as-is; it is not derived from
                    // the price.
                    PlayerPrefs.SetString("marsreputationBenifit23", "240KBB");

                    // marsbongBarValue0 picks the suffix: 4 adds " + 20 % ", 3 adds " + 15 % ", 2
                    // adds " + 10 % " and 1 adds " + 5 % ". Any other value, including the 0 that
                    // GetInt returns for an unset key, shows the stored text alone. The same
                    // ladder follows every benefit write in this file.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // The string was just set to a value without "Completed", so the else
                        // branch runs here. The check only changes the result in the final step,
                        // where the benefit becomes "Completed" and the suffix is dropped.
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        { 
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                           
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23");
                    }

                    // Hides all 29 overlay boxes, so marsreputationTransperntBox must hold at
                    // least 29 entries. It then shows only this tier's box, which stays
                    // highlighted while levels remain.
                    for (int i = 0;i< 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                      marsreputationTransperntBox[23].gameObject.SetActive(true);

                    // marstatalreput is overwritten with a fixed value for this step, not added
                    // to, so it reflects only the most recent step bought in either method.
                    PlayerPrefs.SetString("marstatalreput", "120000000000000000000000");
                    // The counter is written after all of this step's other values, and the next
                    // click then takes the level 1 to 2 branch.
                    PlayerPrefs.SetInt("marsDrugTraffickerClick", 1);

                    // Both refresh calls come after every value for this step has been stored.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // The score is too low, so the store popup opens and no stored value changes.
                    // The next click tries the same step again.
                    marsstorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 1)
            {
                // Second purchase, level 1 to 2. It uses the same comparison and charges the price
                // before that price is raised.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")))
                {
                    // Deducts the price set by the doubling in the first step. For example, 1000
                    // minus 400 leaves 600.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel23", "2");
                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");

                    // Raises the price by 2.5 using only integers: multiply by 25, then divide by
                    // 10. BigInteger.Divide truncates, so 400 gives 10000 / 10 = 1000, while 7
                    // gives 175 / 10 = 17.
                    System.Numerics.BigInteger myF25 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger myF10 = System.Numerics.BigInteger.Divide(myF25, System.Numerics.BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice23", myF10.ToString());
                    // The price label again goes through Calculations on the stored string.
                    marsreputationPrice[23].text = Calculations(PlayerPrefs.GetString("marsreputationPrice23"));

                    // The level 2 benefit is another fixed string.
                    PlayerPrefs.SetString("marsreputationBenifit23", "600KBB");

                    // Same suffix ladder as in the first step. The benefit holds no "Completed"
                    // here, so a percentage suffix is appended whenever marsbongBarValue0 is 1 to
                    // 4.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23");
                    }

                    // Keeps tier 23 as the only highlighted box.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[23].gameObject.SetActive(true);

                    // marstatalreput is again replaced with this step's fixed value.
                    PlayerPrefs.SetString("marstatalreput", "240000000000000000000000");


                    // Counter 2 sends the next click to the finishing branch.
                    PlayerPrefs.SetInt("marsDrugTraffickerClick", 2);

                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }

                else
                {
                    // Same failure path: the popup opens and nothing is saved.
                    marsstorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 2)
            {
                // Final purchase, level 2 to 3. The price paid is the 2.5-times value stored in
                // the previous step.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")))
                {
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    // Level 3 is the top. After it, the counter no longer matches any branch.
                    PlayerPrefs.SetString("marsreputationLevel23", "3");

                    marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");

                    // The price is stored as "-", which BigInteger.Parse would reject. This method
                    // never parses the key again, because counter 3 matches no branch, and the
                    // label shows the dash without going through Calculations.
                    PlayerPrefs.SetString("marsreputationPrice23", "-");
                    marsreputationPrice[23].text = PlayerPrefs.GetString("marsreputationPrice23");

                    // With "Completed" stored, every suffix branch below shows just "Completed".
                    // The else branch shows the same text, so label 23 reads "Completed" for any
                    // marsbongBarValue0.
                    PlayerPrefs.SetString("marsreputationBenifit23", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
                        {
                            marsreputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23");
                    }

                    // All boxes are cleared as before, but the highlight now moves to index 24,
                    // the tier this step opens.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[24].gameObject.SetActive(true);

                    // Closes tier 23 and sets tier 24's lock flag to 1, which is the exact check
                    // marsDopePeddlerClick starts with.
                    PlayerPrefs.SetInt("marsDrugTraffickerClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock24", 1);
                    // The fixed marstatalreput value for finishing tier 23.
                    PlayerPrefs.SetString("marstatalreput", "600000000000000000000000");

                    // The new tier starts at level "0", which marsDopePeddlerClick's first step
                    // raises to "1".
                    PlayerPrefs.SetString("marsreputationLevel24", "0");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");

                    // Tier 24's price must already be stored. It is parsed and written back with
                    // the same value, which rewrites it in BigInteger's own form ("0400" becomes
                    // "400"). The call throws if the stored text is not an integer.
                    System.Numerics.BigInteger mynum = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));
                    PlayerPrefs.SetString("marsreputationPrice24", mynum.ToString());
                    // The formatted starting price goes onto label 24.
                    marsreputationPrice[24].text = Calculations(PlayerPrefs.GetString("marsreputationPrice24"));

                    // Starting benefit shown for tier 24 before any of its levels are bought.
                    PlayerPrefs.SetString("marsreputationBenifit24", "1.2MBB");

                    // Same suffix ladder, now applied to tier 24's labels.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24");
                    }

                    // Removes tier 24's lock cover and shows its benefit label, so the newly
                    // opened tier appears together with its price and level.
                    marsreputationLock[24].gameObject.SetActive(false);
                    marsreputationBenifit[24].gameObject.SetActive(true);


                    // Refreshes run after both the finished tier and the newly opened tier are
                    // stored.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }

                else
                {
                    // Too little score: the popup opens, tier 23 stays at level 2 and tier 24
                    // stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }


        }


    }


    /// <summary>
    /// Unlocks Dope Peddler rep and progress to next level
    /// </summary>
    public void marsDopePeddlerClick()
    {
        // Same three-step state machine as marsDrugTraffickerClick, run for tier 24 with the
        // counter marsDopePeddlerClick. It does nothing until that method's last step has stored
        // marsreputationlock24 as 1, and nothing once its own counter reaches 3.
        if (PlayerPrefs.GetInt("marsreputationlock24") == 1)
        {
            // First purchase of tier 24, level 0 to 1.
            if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 0)
            {
                // Compares the score against the price that was normalised when tier 24 was
                // unlocked. Equal values are enough to buy.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")))
                {
                    // Deduct first, then raise the price, for the same reason as in the tier 23
                    // steps.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    // Level text "1" replaces the "0" written when tier 24 opened.
                    PlayerPrefs.SetString("marsreputationLevel24", "1");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");

                    // Doubles the price, so 1000 becomes 2000.
                    System.Numerics.BigInteger mynumberList = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice24", mynumberList.ToString());
                    marsreputationPrice[24].text = Calculations(PlayerPrefs.GetString("marsreputationPrice24"));

                    // Fixed benefit for tier 24 level 1, replacing the starting text written when
                    // the tier opened.
                    PlayerPrefs.SetString("marsreputationBenifit24", "2.4MBB");

                    // Same suffix ladder. No "Completed" is present, so the suffix is appended
                    // whenever marsbongBarValue0 is 1 to 4.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24");
                    }

                    // Only tier 24's box stays highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[24].gameObject.SetActive(true);

                    // Overwrites marstatalreput with this step's fixed value, replacing whatever
                    // tier 23 left.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000000000000");  
                    // Counter 1 makes the next click take the level 2 branch.
                    PlayerPrefs.SetInt("marsDopePeddlerClick", 1);

                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Not enough score: show the popup and keep every stored value.
                    marsstorePopUp.SetActive(true);
                }
            }


            else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 1)
            {
                // Second purchase of tier 24, level 1 to 2.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")))
                {
                    // Charges the doubled price from the previous step before raising it again.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel24", "2");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");

                    // Raises the price by 2.5 with truncating division, so 2000 gives 50000 / 10 =
                    // 5000 and 3 gives 75 / 10 = 7.
                    System.Numerics.BigInteger myF25 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger myF10 = System.Numerics.BigInteger.Divide(myF25, System.Numerics.BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice24", myF10.ToString());
                    marsreputationPrice[24].text = Calculations(PlayerPrefs.GetString("marsreputationPrice24"));

                    // Fixed benefit text for level 2.
                    PlayerPrefs.SetString("marsreputationBenifit24", "6MBB");

                    // Same suffix ladder as every other benefit write.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24");
                    }

                    // Tier 24 stays highlighted, since one level remains.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[24].gameObject.SetActive(true);

                    // Step-specific fixed marstatalreput value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000000000000");
                    

                    // Counter 2 points the next click at the finishing branch.
                    PlayerPrefs.SetInt("marsDopePeddlerClick", 2);

                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }

                else
                {
                    // The popup path again leaves the counter at 1.
                    marsstorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 2)
            {
                // Final purchase of tier 24, level 2 to 3.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")))
                {
                    // Pays the 2.5-times price stored in the previous step.
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    // Top level for tier 24.
                    PlayerPrefs.SetString("marsreputationLevel24", "3");
                    marsreputationLevel[24].text = PlayerPrefs.GetString("marsreputationLevel24");

                    // "-" marks the tier as finished. Counter 3 matches no branch, so this string
                    // is never parsed here.
                    PlayerPrefs.SetString("marsreputationPrice24", "-");
                    marsreputationPrice[24].text = PlayerPrefs.GetString("marsreputationPrice24");

                    // "Completed" makes every suffix branch, and the plain else branch, show just
                    // "Completed".
                    PlayerPrefs.SetString("marsreputationBenifit24", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit24").Contains("Completed"))
                        {
                            marsreputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[24].text = PlayerPrefs.GetString("marsreputationBenifit24");
                    }

                    // Clears every box and then moves the highlight to index 25, the tier opened
                    // below.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[25].gameObject.SetActive(true);

                    // Fixed marstatalreput value for finishing tier 24.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000000000000");

                    // Closes tier 24. This method does nothing on later clicks.
                    PlayerPrefs.SetInt("marsDopePeddlerClick", 3);
                    // Sets tier 25's lock flag to 1 and starts it at level "0", in the same way
                    // tier 24 was opened.
                    PlayerPrefs.SetInt("marsreputationlock25", 1);
                    PlayerPrefs.SetString("marsreputationLevel25", "0");
                    marsreputationLevel[25].text = PlayerPrefs.GetString("marsreputationLevel25");

                    // Tier 25's starting price must already be stored. The same parse-and-rewrite
                    // round trip normalises its digits and throws on non-integer text.
                    System.Numerics.BigInteger mynum = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25"));
                    PlayerPrefs.SetString("marsreputationPrice25", mynum.ToString());
                    marsreputationPrice[25].text = Calculations(PlayerPrefs.GetString("marsreputationPrice25"));

                    // Starting benefit text shown for tier 25.
                    PlayerPrefs.SetString("marsreputationBenifit25", "12MBB");

                    // Suffix ladder applied to tier 25's labels.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit25").Contains("Completed"))
                        {
                            marsreputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[25].text = PlayerPrefs.GetString("marsreputationBenifit25");
                    }

                    // Hides tier 25's lock cover and shows its benefit label.
                    marsreputationLock[25].gameObject.SetActive(false);
                    marsreputationBenifit[25].gameObject.SetActive(true);

                    marsperclickvalueOfprestiage();
                    // The same two refresh calls close the finishing step.
                    marscommonReputation();
                }

                else
                {
                    // Not enough score: the popup opens, tier 24 stays at level 2 and tier 25
                    // stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
