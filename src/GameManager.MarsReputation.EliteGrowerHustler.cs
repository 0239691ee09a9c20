/*
 * Handles purchase presses for two consecutive Mars reputation upgrade slots, 15 and 16, each
 * bought in three steps tracked by a persisted step counter. Each press reads the score and the
 * slot price from PlayerPrefs as BigInteger text and checks whether the player can pay. If so, it
 * deducts the price, advances the level, next price and benefit text, and refreshes the labels; if
 * not, it only opens the store popup. The benefit label gets a bonus percentage picked from
 * marsbongBarValue0. Finishing slot 15 unlocks slot 16, and finishing slot 16 unlocks slot 17, so
 * the two methods form a chain.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;
using System.Text;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the next step of reputation slot 15. The step comes from the "marsEliteGrowerClick"
    /// counter, which moves 0 → 1 → 2 → 3. Once it reaches 3, no branch below matches and further
    /// presses do nothing. Unity's PlayerPrefs.GetInt returns 0 for a missing key, so a player with
    /// no saved counter starts at step 0.
    /// </summary>
    public void marsEliteGrowerClick()
    {

        // The slot must have been unlocked first. The third step of the previous slot is expected
        // to set "marsreputationlock15" to 1; until then the press is ignored with no popup.
        if (PlayerPrefs.GetInt("marsreputationlock15") == 1)
        {

            // Step 0 → 1: the first purchase. It costs the current stored price, then doubles that
            // price for the next step.
            if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 0)
            {
                // Score and price are both kept as decimal text and parsed to BigInteger, so
                // values far beyond long range compare correctly. If either stored string is not
                // an integer, Parse throws and nothing below runs.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    // The subtraction cannot go negative, because the comparison above guarantees
                    // score ≥ price. The result is stored back as text and is also left in the
                    // shared mynumber field.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The score label shows the raw digit string with an "M " prefix. Price
                    // labels, by contrast, go through Calculations for display.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel15", "1");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");
                    // The next price is double the price just paid. Example: a price of 1000 is
                    // paid here and becomes 2000 for step 1.
                    BigInteger marsbreakonegrowerfirst = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")) * 2; ;
                    PlayerPrefs.SetString("marsreputationPrice15", marsbreakonegrowerfirst.ToString());
                    // The displayed price is formatted by Calculations from the newly stored text,
                    // not from the local BigInteger.
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));

                    // The stored benefit text is replaced with a fixed string for this level. It
                    // is not computed from any value.
                    PlayerPrefs.SetString("marsreputationBenifit15","2.4MB");

                    // Bonus ladder on marsbongBarValue0: 4 → "+ 20 %", 3 → "+ 15 %", 2 → "+ 10 %",
                    // 1 → "+ 5 %". Any other value, including 0 for a missing key, shows the
                    // stored benefit alone. A stored text containing "Completed" is always shown
                    // as just "Completed".
                    if(PlayerPrefs.GetInt("marsbongBarValue0") == 4){
                        if(PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed")){
                            marsreputationBenifit[15].text = "Completed";
                        }else{
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 % ";
                        }
                    }else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15");
                    }

                    // Hides all 29 highlight boxes, indices 0–28, so that exactly one is visible
                    // afterwards. The marsreputationTransperntBox array must hold at least 29
                    // entries, or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Re-highlights slot 15, because it still has steps left to buy.
                    marsreputationTransperntBox[15].gameObject.SetActive(true);
                    // "marstatalreput" is overwritten with a fixed value tied to this step, not
                    // added to. Repeating the step would leave the same value.
                    PlayerPrefs.SetString("marstatalreput", "1200000000000000");
                    // The counter advances only after all price, level and label updates have been
                    // written. A press that fails the score check leaves it unchanged.
                    PlayerPrefs.SetInt("marsEliteGrowerClick", 1);
                    // Both refresh calls run after the new level, price, benefit and
                    // "marstatalreput" values are stored, so any of those keys they read see this
                    // step's values.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                    
                }
                else
                {
                    // Not enough score: no state changes, only the store popup is shown.
                    marsstorePopUp.SetActive(true);
                }


            }
            else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 1)
            {
                // Step 1 → 2: pays the doubled price set by step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    // The level text is written as a literal "2", so it does not depend on the
                    // previous stored level.
                    PlayerPrefs.SetString("marsreputationLevel15", "2");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");
                    BigInteger marsbreaktwolegrowerfirst = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    // The next price is price × 25 / 10, which is ×2.5 in integer arithmetic.
                    // Multiplying before dividing keeps the half. Example: 2000 × 25 = 50000, and
                    // 50000 / 10 = 5000. For an odd price such as 7: 175 / 10 = 17, because
                    // BigInteger.Divide truncates.
                    BigInteger marsassgrowerreputation = BigInteger.Multiply(marsbreaktwolegrowerfirst, BigInteger.Parse("25"));
                    BigInteger marsfiftygrowerreputation = BigInteger.Divide(marsassgrowerreputation, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice15", marsfiftygrowerreputation.ToString());
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));

                    // The benefit for level 2 is a fixed "6MB" and replaces the level 1 text.
                    PlayerPrefs.SetString("marsreputationBenifit15", "6MB");

                    // Same bonus ladder as step 0, applied to the new level 2 benefit text.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15");
                    }

                    // Clears every highlight box again before re-highlighting slot 15 below.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[15].gameObject.SetActive(true);
                    // Replaces "marstatalreput" with the fixed level 2 value. This is twice the
                    // step 0 value.
                    PlayerPrefs.SetString("marstatalreput", "2400000000000000");
                    // Counter moves to 2, so the next press takes the completion branch.
                    PlayerPrefs.SetInt("marsEliteGrowerClick",2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Insufficient score: the counter stays at 1 and only the popup opens.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 2)
            {
                // Step 2 → 3: the final purchase of slot 15, paying the ×2.5 price set by step 1.
                // With a starting price of 1000, the three steps cost 1000 + 2000 + 5000 = 8000 in
                // total.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel15", "3");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");


                    // There is no further price, so "-" is stored and shown directly. It skips
                    // Calculations, which formats numeric text.
                    PlayerPrefs.SetString("marsreputationPrice15","-");
                    marsreputationPrice[15].text = PlayerPrefs.GetString("marsreputationPrice15");

                    // Marks the slot as finished. The bonus ladder below therefore shows
                    // "Completed" on every branch: the four bonus branches match on Contains, and
                    // the fallback shows the stored text, which is "Completed" itself.
                    PlayerPrefs.SetString("marsreputationBenifit15", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit15").Contains("Completed"))
                        {
                            marsreputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[15].text = PlayerPrefs.GetString("marsreputationBenifit15");
                    }

                    // Clears all highlights; this time the highlight moves on to the newly
                    // unlocked slot 16 below.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Highlight moves to slot 16, because slot 15 has no steps left.
                    marsreputationTransperntBox[16].gameObject.SetActive(true);
                    // Sets "marstatalreput" to the fixed value for a completed slot 15.
                    PlayerPrefs.SetString("marstatalreput", "6000000000000000");
                    // Counter 3 matches none of the branches above, so later presses on this slot
                    // have no effect.
                    PlayerPrefs.SetInt("marsEliteGrowerClick",3);
                    // Unlocks slot 16. This is the same flag that marsHustlerClick checks before
                    // it accepts any press.
                    PlayerPrefs.SetInt("marsreputationlock16", 1);

                    // Slot 16 starts at level "0": unlocked but not yet bought.
                    PlayerPrefs.SetString("marsreputationLevel16", "0");
                    marsreputationLevel[16].text = PlayerPrefs.GetString("marsreputationLevel16");
                    // Parses the stored slot 16 price and writes it back unchanged in numeric
                    // terms, normalising its text through BigInteger. This requires
                    // "marsreputationPrice16" to already hold an integer string, or Parse throws
                    // partway through this step. By that point the score has been deducted, slot
                    // 15 is marked complete and slot 16 is unlocked.
                    BigInteger marsinitialreputationLevel16 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
                    PlayerPrefs.SetString("marsreputationPrice16", marsinitialreputationLevel16.ToString());
                    // Shows slot 16's starting price, formatted by Calculations.
                    marsreputationPrice[16].text = Calculations(PlayerPrefs.GetString("marsreputationPrice16"));

                    // Initial benefit text for slot 16 at level 0. marsHustlerClick replaces it
                    // when slot 16 is first bought.
                    PlayerPrefs.SetString("marsreputationBenifit16", "12MB");

                    // Applies the same bonus ladder as slot 15, now to slot 16's benefit label.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16");
                    }

                    // Hides slot 16's lock overlay and reveals its benefit label. This is the
                    // visible half of the unlock recorded in PlayerPrefs above.
                    marsreputationLock[16].gameObject.SetActive(false);
                    marsreputationBenifit[16].gameObject.SetActive(true);

                    // Refreshes run after both the slot 15 completion and the slot 16 unlock are
                    // stored.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Insufficient score for the final step: nothing is completed and slot 16
                    // stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }
                
        }
        
    }

    /// <summary>
    /// Buys the next step of reputation slot 16, using the same three-step pattern as
    /// marsEliteGrowerClick. Its progress is tracked by the "marsHustlerClick" counter, which moves
    /// from 0 to 3.
    /// </summary>
    public void marsHustlerClick()
    {
        // Accepts presses only once slot 16 is unlocked. That unlock is set by the final step of
        // marsEliteGrowerClick.
        if (PlayerPrefs.GetInt("marsreputationlock16") == 1)
        {

            // Step 0 → 1 of slot 16.
            if (PlayerPrefs.GetInt("marsHustlerClick") == 0)
            {
                // BigInteger comparison of the stored score text and slot 16's price text. If
                // either is non-numeric, Parse throws.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // Score label is refreshed with raw digits and an "M " prefix, as in slot 15.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel16", "1");
                    marsreputationLevel[16].text = PlayerPrefs.GetString("marsreputationLevel16");
                    // Doubles the slot 16 price for the next step. Example: 3000 paid here becomes
                    // 6000.
                    BigInteger marsbreakonegrowerfirst = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")) * 2; ;
                    PlayerPrefs.SetString("marsreputationPrice16", marsbreakonegrowerfirst.ToString());
                    marsreputationPrice[16].text = Calculations(PlayerPrefs.GetString("marsreputationPrice16"));

                    // Fixed level 1 benefit text for slot 16.
                    PlayerPrefs.SetString("marsreputationBenifit16", "24MB");

                    // Bonus ladder on marsbongBarValue0: 4/3/2/1 map to 20/15/10/5 percent. Any
                    // other value shows the plain benefit.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16");
                    }

                    // Clears all 29 highlight boxes, then keeps slot 16 highlighted because it has
                    // steps left.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[16].gameObject.SetActive(true);
                    // Overwrites "marstatalreput" with slot 16's level 1 value. This is twice the
                    // completed slot 15 value.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000");
                    // Advances the slot 16 counter only after a successful purchase.
                    PlayerPrefs.SetInt("marsHustlerClick", 1);
                    // Refresh calls follow all slot 16 writes for this step.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Too little score: only the store popup opens.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsHustlerClick") == 1)
            {
                // Step 1 → 2 of slot 16, paying the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel16", "2");
                    marsreputationLevel[16].text = PlayerPrefs.GetString("marsreputationLevel16");
                    BigInteger marsbreaktwolegrowerfirst = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
                    // Next price is ×25 then ÷10, a truncated ×2.5. Example: 6000 → 150000 →
                    // 15000.
                    BigInteger marsassgrowerreputation = BigInteger.Multiply(marsbreaktwolegrowerfirst, BigInteger.Parse("25"));
                    BigInteger marsfiftygrowerreputation = BigInteger.Divide(marsassgrowerreputation, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("marsreputationPrice16", marsfiftygrowerreputation.ToString());
                    // Displays the new price through Calculations.
                    marsreputationPrice[16].text = Calculations(PlayerPrefs.GetString("marsreputationPrice16"));

                    // Fixed level 2 benefit text, replacing the level 1 text.
                    PlayerPrefs.SetString("marsreputationBenifit16", "60MB");

                    // Same bonus ladder, applied to the level 2 text.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 16 stays highlighted after clearing, since its final step remains.
                    marsreputationTransperntBox[16].gameObject.SetActive(true);
                    // Fixed "marstatalreput" value for slot 16 level 2.
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000");
                    // Counter 2 routes the next press to slot 16's completion branch.
                    PlayerPrefs.SetInt("marsHustlerClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Insufficient score leaves slot 16 at level 1 in storage.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsHustlerClick") == 2)
            {
                // Step 2 → 3, completing slot 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel16", "3");
                    marsreputationLevel[16].text = PlayerPrefs.GetString("marsreputationLevel16");


                    // There is no further price: "-" is stored and shown without Calculations
                    // formatting.
                    PlayerPrefs.SetString("marsreputationPrice16", "-");
                    marsreputationPrice[16].text = PlayerPrefs.GetString("marsreputationPrice16");

                    // With the stored benefit set to "Completed", every branch of the ladder below
                    // displays "Completed".
                    PlayerPrefs.SetString("marsreputationBenifit16", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit16").Contains("Completed"))
                        {
                            marsreputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[16].text = PlayerPrefs.GetString("marsreputationBenifit16");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Highlight moves on to slot 17, which this step unlocks.
                    marsreputationTransperntBox[17].gameObject.SetActive(true);
                    // Fixed "marstatalreput" value for a completed slot 16.
                    PlayerPrefs.SetString("marstatalreput", "60000000000000000");
                    // Counter 3 leaves no matching branch, so slot 16 is finished for good.
                    PlayerPrefs.SetInt("marsHustlerClick", 3);
                    // Unlocks slot 17, continuing the chain that slot 15 started.
                    PlayerPrefs.SetInt("marsreputationlock17", 1);

                    // Slot 17 starts unlocked at level "0", before any purchase.
                    PlayerPrefs.SetString("marsreputationLevel17", "0");
                    marsreputationLevel[17].text = PlayerPrefs.GetString("marsreputationLevel17");
                    // The stored slot 17 price is re-parsed and re-stored, which normalises its
                    // text. It must already be an integer string, or Parse throws after the slot
                    // 16 completion and slot 17 unlock are already written.
                    BigInteger marsinitialreputationLevel16 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17"));
                    PlayerPrefs.SetString("marsreputationPrice17", marsinitialreputationLevel16.ToString());
                    // Shows slot 17's starting price through Calculations.
                    marsreputationPrice[17].text = Calculations(PlayerPrefs.GetString("marsreputationPrice17"));

                    // Initial benefit text for slot 17 at level 0.
                    PlayerPrefs.SetString("marsreputationBenifit17", "120MB");

                    // Same bonus ladder, now for slot 17's label.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
                        {
                            marsreputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
                        {
                            marsreputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
                        {
                            marsreputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit17").Contains("Completed"))
                        {
                            marsreputationBenifit[17].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[17].text = PlayerPrefs.GetString("marsreputationBenifit17");
                    }

                    // Hides slot 17's lock overlay and shows its benefit label, matching the
                    // unlock flag set above.
                    marsreputationLock[17].gameObject.SetActive(false);
                    marsreputationBenifit[17].gameObject.SetActive(true);

                    // Refreshes run after slot 16's completion and slot 17's unlock are both
                    // stored.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Insufficient score for the last step: slot 16 stays incomplete and slot 17
                    // stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }

        }

    }
}
