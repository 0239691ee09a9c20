/*
 * Handles purchase taps for two consecutive Mars reputation items, slots 13 and 14, each bought up
 * to three times against a score stored in PlayerPrefs as decimal text. Each method reads a
 * per-item click counter (0, 1 or 2) to pick the level being bought and compares the score with
 * the stored price. On success it deducts the price, then rewrites the level, price and benefit
 * strings and copies them into the UI arrays at the item's index. Buying the third level of one
 * item unlocks the next: slot 13 completing sets the lock key that marsSmallTimeGrowerClick
 * checks, and slot 14 completing unlocks slot 15. Every successful purchase ends by calling
 * marsperclickvalueOfprestiage and then marscommonReputation; a score below the price only opens
 * marsstorePopUp.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using System.Linq;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Advances slot 13 by one level per call. Nothing happens unless marsreputationlock13 is 1.
    /// Nothing happens either once marsFriendlyStrangerClick has reached 3, because no branch
    /// matches that value. Unity's PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save
    /// starts locked, and once unlocked it starts at level 1.
    /// </summary>
    public void marsFriendlyStrangerClick()
    {

        // When the lock key is not 1, the method returns without touching storage or showing the
        // store popup.
        if (PlayerPrefs.GetInt("marsreputationlock13")==1)
        {
            if(PlayerPrefs.GetInt("marsFriendlyStrangerClick")==0)//for level 1
            {
                // Both strings must hold decimal integer text, or BigInteger.Parse throws and the
                // method stops before any write. Equal values pass the check, so the score can
                // fall to exactly 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))>= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13"))))
                {
                    // mynumber is a class field, so the new balance remains there after the call.
                    // Reading the price again here gives the same value as in the check, because
                    // the price key is only rewritten after the score has been saved.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    // The label is filled from the stored string just written, so the display
                    // matches what was persisted, prefixed with "M ".
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel13", "1");
                    // The level is stored as a string, not an int, and is copied straight into the
                    // level label for index 13.
                    marsreputationLevel[13].text = PlayerPrefs.GetString("marsreputationLevel13");

                    // Level 1 doubles the price for the next level: a stored price of 1000 becomes
                    // 2000. The new price is read back and passed through Calculations for
                    // display, while the raw integer text stays in storage for the next
                    // comparison.
                    BigInteger number2 = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")));
                    BigInteger number3 = number2 * 2;
                    PlayerPrefs.SetString("marsreputationPrice13", number3.ToString());
                    marsreputationPrice[13].text = Calculations(PlayerPrefs.GetString("marsreputationPrice13"));

                    // The benefit is a fixed literal for each level, not computed from anything.
                    // The display below appends a bonus suffix chosen by marsbongBarValue0.
                    PlayerPrefs.SetString("marsreputationBenifit13", "24KB");
                    // Suffix table: 4 adds " + 20 % ", 3 adds 15, 2 adds 10 and 1 adds 5. Any
                    // other value, including 0 for a missing key, shows the stored string with no
                    // suffix. The benefit was just set to a literal without "Completed", so here
                    // every Contains check is false and a value from 1 to 4 always gets its
                    // suffix.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // This fallback shows only the stored benefit string, with no bonus text
                        // added.
                        marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13");
                    }

                    // Hides highlight boxes 0 to 28 before turning one back on, so afterwards only
                    // one of them is active. The array needs at least 29 entries, or the loop
                    // throws partway through.
                    for (int i=0;i<29;i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 13 while it still has levels left to buy.
                    marsreputationTransperntBox[13].gameObject.SetActive(true);
                      // This total is overwritten with a fixed literal for each level, not added
                      // to. Its stored value therefore depends only on the latest level bought
                      // through this method.
                      PlayerPrefs.SetString("marstatalreput", "12000000000000");

                    // The counter moves only after a successful purchase, so a failed attempt
                    // leaves the player at the same level to try again.
                    PlayerPrefs.SetInt("marsFriendlyStrangerClick", 1);
                    // On every successful purchase of either item, both helpers run in this order
                    // and only after all PlayerPrefs writes for the level are done.
                    marsperclickvalueOfprestiage();

                    marscommonReputation();
                }
                else
                {
                    // A score below the price changes nothing in storage. It only opens the store
                    // popup.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsFriendlyStrangerClick") == 1)//for level 2
            {
                // This is the same comparison as at level 1, written with fully qualified names.
                // System.Numerics.BigInteger and BigInteger name the same type through the using
                // directive.
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel13", "2");
                    marsreputationLevel[13].text = PlayerPrefs.GetString("marsreputationLevel13");

                    // Level 2 multiplies by 25 and then divides by 10, a 2.5x step done in integer
                    // arithmetic. BigInteger.Divide truncates toward zero: 2000 becomes 5000
                    // exactly, but 1001 gives 25025 / 10 = 2502 and the half is dropped.
                    // Multiplying first means only one rounding happens.
                    BigInteger number2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")), System.Numerics.BigInteger.Parse("25"));
                    BigInteger number3 = System.Numerics.BigInteger.Divide(number2, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice13", number3.ToString());
                    marsreputationPrice[13].text = Calculations(PlayerPrefs.GetString("marsreputationPrice13"));

                    // This is the benefit literal for level 2. The suffix block below uses the
                    // same table as level 1.
                    PlayerPrefs.SetString("marsreputationBenifit13", "60KB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight still marks slot 13, because one level remains.
                    marsreputationTransperntBox[13].gameObject.SetActive(true);
                   PlayerPrefs.SetString("marstatalreput", "24000000000000");
                    // A counter of 2 sends the next tap into the final-level branch for this slot.
                    PlayerPrefs.SetInt("marsFriendlyStrangerClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if(PlayerPrefs.GetInt("marsFriendlyStrangerClick") == 2)
            {
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel13", "3");
                    marsreputationLevel[13].text = PlayerPrefs.GetString("marsreputationLevel13");
                   
                    // The price becomes "-", which BigInteger.Parse cannot read. That is harmless
                    // only because the counter set below stops every parsing branch for this slot
                    // from running again. The "-" is shown raw rather than through Calculations.
                    PlayerPrefs.SetString("marsreputationPrice13", "-");
                    marsreputationPrice[13].text = PlayerPrefs.GetString("marsreputationPrice13");

                    // With the benefit set to "Completed", every suffix branch below shows just
                    // "Completed". The fallback branch shows the stored string, which is the same
                    // text.
                    PlayerPrefs.SetString("marsreputationBenifit13", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit13").Contains("Completed"))
                        {
                            marsreputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[13].text = PlayerPrefs.GetString("marsreputationBenifit13");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 14, the item this branch unlocks.
                    marsreputationTransperntBox[14].gameObject.SetActive(true);
                   
                    // This is the last fixed total written by this method, larger than the two
                    // earlier literals.
                    PlayerPrefs.SetString("marstatalreput", "60000000000000");
                    PlayerPrefs.SetInt("marsFriendlyStrangerClick", 3);
                    // Setting this key to 1 is what lets marsSmallTimeGrowerClick act at all.
                    // Without it, taps on slot 14 are ignored.
                    PlayerPrefs.SetInt("marsreputationlock14", 1);

                    // Slot 14 starts at level "0" and shows that level in its label.
                    PlayerPrefs.SetString("marsreputationLevel14", "0");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // The slot-14 price is parsed and written straight back. Its value is
                    // unchanged, but it is rewritten in BigInteger's canonical text, for example
                    // "007" becomes "7". The parse throws if no valid number was stored under this
                    // key beforehand.
                    BigInteger college = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));
                    PlayerPrefs.SetString("marsreputationPrice14", college.ToString());
                    marsreputationPrice[14].text = Calculations(PlayerPrefs.GetString("marsreputationPrice14"));

                    // This is the first benefit literal for slot 14. Its suffix follows the same
                    // table used for slot 13.
                    PlayerPrefs.SetString("marsreputationBenifit14", "120KB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14");
                    }
                    // This hides slot 14's lock overlay and reveals its benefit label, the
                    // on-screen side of the lock key stored above.
                    marsreputationLock[14].gameObject.SetActive(false);
                    marsreputationBenifit[14].gameObject.SetActive(true);

                    // The helpers run here as well, once all of slot 13's completion and slot 14's
                    // unlock values are written.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // The final level also needs the full price. A short score opens the popup and
                    // leaves both slots untouched.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Runs the same three-level flow as marsFriendlyStrangerClick but for slot 14, keyed by
    /// marsSmallTimeGrowerClick. It is gated by marsreputationlock14, which the slot-13 final level
    /// sets, and its own final level unlocks slot 15 in the same way.
    /// </summary>
    public void marsSmallTimeGrowerClick()
    {

        // Until slot 13 has been completed this key is not 1, so a tap does nothing at all, not
        // even the store popup.
        if (PlayerPrefs.GetInt("marsreputationlock14") == 1)
        {
            if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 0)//for level 1
            {
    // The first cost for slot 14 is whatever was stored under marsreputationPrice14 before
    // unlocking, because the slot-13 completion rewrote that value without changing it.
    if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))>= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"))))
                {
                    // The balance goes into the shared mynumber field again, and the price key is
                    // still the old value at this point.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel14", "1");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // The price doubles again: if slot 14 starts at 4000, level 2 will cost 8000.
                    BigInteger number2 = (BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")));
                    BigInteger number3 = number2 * 2;
                    PlayerPrefs.SetString("marsreputationPrice14", number3.ToString());
                    marsreputationPrice[14].text = Calculations(PlayerPrefs.GetString("marsreputationPrice14"));

                    // This is the benefit literal for slot 14 level 1, shown with the bonus suffix
                    // chosen below.
                    PlayerPrefs.SetString("marsreputationBenifit14", "240KB");
                    // This uses the same five-way suffix table as every other benefit display in
                    // this file. Because the new literal lacks "Completed", the suffix is applied
                    // whenever the value is 1 to 4.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14");
                    }

                    // Clears all 29 highlight boxes before re-enabling one, with the same
                    // array-length requirement as in the first method.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 14 while levels remain.
                    marsreputationTransperntBox[14].gameObject.SetActive(true);
                   
                    // This overwrites the shared total with a fixed literal, replacing whatever
                    // value slot 13 left.
                    PlayerPrefs.SetString("marstatalreput", "120000000000000");

                    // The counter moves to 1 only on success, so the next tap targets level 2.
                    PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 1);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // With the score short, only the popup appears and the counter stays at 0.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 1)//for level 2
            {
                // Same check as level 1, with fully qualified type names. Both strings must parse
                // as integers.
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"))) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel14", "2");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // The price steps by 2.5x with truncation: 8000 * 25 = 200000, then 200000 /
                    // 10 = 20000. An odd price loses the half, for example 8001 gives 20002.
                    BigInteger number2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")), System.Numerics.BigInteger.Parse("25"));
                    BigInteger number3 = System.Numerics.BigInteger.Divide(number2, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice14", number3.ToString());
                    marsreputationPrice[14].text = Calculations(PlayerPrefs.GetString("marsreputationPrice14"));

                    // This is the benefit literal for slot 14 level 2.
                    PlayerPrefs.SetString("marsreputationBenifit14", "600KB");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14");
                    }

                    // The same reset loop over indices 0 to 28 runs before the single highlight is
                    // turned back on.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[14].gameObject.SetActive(true);
                   // This total replaces the level-1 value for this slot and is not summed with
                   // it.
                   PlayerPrefs.SetString("marstatalreput", "240000000000000");
                    // A counter of 2 routes the next tap to the final-level branch below.
                    PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 2);
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // A failed level-2 purchase leaves the counter at 1.
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 2)
            {
                if ((BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"))))
                {
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")));

                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                    PlayerPrefs.SetString("marsreputationLevel14", "3");
                    marsreputationLevel[14].text = PlayerPrefs.GetString("marsreputationLevel14");

                    // "-" is stored in place of a number, so this price key cannot be parsed from
                    // now on. Only the counter keeps the parsing code away from it.
                    PlayerPrefs.SetString("marsreputationPrice14", "-");
                    marsreputationPrice[14].text = PlayerPrefs.GetString("marsreputationPrice14");

                    // The benefit text "Completed" makes every display branch below show that same
                    // word.
                    PlayerPrefs.SetString("marsreputationBenifit14", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit14").Contains("Completed"))
                        {
                            marsreputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        marsreputationBenifit[14].text = PlayerPrefs.GetString("marsreputationBenifit14");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 15, the item unlocked by this branch.
                    marsreputationTransperntBox[15].gameObject.SetActive(true);
                  
                    // This is the last fixed total written in this file.
                    PlayerPrefs.SetString("marstatalreput", "600000000000000");
                    PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 3);
                    // This is the only write of marsreputationlock15 here, and no code in this
                    // file reads it.
                    PlayerPrefs.SetInt("marsreputationlock15", 1);

                    // Slot 15 starts at level "0" and its label is set to match.
                    PlayerPrefs.SetString("marsreputationLevel15", "0");
                    marsreputationLevel[15].text = PlayerPrefs.GetString("marsreputationLevel15");

                    // Same round trip as for slot 14: the stored slot-15 price is rewritten in
                    // canonical integer text, and the parse throws if that key holds no valid
                    // number.
                    BigInteger college = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
                    PlayerPrefs.SetString("marsreputationPrice15", college.ToString());
                    marsreputationPrice[15].text = Calculations(PlayerPrefs.GetString("marsreputationPrice15"));

                    // This is the first benefit literal for slot 15, shown with the bonus suffix
                    // from marsbongBarValue0.
                    PlayerPrefs.SetString("marsreputationBenifit15", "1.2MB");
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
                    // This reveals slot 15 in the UI by hiding its lock overlay and showing its
                    // benefit label.
                    marsreputationLock[15].gameObject.SetActive(false);
                    marsreputationBenifit[15].gameObject.SetActive(true);

                    // The helpers run once the slot-14 completion and the slot-15 unlock values
                    // are all in storage.
                    marsperclickvalueOfprestiage();
                    marscommonReputation();
                }
                else
                {
                    // Without enough score, the final level of slot 14 is not bought and slot 15
                    // stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }

 
}
