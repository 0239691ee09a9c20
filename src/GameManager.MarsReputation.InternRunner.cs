/*
 * Runs two click handlers that buy successive levels of two upgrade slots, slot 3 and slot 4, on
 * the Mars reputation screen. Each slot climbs a three-step ladder, and the current step is stored
 * in a PlayerPrefs integer counter. Every step parses the saved score and price as BigInteger
 * decimal strings. If the score covers the price, the step subtracts the price, writes the new
 * level, price and benefit text, moves the highlight box and overwrites marstatalreput. It then
 * advances the counter and calls marsperclickvalueOfprestiage and marscommonReputation. If the
 * score is too low, it opens the store popup instead. Finishing slot 3 unlocks slot 4, and
 * finishing slot 4 unlocks slot 5, so the handlers must be used in that order.
 */
using UnityEngine;
using System;

using P31RestKit;
using Soomla.Store;
using UnityEngine.Advertisements;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Advances slot 3 by one step per click, as read from the integer key marsInternClick: 0 buys
    /// level 1, 1 buys level 2, and 2 buys level 3 and unlocks slot 4. Once the key holds 3, no
    /// branch matches and further clicks do nothing.
    /// </summary>
    public void marsInternClick()
    {
        // Clicks count only once the slot's lock flag is 1. PlayerPrefs.GetInt returns 0 for a
        // missing key, so a save that never set this flag ignores the click entirely.
        if (PlayerPrefs.GetInt("marsreputationlock3") == 1)
        {

            if (PlayerPrefs.GetInt("marsInternClick") == 0)
            {
                    // Score and price are stored as decimal strings and parsed as BigInteger, so
                    // they can grow past the range of long. Both keys must hold numeric text,
                    // otherwise Parse throws before anything is written.
                    if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {
                    // The comparison above guarantees the result is not negative. For example, a
                    // score of 5000 and a price of 1200 leave 3800, which is kept in the shared
                    // field mynumber and saved back as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The score label shows the raw digits with an "M " prefix, whereas the price
                    // label below goes through Calculations.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel3", "1");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    // The first step doubles the price, for example 1200 to 2400. That new value
                    // is what the next click's affordability check compares against.
                    var doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice3", doubledPrice.ToString());
                    marsreputationPrice[3].text = Calculations(PlayerPrefs.GetString("marsreputationPrice3"));
                    // The benefit text is a fixed string for each step, not derived from the
                    // price. It is saved before the bonus branch because the branch reads it back
                    // from PlayerPrefs.
                    PlayerPrefs.SetString("marsreputationBenifit3", "2.40K");
                    // marsbongBarValue0 chooses the suffix: 4 adds " + 20 % ", 3 adds 15, 2 adds
                    // 10 and 1 adds 5. Any other value, including 0 for a missing key, shows the
                    // benefit bare. Since the key was just set to "2.40K", Contains("Completed")
                    // is false here and the suffixed text is shown.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % ";
                        }

                    }
                    else
                    {
                        marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3");
                    }
                    // Clears the highlight on the first 29 boxes before turning one back on, so
                    // exactly one of them stays visible. The array needs at least 29 entries, or
                    // this loop throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight stays on slot 3 while it still has levels left to buy.
                    marsreputationTransperntBox[3].gameObject.SetActive(true);
                    // marstatalreput is overwritten, not added to, with a fixed value for each
                    // step: 1200, 2400 and 6000 across slot 3's three steps.
                    PlayerPrefs.SetString("marstatalreput", "1200");
                    // The counter advances only inside the affordable branch. A click without
                    // enough score therefore leaves the step unchanged, and the purchase can be
                    // retried.
                    PlayerPrefs.SetInt("marsInternClick", 1);
                    // The two recalculation calls come last, after every key for this step is
                    // written, so any of these keys they read already hold the new step's values.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();

                }
                else
                {
                    // When the score is too low, nothing is saved or subtracted and only the store
                    // popup opens.
                    marsstorePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("marsInternClick") == 1)
            {



                // The second step checks against the price that the first step doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel3", "2");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    // The second step scales the price by 25 and then divides by 10, which is ×2.5
                    // with integer truncation. For example, 2400 becomes 6000, and 1001 becomes
                    // 25025 / 10 = 2502.
                    var scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")), BigInteger.Parse("25"));
                    var newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice3", newPrice.ToString());
                    marsreputationPrice[3].text = Calculations(PlayerPrefs.GetString("marsreputationPrice3"));

                    // The level-2 benefit is the fixed string "6K", and it gets the same bonus
                    // suffix rule as level 1.
                    PlayerPrefs.SetString("marsreputationBenifit3", "6K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                       
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[3].gameObject.SetActive(true);
                    // This overwrites the value 1200 set by step one with 2400.
                    PlayerPrefs.SetString("marstatalreput", "2400");
                    PlayerPrefs.SetInt("marsInternClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("marsInternClick") == 2)
            {

               
                // The third and final step for slot 3 also opens slot 4.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel3", "3");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");

                    // The price becomes the literal "-" and the label is set from it directly,
                    // bypassing Calculations. The counter moves to 3 below, so no branch in this
                    // method parses this "-" again.
                    PlayerPrefs.SetString("marsreputationPrice3", "-");
                    marsreputationPrice[3].text = PlayerPrefs.GetString("marsreputationPrice3");
                    // With "Completed" stored, every bonus branch below takes its "Completed"
                    // path. The bare else branch also shows the same stored text, so no percentage
                    // suffix appears at this step.
                    PlayerPrefs.SetString("marsreputationBenifit3", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    // The highlight moves on to slot 4 because slot 3 has no more levels.
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "6000");
                    PlayerPrefs.SetInt("marsInternClick", 3);
                    // Sets the flag that marsRunnerClick checks before doing anything, which opens
                    // the next slot's ladder.
                    PlayerPrefs.SetInt("marsreputationlock4", 1);

                    // Slot 4 starts at level "0", matching the 0 value of its own counter.
                    PlayerPrefs.SetString("marsreputationLevel4", "0");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");


                    // Parsing and writing back leaves slot 4's price unchanged in value and stores
                    // it in BigInteger's decimal form. It throws if the key is not numeric, so
                    // slot 4's starting price must already be saved before slot 3 is completed.
                    var numberone0 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsreputationPrice4", numberone0.ToString());

                  
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));
                    // Slot 4's starting benefit "12K" gets the same marsbongBarValue0 suffix rule
                    // as slot 3.
                    PlayerPrefs.SetString("marsreputationBenifit4", "12K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                       
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    // Hides slot 4's lock overlay and shows its benefit label, so the newly
                    // unlocked slot displays its level, price and benefit.
                    marsreputationLock[4].gameObject.SetActive(false);
                    marsreputationBenifit[4].gameObject.SetActive(true);
                    marsperclickvalueOfprestiage();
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
    /// Runs the same three-step ladder for slot 4, keyed by marsRunnerClick, and acts only once
    /// marsreputationlock4 is 1. Its third step unlocks slot 5 in the same way slot 3 unlocks slot
    /// 4.
    /// </summary>
    public void marsRunnerClick()
    {
        if (PlayerPrefs.GetInt("marsreputationlock4") == 1)
        {

            // A counter value of 3 or any unexpected value matches no branch, so the click is
            // ignored.
            if (PlayerPrefs.GetInt("marsRunnerClick") == 0)
            {
                // The first purchase compares against the price that slot 3's unlock step wrote
                // back unchanged.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    // The subtraction cannot go negative after the check above. For example, a
                    // score of 50000 and a price of 20000 leave 30000 in mynumber.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel4", "1");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");

                    // Doubling the price here works as in slot 3: for example, 20000 becomes
                    // 40000.
                    var doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice4", doubledPrice.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));
                    // Level 1 of slot 4 shows "24K", suffixed according to marsbongBarValue0.
                    PlayerPrefs.SetString("marsreputationBenifit4", "24K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    // All 29 highlight boxes are cleared before slot 4's box is shown again, so
                    // only one stays highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    // marstatalreput is replaced with 12000, not increased by it.
                    PlayerPrefs.SetString("marstatalreput", "12000");
                    // Advancing only on success lets an unaffordable click be retried at the same
                    // step.
                    PlayerPrefs.SetInt("marsRunnerClick",1);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("marsRunnerClick") == 1)
            {
                


                // The second step compares against the price that the first step doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel4", "2");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");

                    // Scaling by 25/10 with truncation, 40000 becomes 100000, and an odd value
                    // such as 40001 becomes 1000025 / 10 = 100002.
                    var scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")), BigInteger.Parse("25"));
                    var newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice4", newPrice.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));

                    // Level 2 of slot 4 shows "60K", with the same suffix rule.
                    PlayerPrefs.SetString("marsreputationBenifit4", "60K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    // This overwrites 12000 with 24000.
                    PlayerPrefs.SetString("marstatalreput", "24000");
                    PlayerPrefs.SetInt("marsRunnerClick",2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("marsRunnerClick") == 2)
            {
                // The third and final step for slot 4 also opens slot 5.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel4", "3");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");

                    // Stores "-" as the price. With the counter set to 3 below, no branch here
                    // parses it again.
                    PlayerPrefs.SetString("marsreputationPrice4", "-");
                    marsreputationPrice[4].text = PlayerPrefs.GetString("marsreputationPrice4");
                    // Because "Completed" is stored, every bonus branch below shows "Completed"
                    // without a percentage suffix.
                    PlayerPrefs.SetString("marsreputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                       
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // The highlight moves to slot 5 now that slot 4 is finished.
                    marsreputationTransperntBox[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("marsRunnerClick",3);
                    // Unlocks slot 5 by setting its lock flag to 1, mirroring how slot 3's last
                    // step sets marsreputationlock4.
                    PlayerPrefs.SetInt("marsreputationlock5", 1);
                    // The final value for this ladder, 60000, replaces 24000.
                    PlayerPrefs.SetString("marstatalreput", "60000");
                    PlayerPrefs.SetString("marsreputationLevel5", "0");
                    marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");

                    // Rewrites slot 5's price in BigInteger's decimal form without changing its
                    // value. It throws if the key is not numeric, so slot 5's starting price must
                    // already be saved.
                    var numberone0 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
                    PlayerPrefs.SetString("marsreputationPrice5", numberone0.ToString());


                    marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));
                    // Slot 5's starting benefit "120K" follows the same bonus suffix rule as the
                    // other slots.
                    PlayerPrefs.SetString("marsreputationBenifit5", "120K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 10 % ";
                        }


                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                       
                        if (PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed"))
                        {
                            marsreputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % ";
                        }

                    }
                    else
                    {

                        marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5");
                    }
                    // Hides slot 5's lock overlay and shows its benefit label, so it displays like
                    // an open slot.
                    marsreputationLock[5].gameObject.SetActive(false);
                    marsreputationBenifit[5].gameObject.SetActive(true);
                    // As in the other steps, the recalculations run only after every key for slot
                    // 4's completion and slot 5's unlock has been written.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();

                }
                else
                {
                    // When the score is too low, the step is not taken and the store popup opens.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
   }
