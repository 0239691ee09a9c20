/*
 * Buys levels of two reputation upgrades, slots 8 and 9. Each slot is a three-step ladder whose
 * step counter, price, level, benefit text and unlock flag are all kept in PlayerPrefs. A click
 * reads the slot's counter and checks the saved score against the slot's saved price. On success
 * it pays, raises the price, stores the next benefit label, refreshes that slot's texts and
 * highlight box, writes a fixed figure into "tatalreput", advances the counter, and then calls
 * perclickvalueOfprestiage and commonReputation. If the score falls short, only storePopUp is
 * shown. The last step of slot 8 unlocks slot 9, and the last step of slot 9 unlocks slot 10, so
 * the two methods chain in that order; score and prices are decimal strings handled as BigInteger
 * so they can grow past the range of long.
 */
using UnityEngine;
using System.Numerics;
using SmartLocalization;

public partial class GameManager : MonoBehaviour
{

//    pusher


    public void PusherClick()
    {
        // Nothing happens unless reputationlock8 is 1, and these methods never set that key. The
        // counter "PusherClick" selects the step: 0, 1 and 2 each buy one level, while 3 or any
        // other value matches no branch. A finished slot therefore ignores further clicks, and the
        // "-" later stored as its price is never parsed. Unity's GetInt returns 0 for a missing
        // key, so a fresh save starts at step 0.
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            // Step 0 buys level 1 and doubles the price.
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {
                // Both keys must hold integer text for BigInteger.Parse to succeed. Equality
                // counts as affordable: score 2000 against price 2000 passes and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    // The payment reads reputationPrice8 before the price is raised a few lines
                    // below, so this subtraction must stay ahead of that write. Example: score
                    // 5000, price 2000, stored score 3000. mynumber is a class field, not a local,
                    // so it keeps this result after the method returns.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    // The label reads the score back from PlayerPrefs, so it shows the just-saved
                    // raw digits after "$ " with no formatting through Calculations.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // The next step's price is double the one just paid: 1000 becomes 2000. Only
                    // the label goes through Calculations; the stored key keeps plain digits so
                    // later Parse calls still work.
                    BigInteger pricetoupdate = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * (2);
                    PlayerPrefs.SetString("reputationPrice8", pricetoupdate.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // The benefit is saved before the display chain reads it back. Because it is
                    // "200M", every Contains("Completed") test below is false and the percentage
                    // branch is the one taken.
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    // bongBarValue0 picks the suffix shown after the benefit: 4 gives " + 20 % ",
                    // 3 gives 15, 2 gives 10, 1 gives 5. Any other value, including 0 for a
                    // missing key, shows the benefit alone. Only the label gets the suffix; the
                    // stored benefit string stays without it.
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
                    // Boxes 0 through 28 are hidden first, so reputationTransperntBox needs at
                    // least 29 entries. Showing box 8 afterwards leaves exactly one box
                    // highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed figure for the step just bought,
                    // not added to: 100000000 after step 0, 200000000 after step 1, 500000000
                    // after step 2.
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    // The counter moves only after every other write of the step. A failed
                    // affordability check skips this line, so the next click retries the same
                    // step.
                    PlayerPrefs.SetInt("PusherClick", 1);

                    // These two calls run last, after all PlayerPrefs writes of the step, so any
                    // of those keys they read already hold the new values.
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // With too little score only the popup opens; no key or label changes and the
                    // counter stays where it was.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                // Step 1 buys level 2, tested against the price doubled in step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    // As in step 0, the payment uses the current price before it is raised below.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    //	multiply with 2.5
                    BigInteger multifirst = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
                    // This raises the price by 2.5 using only integers: first multiply by 25, then
                    // divide by 10. BigInteger.Divide truncates, so 2000 becomes 50000 and then
                    // 5000, while 333 becomes 8325 and then 832. Multiplying first keeps the half
                    // until the final division.
                    BigInteger finalpriceafter2mill = BigInteger.Divide(multifirst, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice8", finalpriceafter2mill.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // "500M" has no "Completed" in it, so the display chain again appends the
                    // percentage for the current bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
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
                    // The same reset as step 0: all 29 boxes are hidden, and slot 8's box is shown
                    // again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // Second fixed figure for "tatalreput".
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    PlayerPrefs.SetInt("PusherClick", 2);

                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {

                // Step 2 is the last level of slot 8. It also unlocks and initialises slot 9.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    // The payment uses the price set at step 1, for example 5000 from the earlier
                    // trace.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // "-" is not a number, so it is shown directly instead of through
                    // Calculations. The counter reaching 3 below keeps every Parse of this key
                    // from running again in this method.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    // With "Completed" stored, the Contains test in each bongBarValue0 branch is
                    // true, and the else branch shows the same word. The label reads "Completed"
                    // whatever the bonus level.
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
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

                    // Unlike steps 0 and 1, slot 8's box is not shown again here. The highlight
                    // moves to slot 9 further down, so slot 9 becomes the only active box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    PlayerPrefs.SetInt("PusherClick", 3);
                    // This is the flag BagmanClick checks before doing anything, so slot 9 becomes
                    // clickable only from here on.
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // Slot 9 starts at level 0 and shows it at once.
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // reputationPrice9 must already hold integer text. Parsing and writing it back
                    // leaves the amount unchanged but stores BigInteger's canonical digits; for
                    // example "007" is saved as "7". Calculations then formats it for the label.
                    BigInteger bagmanprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", bagmanprice.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // Slot 9's first benefit label is "1B". It goes through the same bonus-suffix
                    // chain as slot 8 and gets the percentage, since it does not contain
                    // "Completed".
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    // The lock overlay of slot 9 is hidden and its benefit label is made visible,
                    // so the text set just above can be seen.
                    reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);

                    // Both calls run after slot 9's keys are written, so this step's refresh sees
                    // the unlocked slot as well as slot 8's final state.
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // Short of the final price, nothing is paid or unlocked; slot 9 stays locked
                    // until this step succeeds.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

//    Bagman
    public void BagmanClick()
    {
        // BagmanClick mirrors PusherClick for slot 9. It runs only after PusherClick's last step
        // has set reputationlock9 to 1, and it steps through the counter "BagmanClick" 0, 1 and 2.
        // At 3 or any other value no branch runs, which also keeps the final "-" price from being
        // parsed.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // Step 0 buys level 1 of slot 9 at the price that PusherClick normalised when
            // unlocking it.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                // As in slot 8, an equal score is enough and both strings must parse as integers.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    // The payment must come before the price doubling below, which overwrites the
                    // same key.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // The price doubles for the next step: 4000 becomes 8000.
                    BigInteger pricetoupdate = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * (2);
                    PlayerPrefs.SetString("reputationPrice9", pricetoupdate.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // "2B" contains no "Completed", so the bonus suffix is appended according to
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    // All 29 boxes are hidden, then slot 9's box is shown, keeping a single
                    // highlight.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // The fixed figures for slot 9 go on from slot 8's: 1000000000, 2000000000 and
                    // 5000000000 for its three steps.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    PlayerPrefs.SetInt("BagmanClick", 1);

                    // These run after every write of the step so that they see the updated keys.
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // If the score is short, only the popup opens, and the counter stays at 0 for
                    // a retry.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // Step 1 is tested against the doubled price from step 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    // The payment still uses the price from before this step's 2.5 raise.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    //	multiply with 2.5
                    BigInteger multifirst = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
                    // Same integer 2.5 raise as slot 8: 8000 times 25 is 200000, divided by 10 is
                    // 20000. Any remainder from the division is dropped.
                    BigInteger finalpriceafter5mill = BigInteger.Divide(multifirst, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", finalpriceafter5mill.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // "5B" is the benefit shown after level 2, with the bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 9 keeps the highlight after the reset.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // Overwritten, not summed, like every other "tatalreput" write here.
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    PlayerPrefs.SetInt("BagmanClick", 2);

                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // Not enough score leaves the counter at 1, so the next click tries this step
                    // again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // Step 2 is the last level of slot 9. It also unlocks and initialises slot 10.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // "-" is shown as is. With the counter at 3, no branch here parses this key
                    // again.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // "Completed" makes every bonus branch show just that word.
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }

                    // After the reset, box 10 is shown rather than box 9, so the highlight moves
                    // to the newly unlocked slot, as step 2 of PusherClick does for slot 9.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // The highest fixed figure written by these methods.
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // This sets slot 10's unlock flag. These methods read it nowhere, so any
                    // effect comes from code that checks reputationlock10.
                    PlayerPrefs.SetInt("reputationlock10", 1);
                    // Slot 10 starts at level 0, matching how slot 9 was opened.
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // reputationPrice10 must already hold integer text. It is re-saved in
                    // canonical form with the amount unchanged, then formatted for the label.
                    BigInteger minnieprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", minnieprice.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // Slot 10's first benefit is "10B", shown with the same bonus suffix rule.
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }

                    // Hiding the lock and showing the benefit label makes slot 10's new texts
                    // visible.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);

                    // Called last so that the unlock of slot 10 and slot 9's final values are
                    // already saved.
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // On failure slot 10 stays locked and slot 9 stays at level 2.
                    storePopUp.SetActive(true);
                }
            }


        }
    }
}
