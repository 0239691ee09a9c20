/*
 * Sells three upgrade levels, one after another, for reputation slots 16 and 17, paying from the
 * saved score and saving every change in PlayerPrefs. Each click method reads its own counter key
 * (0, 1 or 2) to choose which level to buy. It checks the score against the slot's current price,
 * subtracts the price, updates the level, price and benefit texts, and moves the highlight box.
 * The third purchase of a slot marks it completed and unlocks the next slot, seeding that slot's
 * level, price and benefit so the next slot can be bought. Each successful purchase ends with
 * perclickvalueOfprestiage and then commonReputation, after all PlayerPrefs writes.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles a click on slot 16. Nothing happens unless the slot is unlocked, and nothing happens
	/// once the counter reaches 3, because only counter values 0, 1 and 2 have branches.
	/// </summary>
	public void HustlerClick()
	{
        // This method sets reputationlock17 to 1 when the third level is bought, which is the lock
        // EnterprenurClick checks before it does anything.
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {

            // The HustlerClick counter records how many levels of slot 16 have been bought. Each
            // branch re-reads it, and each successful branch advances it by one before the
            // follow-up calls.
            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                // Score and price are stored as decimal strings and parsed into BigInteger, so
                // values beyond 64-bit range compare exactly. A missing or non-numeric value makes
                // Parse throw before any state changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    // mynumber is a class-level field that receives the remaining score. It is
                    // saved on the next line, so after the call it equals the new stored score.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));

                    // The score is saved before the label is built, so the label shows exactly the
                    // stored string.
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label shows the raw digit string with a dollar prefix, unlike the
                    // price labels below, which are passed through Calculations.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    // The level is stored as a string and copied straight into the slot's level
                    // text.
                    PlayerPrefs.SetString("reputationLevel16", "1");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    // The first purchase doubles the price of the next level. For example, a
                    // stored price of 1000 is paid, then saved as 2000.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;

                    PlayerPrefs.SetString("reputationPrice16", doubledPrice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // The benefit key is overwritten before the display branches read it, so the
                    // text below reflects the new level's value.
                    PlayerPrefs.SetString("reputationBenifit16", "20MB");

                    // bongBarValue0 picks a percentage suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
                    // %, 1 adds 5 %, and any other value shows the plain benefit. With the benefit
                    // just set to "20MB" and a bar value of 3, the label reads "20MB + 15 % ". The
                    // Contains test only changes the result when the stored benefit is
                    // "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % "; }
                    }
                    else
                    {
                        // Covers a bar value of 0, a negative value or one above 4, including the
                        // 0 that GetInt returns when the key is missing.
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");

                    }
                    // Hides all 29 highlight boxes, indexes 0 through 28, so the array must hold
                    // at least 29 entries. One box is reactivated just below.
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // After the first and second levels the highlight stays on slot 16, since that
                    // slot can still be bought again.
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // tatalreput is replaced with a fixed amount for each level, not added to.
                    // Levels 1, 2 and 3 of this slot store 10, 20 and 50 times ten to the
                    // fifteenth.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000");
                    // Advancing the counter here sends the next click to the next branch. Because
                    // it is saved before the follow-up calls, the purchase stays recorded even if
                    // those calls throw.
                    PlayerPrefs.SetInt("HustlerClick", 1);
                    // Called after every write of this purchase, so anything it reads from
                    // PlayerPrefs already sees the new level, price and counter. commonReputation
                    // follows it in every purchase branch.
                    perclickvalueOfprestiage();

                    commonReputation();

                }
                else
                {
                    // With too little score nothing is written. The counter and price stay as they
                    // were, so the same level can be tried again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {

                // Same affordability check as level 1, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    // The second level raises the price 2.5 times using integer math: multiply by
                    // 25, then divide by 10, which truncates. A price of 2000 becomes 5000, and a
                    // price of 333 becomes 8325 / 10 = 832.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // Stored benefit for level 2. The display gets the same bar-based suffix as
                    // level 1.
                    PlayerPrefs.SetString("reputationBenifit16", "50MB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");

                    }

                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "20000000000000000");
                    // Counter value 2 sends the next click to the final, completing branch.
                    PlayerPrefs.SetInt("HustlerClick", 2);
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                // The final purchase parses reputationPrice16 here, before it is replaced by "-".
                // This is the last point where that key needs to be numeric for this slot.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    // "-" is not a number, so it is shown directly rather than through
                    // Calculations. No branch of this method parses it afterward, because the
                    // counter moves to 3.
                    PlayerPrefs.SetString("reputationPrice16", "-");
                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");

                    // With the benefit set to "Completed", every bar branch below shows just
                    // "Completed", either through the Contains test or the plain fallback.
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else { reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");

                    }
                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 17, the slot unlocked below, instead of staying
                    // on the finished slot 16.
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000");
                    // Counter value 3 has no branch, so later clicks on this slot do nothing.
                    PlayerPrefs.SetInt("HustlerClick", 3);


                    // Unlocking slot 17 here meets the precondition that EnterprenurClick checks.
                    PlayerPrefs.SetInt("reputationlock17", 1);

                    // Slot 17 starts at level 0, which matches EnterprenurClick's counter-0 branch
                    // for the first purchase.
                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // The slot 17 price keeps its value: it is parsed and saved back. The key must
                    // already hold a numeric string, and the round trip rewrites it in
                    // BigInteger's plain digit form before it is formatted for the label.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));

                    PlayerPrefs.SetString("reputationPrice17", nextPrice.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Starting benefit for slot 17 before any purchase. The same bar suffix rules
                    // apply, so bar value 4 shows "100MB + 20 % ".
                    PlayerPrefs.SetString("reputationBenifit17", "100MB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    }

                    // Hides the lock overlay and shows the benefit text, so the newly unlocked
                    // slot appears ready to buy.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationBenifit[17].gameObject.SetActive(true);

                    // Runs only after slot 17 is fully seeded, so it sees both the completed slot
                    // 16 and the unlocked slot 17.
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // With too little score the counter stays at 2, slot 16 is not completed and
                    // slot 17 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }

    /// <summary>
    /// Handles a click on slot 17 the same way HustlerClick handles slot 16. It uses its own
    /// counter and the benefits 200MB, 500MB and Completed, and on the third purchase it unlocks
    /// slot 18.
    /// </summary>
    public void EnterprenurClick()
    {

        // Holds only once reputationlock17 is 1, which HustlerClick sets on its third purchase.
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {


            // The EnterprenurClick counter is separate from HustlerClick's, and each counter
            // drives only its own slot.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Compares against the current slot 17 price, which HustlerClick seeded when it
                // unlocked the slot.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // Same doubling as slot 16: paying 4000 leaves the next price at 8000.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;

                    PlayerPrefs.SetString("reputationPrice17", doubledPrice.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Benefit for level 1 of slot 17, shown with the bar-based suffix, for example
                    // "200MB + 5 % " for bar value 1.
                    PlayerPrefs.SetString("reputationBenifit17", "200MB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    }


                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // The fixed totals for slot 17 continue from slot 16: 100, 200 and 500 times
                    // ten to the fifteenth for levels 1, 2 and 3.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    perclickvalueOfprestiage();

                    commonReputation();


                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {

                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // Same truncating 25/10 step as slot 16, so 8000 becomes 20000.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Level 2 benefit. The counter is set to 2 below, so the next click completes
                    // the slot.
                    PlayerPrefs.SetString("reputationBenifit17", "500MB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    }


                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[17].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {

                // Final purchase for slot 17. The price key is read twice here and must still be
                // numeric.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // From here on the slot 17 price is "-" and the counter becomes 3, so this
                    // method does not parse the price again.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");

                    PlayerPrefs.SetString("reputationBenifit17", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";
                        }
                        else { reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    }


                    for (int i = 0; i <= 28; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 18, which is unlocked below.
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // Here the counter and lock are written before tatalreput, an order different
                    // from HustlerClick's. All of these writes finish before the follow-up calls,
                    // so the order makes no difference to what they read.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);

                    // Sets slot 18's lock key to 1, the same unlocked marker this file checks for
                    // slots 16 and 17.
                    PlayerPrefs.SetInt("reputationlock18", 1);

                    PlayerPrefs.SetString("tatalreput", "500000000000000000");

                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // As with slot 17's seeding, the slot 18 price is parsed and saved back
                    // unchanged. reputationPrice18 must already hold a numeric string, or Parse
                    // throws after the new score and counter have already been saved.
                    BigInteger number17 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));

                    PlayerPrefs.SetString("reputationPrice18", number17.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // Starting benefit text for slot 18, shown with the same bar-based suffix.
                    PlayerPrefs.SetString("reputationBenifit18", "1BB");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else { reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else { reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else { reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % "; }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].text = "Completed";
                        }
                        else { reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % "; }
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    }

                    // Reveals slot 18 the same way slot 17 was revealed: the lock overlay is
                    // hidden and the benefit text is shown.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);

                    // Runs after slot 18 is seeded and is followed by commonReputation, the same
                    // closing order as every purchase branch.
                    perclickvalueOfprestiage();

                    commonReputation();
                }
                else
                {
                    // With too little score on the final level, the counter stays at 2, slot 17
                    // stays unfinished and slot 18 stays locked.
                    storePopUp.SetActive(true);
                }

            }
        }

    }
}
