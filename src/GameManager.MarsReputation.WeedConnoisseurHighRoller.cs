/*
 * Handles two chained reputation upgrades in a Unity game: slot 19 through
 * marsWeedConnoisseurClick and slot 20 through marsHighRollerClick. Each slot has three paid
 * levels. A per-slot click counter stored in PlayerPrefs (0, 1, 2, then 3) picks the branch. Each
 * purchase takes the price from the "marsgamescore" string, stores the new level, price and
 * benefit text, and refreshes the matching labels. The third purchase of slot 19 sets the lock
 * flag for slot 20, which is the gate marsHighRollerClick checks. The third purchase of slot 20
 * does the same for slot 21. Both methods use the shared field mynumber and end by calling
 * marsperclickvalueOfprestiage and then marscommonReputation.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    #region Season 2


    /// <summary>
    /// Buys the next level of reputation slot 19. Nothing happens unless "marsreputationlock19" is
    /// 1. Once "marsWeedConnoisseurClick" reaches 3, no branch matches, so later clicks change
    /// nothing. Example with a starting price of 1000: level 1 costs 1000 and the price becomes
    /// 2000. Level 2 costs 2000 and the price becomes 5000. Level 3 costs 5000, and the price is
    /// replaced by "-".
    /// </summary>
    public void marsWeedConnoisseurClick()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so the slot stays inert
        // until a flag of exactly 1 is stored.
        if (PlayerPrefs.GetInt("marsreputationlock19") == 1)
        {
            // Level 0 to 1 purchase. The counter read here is only advanced at the end of the
            // branch, after every other value has been written.
            if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 0)
            {
                // Both values are stored as decimal strings and compared as BigInteger, so large
                // scores never overflow. Passing this check means the subtraction below can't go
                // negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")))
                {
                    // The price is read before it is raised a few lines later, so the player pays
                    // the current price, not the next one. mynumber is a class field, so it keeps
                    // this new score after the method returns.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The label shows the raw stored digits behind an "M " prefix. The price label
                    // below is the one passed through Calculations.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel19", "1");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");
                    // The next price is double the one just paid, for example 1000 becomes 2000.
                    BigInteger newvalue = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"))) * (new BigInteger(+2));
                    PlayerPrefs.SetString("marsreputationPrice19", newvalue.ToString());
                    marsreputationPrice[19].text = Calculations(PlayerPrefs.GetString("marsreputationPrice19"));
                    // The benefit text is written to PlayerPrefs before the label logic below, so
                    // the Contains("Completed") checks read this fresh value. For "24BB" they are
                    // false.
                    PlayerPrefs.SetString("marsreputationBenifit19", "24BB");
                    // The label gets a percentage suffix chosen from "marsbongBarValue0": 4 adds
                    // 20 %, 3 adds 15 %, 2 adds 10 %, 1 adds 5 %. For example, a value of 3 gives
                    // "24BB + 15 % ".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            // The suffix is appended only to the label text. The stored benefit
                            // string stays without it.
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 5 % ";
                        }

                    }
                    else
                    {
                        // Any value outside 1 to 4, including the 0 returned for a missing key,
                        // shows the stored benefit text without a suffix.
                        marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19");
                    }
                    // Hides transparent boxes 0 to 28, so marsreputationTransperntBox must hold at
                    // least 29 entries or an index exception is thrown.
                    for (int marsbongindex = 0; marsbongindex < 29; marsbongindex++)
                    {

                        marsreputationTransperntBox[marsbongindex].gameObject.SetActive(false);

                    }
                    // After clearing all boxes, only the box of the slot just bought is shown.
                    marsreputationTransperntBox[19].gameObject.SetActive(true);
                    // Overwrites "marstatalreput" with a fixed decimal string for this level. It
                    // does not add to the previous value.
                    PlayerPrefs.SetString("marstatalreput", "12000000000000000000");
                    // Advancing the counter is what moves the next click into the level 1 branch.
                    PlayerPrefs.SetInt("marsWeedConnoisseurClick", 1);
                    // These calls run after the new level, price, benefit and "marstatalreput"
                    // have been stored.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // When the score is too low, the store popup opens and no stored value or
                    // label changes.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel19", "2");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");
                    // The next price is 2.5 times the one just paid, computed as ×25 then integer
                    // ÷10. For example, 2000 becomes 5000. BigInteger.Divide truncates, so a price
                    // of 3 becomes 7.
                    BigInteger newvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")), BigInteger.Parse("25"));
                    BigInteger result = BigInteger.Divide(newvalue, (BigInteger.Parse("10")));
                    PlayerPrefs.SetString("marsreputationPrice19", result.ToString());
                    marsreputationPrice[19].text = Calculations(PlayerPrefs.GetString("marsreputationPrice19"));
                    // Sets the level 2 benefit text. It contains no "Completed", so the percentage
                    // suffix applies as in level 0.
                    PlayerPrefs.SetString("marsreputationBenifit19", "60BB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 5 % ";
                        }

                    }
                    else
                    {
                        marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19");
                    }
                    for (int marsbongindex = 0; marsbongindex < 29; marsbongindex++)
                    {

                        marsreputationTransperntBox[marsbongindex].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[19].gameObject.SetActive(true);
                    // Replaces "marstatalreput" with the level 2 constant for this slot.
                    PlayerPrefs.SetString("marstatalreput", "24000000000000000000");
                    PlayerPrefs.SetInt("marsWeedConnoisseurClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel19", "3");
                    marsreputationLevel[19].text = PlayerPrefs.GetString("marsreputationLevel19");
                    // The price becomes "-" and is shown directly, not through Calculations. It is
                    // never parsed here again, because the counter is then 3 and no branch runs.
                    PlayerPrefs.SetString("marsreputationPrice19", "-");
                    marsreputationPrice[19].text = PlayerPrefs.GetString("marsreputationPrice19");
                    // With the benefit stored as "Completed", every Contains check below is true.
                    // Each path, the else included, shows "Completed" without a suffix.
                    PlayerPrefs.SetString("marsreputationBenifit19", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit19").Contains("Completed"))
                        {
                            marsreputationBenifit[19].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19") + " + 5 % ";
                        }

                    }
                    else
                    {
                        marsreputationBenifit[19].text = PlayerPrefs.GetString("marsreputationBenifit19");
                    }
                    for (int marsbongindex = 0; marsbongindex < 29; marsbongindex++)
                    {

                        marsreputationTransperntBox[marsbongindex].gameObject.SetActive(false);

                    }
                    // The highlight moves to box 20, the newly unlocked slot, instead of the
                    // completed one.
                    marsreputationTransperntBox[20].gameObject.SetActive(true);
                    // Stores the "marstatalreput" constant for the completed slot 19.
                    PlayerPrefs.SetString("marstatalreput", "60000000000000000000");
                    PlayerPrefs.SetInt("marsWeedConnoisseurClick", 3);
                    // This flag is the gate checked at the start of marsHighRollerClick. The
                    // "marsHighRollerClick" counter itself is not reset here.
                    PlayerPrefs.SetInt("marsreputationlock20", 1);
                    // Slot 20 starts at level "0", so its first purchase shows level 1.
                    PlayerPrefs.SetString("marsreputationLevel20", "0");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");
                    // Parses the existing slot 20 price and writes it back. The number stays the
                    // same but is stored in BigInteger's plain decimal form. Parse throws if that
                    // key does not hold a number.
                    BigInteger newvalue1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsreputationPrice20", newvalue1.ToString());
                    marsreputationPrice[20].text = Calculations(PlayerPrefs.GetString("marsreputationPrice20"));
                    // Sets the starting benefit text for slot 20 and then decorates its label with
                    // the same bong bar suffix rules.
                    PlayerPrefs.SetString("marsreputationBenifit20", "120BB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % ";
                        }

                    }
                    else
                    {
                        marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20");
                    }
                    // Hides slot 20's lock overlay and shows its benefit label, making the slot
                    // visibly available.
                    marsreputationLock[20].gameObject.SetActive(false);
                    marsreputationBenifit[20].gameObject.SetActive(true);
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
    #endregion
    #region Season 3
    /// <summary>
    /// Buys the next level of reputation slot 20, using the same three-step pattern as slot 19. It
    /// is gated by "marsreputationlock20" and counted by "marsHighRollerClick". The third level
    /// unlocks slot 21.
    /// </summary>
    public void marsHighRollerClick()
    {
        // This flag is only set to 1 by the final slot 19 purchase above, so slot 20 can't be
        // bought before slot 19 is complete.
        if (PlayerPrefs.GetInt("marsreputationlock20") == 1)
        {
            if (PlayerPrefs.GetInt("marsHighRollerClick") == 0)
            {
                // If the score is below slot 20's current price, the store popup opens and nothing
                // else changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")))
                {
                    // Debits the old price before it is doubled below, storing the result through
                    // the shared mynumber field.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel20", "1");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");
                    // Doubles the slot 20 price for level 2, for example 4000 becomes 8000.
                    BigInteger newvalue = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"))) * (new BigInteger(+2));
                    PlayerPrefs.SetString("marsreputationPrice20", newvalue.ToString());
                    marsreputationPrice[20].text = Calculations(PlayerPrefs.GetString("marsreputationPrice20"));
                    // Stores the level 1 benefit text. It holds no "Completed", so the label gets
                    // the suffix matching "marsbongBarValue0".
                    PlayerPrefs.SetString("marsreputationBenifit20", "240BB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Values other than 1 to 4 show the benefit without any percentage.
                        marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20");
                    }
                    // Clears all 29 transparent boxes before highlighting slot 20 again.
                    for (int marsbongindex = 0; marsbongindex < 29; marsbongindex++)
                    {

                        marsreputationTransperntBox[marsbongindex].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[20].gameObject.SetActive(true);
                    // Overwrites "marstatalreput" with the level 1 constant for slot 20.
                    PlayerPrefs.SetString("marstatalreput", "120000000000000000000");
                    // Counter 1 routes the next click into the level 2 branch.
                    PlayerPrefs.SetInt("marsHighRollerClick", 1);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsHighRollerClick") == 1)
            {
                // Level 1 to 2 purchase for slot 20.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel20", "2");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");
                    // Scales the price by 25/10 with truncating division, for example 8000 becomes
                    // 20000.
                    BigInteger newvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")), BigInteger.Parse("25"));
                    BigInteger result = BigInteger.Divide(newvalue, (BigInteger.Parse("10")));
                    PlayerPrefs.SetString("marsreputationPrice20", result.ToString());
                    marsreputationPrice[20].text = Calculations(PlayerPrefs.GetString("marsreputationPrice20"));
                    // Sets the level 2 benefit text for slot 20.
                    PlayerPrefs.SetString("marsreputationBenifit20", "600BB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % ";
                        }

                    }
                    else
                    {
                        marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20");
                    }
                    for (int marsbongindex = 0; marsbongindex < 29; marsbongindex++)
                    {

                        marsreputationTransperntBox[marsbongindex].gameObject.SetActive(false);

                    }
                    marsreputationTransperntBox[20].gameObject.SetActive(true);
                    // Overwrites "marstatalreput" with the level 2 constant for slot 20.
                    PlayerPrefs.SetString("marstatalreput", "240000000000000000000");
                    PlayerPrefs.SetInt("marsHighRollerClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsHighRollerClick") == 2)
            {
                // Final level 2 to 3 purchase. It completes slot 20 and unlocks slot 21.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel20", "3");
                    marsreputationLevel[20].text = PlayerPrefs.GetString("marsreputationLevel20");
                    // The price "-" is shown as is. With the counter at 3, no branch parses it
                    // later.
                    PlayerPrefs.SetString("marsreputationPrice20", "-");
                    marsreputationPrice[20].text = PlayerPrefs.GetString("marsreputationPrice20");
                    // Storing "Completed" first makes every suffix branch below show just
                    // "Completed".
                    PlayerPrefs.SetString("marsreputationBenifit20", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit20").Contains("Completed"))
                        {
                            marsreputationBenifit[20].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20") + " + 5 % ";
                        }

                    }
                    else
                    {
                        marsreputationBenifit[20].text = PlayerPrefs.GetString("marsreputationBenifit20");
                    }
                    for (int marsbongindex = 0; marsbongindex < 29; marsbongindex++)
                    {

                        marsreputationTransperntBox[marsbongindex].gameObject.SetActive(false);

                    }
                    // Highlights box 21, the next slot, instead of the one just completed.
                    marsreputationTransperntBox[21].gameObject.SetActive(true);
                    // Stores the "marstatalreput" constant for the completed slot 20.
                    PlayerPrefs.SetString("marstatalreput", "600000000000000000000");
                    PlayerPrefs.SetInt("marsHighRollerClick", 3);
                    // Unlocks slot 21 by setting its lock flag to 1 and its level text to "0".
                    PlayerPrefs.SetInt("marsreputationlock21", 1);
                    PlayerPrefs.SetString("marsreputationLevel21", "0");
                    marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");
                    // Rewrites the slot 21 price in canonical BigInteger decimal form. The value
                    // is unchanged, and Parse throws if the stored text is not a number.
                    BigInteger newvalue1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
                    PlayerPrefs.SetString("marsreputationPrice21", newvalue1.ToString());
                    marsreputationPrice[21].text = Calculations(PlayerPrefs.GetString("marsreputationPrice21"));
                    // Sets the initial benefit text for slot 21, which gets the same bong bar
                    // suffix rules as the other slots.
                    PlayerPrefs.SetString("marsreputationBenifit21", "1.2KBB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
                        {
                            marsreputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % ";
                        }

                    }
                    else
                    {
                        // Outside bong bar values 1 to 4, slot 21's benefit label shows the plain
                        // stored text.
                        marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21");
                    }
                    // Hides slot 21's lock overlay and shows its benefit label.
                    marsreputationLock[21].gameObject.SetActive(false);
                    marsreputationBenifit[21].gameObject.SetActive(true);
                    // As in every successful branch, these run last, after all new values are in
                    // PlayerPrefs.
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
    #endregion

}
