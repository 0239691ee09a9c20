/*
 * Buys up to three upgrade levels for the Mars reputation entries at index 7 and index 8. All
 * progress is kept in PlayerPrefs as strings and ints. Each click handler checks that its entry is
 * unlocked and reads its own click counter to pick the tier. It then compares the stored score
 * with the entry's price as BigInteger and, on success, deducts the price, raises the level,
 * rescales the price, writes a new benefit label and refreshes the matching UI texts. The third
 * purchase of entry 7 unlocks entry 8, and the third purchase of entry 8 unlocks entry 9, so
 * marsPusherClick does nothing until marsCandymanClick has finished. After a successful purchase
 * both handlers call marsperclickvalueOfprestiage and then marscommonReputation; when the score is
 * too low they only show marsstorePopUp.
 */
using System.Numerics;
using UnityEngine;



#nullable disable
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a click on entry 7. The persisted counter marsCandymanClick chooses the tier: 0 buys
    /// level 1, 1 buys level 2, and 2 buys level 3, which also opens entry 8. Each successful
    /// branch advances the counter by one, so repeated clicks walk through the tiers in order. With
    /// the counter at 3, or any other value, no branch matches and the click changes nothing.
    /// </summary>
    public void marsCandymanClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so entry 7 stays inert until some other
        // code stores 1 under marsreputationlock7.
        if (PlayerPrefs.GetInt("marsreputationlock7") == 1)
        {
            // A fresh save has no marsCandymanClick key, so GetInt yields 0 and the first click
            // lands in this level 1 branch.
            if (PlayerPrefs.GetInt("marsCandymanClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values beyond long range still compare correctly. BigInteger.Parse throws a
                // FormatException on an empty or non-numeric string, and a missing key reads back
                // as an empty string, so both keys must already hold digits before this runs.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")))
                {
                    // mynumber is a class member rather than a local, so this overwrites a value
                    // other GameManager code can see. The check above guarantees the difference is
                    // zero or more, e.g. score 5000 and price 1000 leave 4000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The label shows the raw digit string with an "M " prefix, not the formatted
                    // form used for prices.
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    // The level is stored as a string and copied straight into the level text at
                    // index 7, so the label and the saved value cannot drift apart.
                    PlayerPrefs.SetString("marsreputationLevel7", "1");
                    marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7");
                    // The first level doubles the price, e.g. 1000 becomes 2000. The doubled value
                    // is saved back under the same key, so the next tier reads it as its own cost.
                    BigInteger mynum = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"))) * 2;
                    PlayerPrefs.SetString("marsreputationPrice7", mynum.ToString());
                    // Only the label is passed through Calculations; PlayerPrefs keeps the plain
                    // integer digits, which later BigInteger.Parse calls depend on.
                    marsreputationPrice[7].text = Calculations(PlayerPrefs.GetString("marsreputationPrice7"));
                    // The benefit must be saved before the display chain below, because every
                    // branch reads it back from PlayerPrefs rather than from a local variable.
                    PlayerPrefs.SetString("marsreputationBenifit7", "24" + "M");
                    // marsbongBarValue0 selects a percentage suffix: 4 adds "+ 20 %", 3 adds "+ 15
                    // %", 2 adds "+ 10 %", and 1 adds "+ 5 %". For example, with value 4 the text
                    // becomes "24M + 20 % " with a trailing space.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        // The benefit was just set to "24M", so this check is false here and the
                        // text always takes the percentage form from the else branch.
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        // Reached for 0, negative values or anything above 4, and shows the
                        // benefit string without a percentage suffix.
                        marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7");
                    }
                    // This clears every highlight box before one is switched back on.
                    // marsreputationTransperntBox must hold at least 29 entries, or the loop
                    // throws IndexOutOfRangeException before the PlayerPrefs writes below run.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Re-enabling index 7 after the loop leaves exactly one highlight box active,
                    // on the entry just bought.
                    marsreputationTransperntBox[7].gameObject.SetActive(true);
                    // A fixed literal is stored, so this replaces the previous value instead of
                    // adding to it. Each tier writes its own constant.
                    PlayerPrefs.SetString("marstatalreput", "12000000");
                    // The counter is advanced before the two calls below, so they already see this
                    // tier as bought.
                    PlayerPrefs.SetInt("marsCandymanClick", 1);
                    // Both refresh calls run after all PlayerPrefs writes for this tier, so they
                    // work from the updated score, level and price.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // When the score is below the price, nothing is saved or changed; the only
                    // effect is that the store popup is activated.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsCandymanClick") == 1)
            {
                // This is level 2 of entry 7, reached only after level 1 set the counter to 1. The
                // same affordability rule applies, now against the doubled price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");


                    PlayerPrefs.SetString("marsreputationLevel7", "2");
                    marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7");
                    // The price is multiplied by 25 and integer-divided by 10, a ×2.5 step that
                    // drops any fraction. For example, 2000 becomes 5000, and 2001 gives 50025 /
                    // 10 = 5002.
                    BigInteger mynum = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")), BigInteger.Parse("25"));
                    BigInteger mynum1 = BigInteger.Divide(mynum, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice7", mynum1.ToString());
                    marsreputationPrice[7].text = Calculations(PlayerPrefs.GetString("marsreputationPrice7"));
                    // The new benefit label replaces "24M" with "60M". The Contains check below is
                    // again false, so the percentage form is shown.
                    PlayerPrefs.SetString("marsreputationBenifit7", "60" + "M");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7");
                    }
                    // The same 29-entry reset runs here as at level 1, so a stale highlight from
                    // another entry is cleared.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[7].gameObject.SetActive(true);
                    // The literal stored here is 24000000, overwriting the 12000000 written at
                    // level 1.
                    PlayerPrefs.SetString("marstatalreput", "24000000");
                    // Counter value 2 routes the next click into the final branch, which also
                    // unlocks entry 8.
                    PlayerPrefs.SetInt("marsCandymanClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsCandymanClick") == 2)
            {
                // This is the final level of entry 7. After it the counter becomes 3, which no
                // branch handles, so the price is never parsed again.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel7", "3");
                    marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7");
                    // The price becomes the non-numeric "-". This is only harmless because the
                    // counter moves to 3 below, keeping every BigInteger.Parse of
                    // marsreputationPrice7 in this method out of reach.
                    PlayerPrefs.SetString("marsreputationPrice7", "-");
                    marsreputationPrice[7].text = PlayerPrefs.GetString("marsreputationPrice7");
                    // Since the benefit is now "Completed", every bonus branch below that checks
                    // Contains ends in plain "Completed". The else branch shows the same stored
                    // string.
                    PlayerPrefs.SetString("marsreputationBenifit7", "Completed");
                    //To add  value of boost persent------------------------------------------
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
                        {
                            marsreputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Index 8 is highlighted instead of 7, moving the highlight to the entry being
                    // unlocked.
                    marsreputationTransperntBox[8].gameObject.SetActive(true);

                    // Counter 3 has no matching branch, so entry 7 ignores further clicks from now
                    // on.
                    PlayerPrefs.SetInt("marsCandymanClick", 3);
                    // Setting lock 8 to 1 is what lets marsPusherClick past its first check.
                    PlayerPrefs.SetInt("marsreputationlock8", 1);
                    // The literal stored here is 60000000, the last value this method writes under
                    // marstatalreput.
                    PlayerPrefs.SetString("marstatalreput", "60000000");
                    // Entry 8 starts at level "0". Its purchases then raise this to 1, 2 and 3.
                    PlayerPrefs.SetString("marsreputationLevel8", "0");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
                    // This parse and re-store round-trip converts price 8 to canonical digits,
                    // e.g. "0100" becomes "100". It throws if the stored value is not an integer.
                    // The amount itself is not changed.
                    BigInteger mynum = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsreputationPrice8", mynum.ToString());
                    marsreputationPrice[8].text = Calculations(PlayerPrefs.GetString("marsreputationPrice8"));
                    // Entry 8 shows "120M" as its benefit before any purchase. The Contains check
                    // below is false for it.
                    PlayerPrefs.SetString("marsreputationBenifit8", "120" + "M");
                    // To add  value of boost persent------------------------------------------
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8");
                    }
                    // Hiding the lock overlay and showing the benefit text make entry 8 look
                    // unlocked. Both UI arrays need an element at index 8.
                    marsreputationLock[8].gameObject.SetActive(false);
                    marsreputationBenifit[8].gameObject.SetActive(true);
                    marsperclickvalueOfprestiage();
                    // Both refresh calls run last, after entry 7 is completed and entry 8 is
                    // opened, so they see both changes together.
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
    /// Handles a click on entry 8 with the same three-tier flow as entry 7, keyed on
    /// marsPusherClick and marsreputationPrice8. Its final tier opens entry 9. Clicks before
    /// marsCandymanClick has unlocked this entry, or after the counter reaches 3, do nothing.
    /// </summary>
    public void marsPusherClick()
    {
        // This flag is set to 1 by the final branch of marsCandymanClick. A missing key reads as
        // 0, which keeps this method inert.
        if (PlayerPrefs.GetInt("marsreputationlock8") == 1)
        {
            // A missing marsPusherClick key reads as 0, so the first purchase of entry 8 takes
            // this branch.
            if (PlayerPrefs.GetInt("marsPusherClick") == 0)
            {
                // Price 8 here is the value normalised when entry 8 was unlocked. It must still
                // parse as an integer, or the comparison throws.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel8", "1");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
                    // The first level doubles price 8, e.g. 3000 becomes 6000, matching the step
                    // used for entry 7.
                    BigInteger mynum = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"))) * 2;
                    PlayerPrefs.SetString("marsreputationPrice8", mynum.ToString());
                    marsreputationPrice[8].text = Calculations(PlayerPrefs.GetString("marsreputationPrice8"));
                    // The benefit grows from "120M" to "240M" and is read back by the display
                    // chain that follows.
                    PlayerPrefs.SetString("marsreputationBenifit8", "240" + "M");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    marsreputationTransperntBox[8].gameObject.SetActive(true);
                    // The literal stored here is 120000000, replacing the 60000000 left by the
                    // last purchase of entry 7.
                    PlayerPrefs.SetString("marstatalreput", "120000000");
                    // The counter is advanced before the refresh calls, matching the ordering used
                    // in marsCandymanClick.
                    PlayerPrefs.SetInt("marsPusherClick", 1);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsPusherClick") == 1)
            {
                // This is level 2 of entry 8, reached only when the counter is exactly 1.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel8", "2");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
                    // This is the same ×25 / 10 integer step as for entry 7. For example, 6000
                    // becomes 15000, and 6001 gives 150025 / 10 = 15002.
                    BigInteger mynum = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")), BigInteger.Parse("25"));
                    BigInteger mynum1 = BigInteger.Divide(mynum, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice8", mynum1.ToString());
                    marsreputationPrice[8].text = Calculations(PlayerPrefs.GetString("marsreputationPrice8"));
                    // The benefit becomes "600M". The percentage suffix is applied because this
                    // string lacks "Completed".
                    PlayerPrefs.SetString("marsreputationBenifit8", "600" + "M");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Only index 8 stays highlighted after the reset loop above.
                    marsreputationTransperntBox[8].gameObject.SetActive(true);

                    // The literal stored here is 240000000, overwriting the level 1 value.
                    PlayerPrefs.SetString("marstatalreput", "240000000");
                    PlayerPrefs.SetInt("marsPusherClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsPusherClick") == 2)
            {
                // This is the final level of entry 8. It completes the entry and unlocks entry 9
                // in the same step.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

                    PlayerPrefs.SetString("marsreputationLevel8", "3");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
                    // The price becomes "-", which is never parsed again here because the counter
                    // is set to 3 below.
                    PlayerPrefs.SetString("marsreputationPrice8", "-");
                    marsreputationPrice[8].text = PlayerPrefs.GetString("marsreputationPrice8");
                    // After this write, every bonus branch that checks Contains resolves to plain
                    // "Completed" for entry 8.
                    PlayerPrefs.SetString("marsreputationBenifit8", "Completed");
                    //To add  value of boost persent------------------------------------------
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8");
                    }

                    // Unlike the earlier branches, no box is re-shown for entry 8 after this
                    // reset; the highlight moves to index 9 instead.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The literal stored here is 600000000, the last value this method writes
                    // under marstatalreput.
                    PlayerPrefs.SetString("marstatalreput", "600000000");
                    PlayerPrefs.SetInt("marsPusherClick", 3);
                    // Setting lock 9 to 1 opens entry 9. Counter 3 above makes entry 8 ignore
                    // further clicks.
                    PlayerPrefs.SetInt("marsreputationlock9", 1);
                    marsreputationTransperntBox[9].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marsreputationLevel9", "0");
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");
                    // This is the same parse and re-store round-trip as for price 8, so
                    // marsreputationPrice9 must already hold an integer string or this throws.
                    BigInteger mynum = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"));
                    PlayerPrefs.SetString("marsreputationPrice9", mynum.ToString());
                    marsreputationPrice[9].text = Calculations(PlayerPrefs.GetString("marsreputationPrice9"));
                    // The benefit label for entry 9 is "1.2B". It has no "Completed", so the
                    // selected percentage suffix is appended, e.g. "1.2B + 5 % " when
                    // marsbongBarValue0 is 1.
                    PlayerPrefs.SetString("marsreputationBenifit9", "1.2" + "B");
                    //To add  value of boost persent------------------------------------------
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10" + " % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5" + " % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9");
                    }
                    // Entry 9 needs an element in both marsreputationLock and
                    // marsreputationBenifit. Hiding the lock and showing the benefit text give it
                    // the unlocked look.
                    marsreputationLock[9].gameObject.SetActive(false);
                    marsreputationBenifit[9].gameObject.SetActive(true);
                    marsperclickvalueOfprestiage();
                    // The refresh calls run once, after entry 8 is completed and entry 9 is
                    // opened.
                    marscommonReputation(); 
                }
                else
                {
                    // An unaffordable final purchase leaves entry 8 at level 2 and only shows the
                    // store popup.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
