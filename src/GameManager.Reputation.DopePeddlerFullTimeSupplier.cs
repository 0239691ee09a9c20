/*
 * Two click handlers sell staged upgrades for reputation slots 24 and 25. Each handler pays for a
 * stage from the "gamescore" balance, which is stored in PlayerPrefs as a decimal string and
 * parsed as a BigInteger. A PlayerPrefs counter for each handler (0, 1, 2, then 3) selects the
 * stage. Each successful purchase deducts the current price, raises the shown level, rescales the
 * price, stores a new benefit string, redraws the labels and advances the counter. The third stage
 * of slot 24 writes the lock key that FullTimeSupplierClick checks, and the third stage of slot 25
 * opens slot 26 the same way, so the slots unlock in a chain. Every purchase ends with
 * perclickvalueOfprestiage and commonReputation, while a failed price check only opens storePopUp.
 */
using UnityEngine;

using UnityEngine.Advertisements;
using System;
using System.Text;
using System.Security.Cryptography;
using System.Numerics;



public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Handles a click on slot 24. Nothing happens until "reputationlock24" is 1, and then the
    /// DopePeddlerClick counter picks stage 0, 1 or 2. Once the counter reaches 3, no branch
    /// matches. Later clicks then neither charge nor change anything, which also keeps this handler
    /// from ever parsing the "-" price it stores in the last stage.
    /// </summary>
    public void DopePeddlerClick()
    {

        // PlayerPrefs.GetInt returns 0 for a key that was never written, so the slot stays locked
        // until some code stores 1 under this key.
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {

            {
                // Stage 0, the first purchase. An unset counter also reads as 0 and lands here.
                // After each purchase the counter and the "reputationLevel24" string hold the same
                // number, one as an int and one as text.
                if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
                {

                    // Both values are parsed again on every click. BigInteger keeps balances
                    // beyond the range of long, and Parse throws if either stored string is not an
                    // integer. A balance exactly equal to the price is enough to buy.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        // The difference goes through the shared field mynumber before being saved
                        // as a string. Because of the check above it can reach zero but never go
                        // negative.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        // The balance label shows the raw digits with a "$ " prefix, while prices
                        // below are passed through Calculations before display.
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                        // The level is written as a literal rather than incremented, so each stage
                        // always leaves the same level no matter what was stored before.
                        PlayerPrefs.SetString("reputationLevel24", "1");
                        reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                        // Stage 0 doubles the price for the next stage. Example: a stored price of
                        // 1000 is charged now and 2000 is saved for stage 1.
                        BigInteger nextprice24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                        PlayerPrefs.SetString("reputationPrice24", nextprice24.ToString());
                        // The label is refreshed from the value just saved, so display and storage
                        // cannot disagree.
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                        // The benefit is a fixed literal for this stage; the ladder below decides
                        // what suffix, if any, the label shows with it.
                        PlayerPrefs.SetString("reputationBenifit24", "2MBB");


                        // The suffix depends on "bongBarValue0": 4 appends " + 20 % ", 3 appends
                        // 15, 2 appends 10 and 1 appends 5. Any other value, including an unset
                        // key read as 0, shows the stored text alone. The inner "Completed" test
                        // cannot match in this stage, because the string written just above is a
                        // plain benefit.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                            }
                        }

                        else
                        {
                            // Values outside 1 to 4 fall through to here and show the stored
                            // benefit with no percentage.
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                        }
                        


                        // Clears highlight boxes 0 through 28, so reputationTransperntBox needs at
                        // least 29 entries or the indexing throws. The next line then
                        // re-highlights the slot just bought.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[24].gameObject.SetActive(true);

                        // "tatalreput" is overwritten with a fixed literal for this stage rather
                        // than added to, so after this handler runs it reflects only the stage
                        // just reached.
                        PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                        // The counter advances only after every other key for this stage is
                        // written, so the next click goes to stage 1.
                        PlayerPrefs.SetInt("DopePeddlerClick", 1);

                        // Both calls come after all keys for the stage are saved, so anything they
                        // read from PlayerPrefs sees the new level, price and "tatalreput".
                        perclickvalueOfprestiage();
                        commonReputation();
                    }
                    else
                    {
                        // When the player cannot afford the stage, no key changes. The next click
                        // retries the same stage at the same price.
                        storePopUp.SetActive(true);
                    }
                    
                }


                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
                {

                    // Stage 1 compares the balance with the price that stage 0 doubled, 2000 in
                    // the running example.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


                        // The level literal for the second purchase, matching the counter value
                        // written at the end of this branch.
                        PlayerPrefs.SetString("reputationLevel24", "2");
                        reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                        // The price is scaled by 2.5 in integer arithmetic: it is multiplied by 25
                        // first so that nothing is lost before dividing by 10, and the division
                        // truncates. Example: 2000 gives 50000 / 10 = 5000; an odd price such as
                        // 2001 gives 50025 / 10 = 5002, dropping the half.
                        BigInteger Twoprice2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
                        BigInteger nextprice25 = BigInteger.Divide(Twoprice2, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice24", nextprice25.ToString());
                        // As in stage 0, the label is rebuilt from the freshly saved price.
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                        // This replaces the stage-0 benefit string; the earlier value is not kept
                        // anywhere.
                        PlayerPrefs.SetString("reputationBenifit24", "5MBB");

                        // Same suffix ladder as in stage 0; the "Completed" test still cannot
                        // match because "5MBB" was just stored.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                            }
                        }

                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                        }

                        


                        // Clears all 29 highlight boxes; the highlight stays on box 24 because
                        // slot 24 still has a stage left.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[24].gameObject.SetActive(true);

                        // Replaces the stage-0 literal with this stage's fixed value rather than
                        // adding to it.
                        PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
                        // Counter value 2 routes the next click to the final stage of this slot.
                        PlayerPrefs.SetInt("DopePeddlerClick", 2);

                        // These run last, as in stage 0, so they see the new stage's keys.
                        perclickvalueOfprestiage();
                        commonReputation();
                    }
                    else
                    {
                        // A failed purchase leaves the counter at 1, so the same stage and price
                        // are offered again.
                        storePopUp.SetActive(true);
                    }
                    
                    
                }


                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
                {


                    // Stage 2, the final purchase of slot 24. In the running example it charges
                    // 5000, so the slot costs 1000 + 2000 + 5000 = 8000 in total.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


                        // Level 3 is the last level this handler writes for slot 24.
                        PlayerPrefs.SetString("reputationLevel24", "3");
                        reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                        // The price becomes the placeholder "-" and is shown as is, not through
                        // Calculations, because it is no longer a number. Moving the counter to 3
                        // below keeps this handler from parsing it.
                        PlayerPrefs.SetString("reputationPrice24", "-");
                        reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                        // The stored benefit now contains "Completed", so every branch of the
                        // ladder below, and the final else, shows just "Completed" whatever
                        // "bongBarValue0" holds.
                        PlayerPrefs.SetString("reputationBenifit24", "Completed");

                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                            {
                                reputationBenifit[24].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                            }
                        }

                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                        }
                        


                        // Clears all 29 highlight boxes before the highlight moves to the newly
                        // opened slot.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        // Unlike stages 0 and 1, the highlight moves on to box 25, the slot being
                        // opened here.
                        reputationTransperntBox[25].gameObject.SetActive(true);

                        // This is the last value this handler writes to "tatalreput"; the next
                        // handler's stages overwrite it in turn.
                        PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");

                        // Counter 3 matches no branch, so slot 24 ignores clicks from now on.
                        PlayerPrefs.SetInt("DopePeddlerClick", 3);
                        // Setting "reputationlock25" to 1 opens the gate checked at the top of
                        // FullTimeSupplierClick. The FullTimeSupplierClick counter is not touched
                        // here, so if it was never set the new slot starts at its stage 0.
                        PlayerPrefs.SetInt("reputationlock25", 1);
                        // The new slot is shown at level "0" until its first stage is bought.
                        PlayerPrefs.SetString("reputationLevel25", "0");
                        reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                        // The price of slot 25 is not computed here. The stored
                        // "reputationPrice25" is parsed and written back, so the slot opens at
                        // whatever value was already saved, and Parse throws if that value is not
                        // an integer.
                        BigInteger nextprice25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("reputationPrice25", nextprice25.ToString());
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                        // "10MBB" is only the preview shown while slot 25 sits at level 0; buying
                        // its stage 0 replaces it with "20MBB".
                        PlayerPrefs.SetString("reputationBenifit25", "10MBB");

                        // Same suffix ladder, now for slot 25's label; the "Completed" test cannot
                        // match because the preview string was just written.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                            }
                        }

                        else
                        {
                            // Any "bongBarValue0" outside 1 to 4 shows the preview benefit with no
                            // percentage.
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }

                        

                        // The lock overlay of slot 25 is hidden and its benefit label shown, so
                        // the newly opened slot appears with the level, price and benefit set just
                        // above.
                        reputationLock[25].gameObject.SetActive(false);
                        reputationBenifit[25].gameObject.SetActive(true);

                        // Runs after slot 25's keys are written as well, so both the finished slot
                        // and the opened one are visible to these calls.
                        perclickvalueOfprestiage();
                        commonReputation();
                    }
                    
                    else
                    {
                        // Without enough balance the counter stays at 2 and slot 25 stays locked.
                        storePopUp.SetActive(true);
                    }

                }

            }
        }
    }



    /// <summary>
    /// Handles slot 25 with the same three-stage pattern, gated by "reputationlock25", which
    /// DopePeddlerClick sets in its last stage. The FullTimeSupplierClick counter picks the stage,
    /// and values above 2 match no branch, so a finished slot ignores clicks. Its final stage opens
    /// slot 26 by setting "reputationlock26".
    /// </summary>
    public void FullTimeSupplierClick()
    {

        // Until DopePeddlerClick finishes its third stage, this key reads 0 and the click does
        // nothing.
        if (PlayerPrefs.GetInt("reputationlock25") == 1)
        {

            {
                // Stage 0 of slot 25; an unset counter reads as 0 and lands here.
                if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
                {

                    // The price compared here is the one DopePeddlerClick parsed and saved back
                    // when it opened this slot.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                    {
                        // The balance is updated through the shared field mynumber, just as in
                        // DopePeddlerClick.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                        // The level literal for the first purchase of this slot.
                        PlayerPrefs.SetString("reputationLevel25", "1");
                        reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                        // Doubled for the next stage. Example: an opening price of 4000 is charged
                        // now and 8000 is saved for stage 1.
                        BigInteger nextprice25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
                        PlayerPrefs.SetString("reputationPrice25", nextprice25.ToString());
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                        // This replaces the "10MBB" preview written when the slot was opened.
                        PlayerPrefs.SetString("reputationBenifit25", "20MBB");

                        // Same suffix ladder as for slot 24, keyed on "bongBarValue0" and applied
                        // to slot 25's label.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                            }
                        }

                        else
                        {
                            // Values outside 1 to 4 show the stored benefit without a percentage.
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }
                        

                        // Clears all 29 highlight boxes; the highlight stays on box 25 while the
                        // slot has stages left.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[25].gameObject.SetActive(true);

                        // This fixed literal replaces the one DopePeddlerClick wrote in its last
                        // stage.
                        PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                        // Counter 1 routes the next click to stage 1.
                        PlayerPrefs.SetInt("FullTimeSupplierClick", 1);

                        // Called after every key for this stage is written, as in the other
                        // branches.
                        perclickvalueOfprestiage();
                        commonReputation();
                    }
                    else
                    {
                        // Nothing is saved on a failed purchase, so the click can be repeated.
                        storePopUp.SetActive(true);
                    }
                    

                }


                else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
                {

                    // Stage 1 compares the balance with the doubled price, 8000 in the running
                    // example.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


                        // The level literal for the second purchase, matching the counter value
                        // written at the end of this branch.
                        PlayerPrefs.SetString("reputationLevel25", "2");
                        reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                        // Price times 25, then divided by 10 with truncation, a factor of 2.5.
                        // Example: 8000 gives 200000 / 10 = 20000.
                        BigInteger Twoprice2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
                        BigInteger nextprice25 = BigInteger.Divide(Twoprice2, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice25", nextprice25.ToString());
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                        // The stage-1 benefit replaces the stage-0 string.
                        PlayerPrefs.SetString("reputationBenifit25", "50MBB");

                        // The "Completed" branches cannot be reached here, because "50MBB" was
                        // just stored.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                            }
                        }

                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }
                        


                        // Clears all 29 highlight boxes; the highlight stays on box 25 for one
                        // more stage.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[25].gameObject.SetActive(true);

                        // A fixed per-stage literal, written over the previous one.
                        PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                        // Counter 2 routes the next click to the final stage of this slot.
                        PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                        perclickvalueOfprestiage();
                        commonReputation();
                    }
                    else
                    {
                        // The counter stays at 1, so the same stage is offered again.
                        storePopUp.SetActive(true);
                    }
                    

                }


                else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
                {


                    // Final stage of slot 25. In the running example it charges 20000, for a total
                    // of 4000 + 8000 + 20000 = 32000 across the three stages.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


                        // Level 3 is the last level this handler writes for slot 25.
                        PlayerPrefs.SetString("reputationLevel25", "3");
                        reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                        // The "-" placeholder is displayed directly. Moving the counter to 3 below
                        // keeps this handler from parsing it as a price.
                        PlayerPrefs.SetString("reputationPrice25", "-");
                        reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                        // With "Completed" stored, every branch of the ladder below shows only
                        // "Completed".
                        PlayerPrefs.SetString("reputationBenifit25", "Completed");

                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                            {
                                reputationBenifit[25].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                            }
                        }

                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }
                        


                        // Clears all 29 highlight boxes before the highlight moves to slot 26.
                        for (int i = 0; i < 29; i++)
                        {
                            reputationTransperntBox[i].gameObject.SetActive(false);
                        }
                        // The highlight moves on to box 26, the slot opened in this stage.
                        reputationTransperntBox[26].gameObject.SetActive(true);

                        // This is the last value this handler writes to "tatalreput".
                        PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");

                        // Counter 3 matches no branch, so slot 25 ignores clicks from now on.
                        PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
                        // This opens slot 26 for whatever handler checks "reputationlock26".
                        PlayerPrefs.SetInt("reputationlock26", 1);
                        // Slot 26 starts out displayed at level "0".
                        PlayerPrefs.SetString("reputationLevel26", "0");
                        reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                        // As with slot 25, the stored price for slot 26 is only parsed and written
                        // back, not scaled. Parse throws if the saved value is not an integer.
                        BigInteger nextprice26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                        PlayerPrefs.SetString("reputationPrice26", nextprice26.ToString());
                        reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                        // "100MBB" is the benefit shown for slot 26 while it sits at level 0.
                        PlayerPrefs.SetString("reputationBenifit26", "100MBB");


                        // Suffix ladder for slot 26; the "Completed" test cannot match because the
                        // preview string was just written.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            {
                                reputationBenifit[26].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            {
                                reputationBenifit[26].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            {
                                reputationBenifit[26].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % ";
                            }
                        }

                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                            {
                                reputationBenifit[26].text = "Completed";
                            }
                            else
                            {
                                reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % ";
                            }
                        }

                        else
                        {
                            // Any "bongBarValue0" outside 1 to 4 leaves the slot 26 preview
                            // without a percentage.
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                        }


                        // Hides slot 26's lock overlay and shows its benefit label, so the slot
                        // appears with the values set just above.
                        reputationLock[26].gameObject.SetActive(false);
                        reputationBenifit[26].gameObject.SetActive(true);
                        // Runs after slot 26's keys are written, so both the finished slot and the
                        // opened one are visible to these calls.
                        perclickvalueOfprestiage();
                        commonReputation();
                    }
                    else
                    {
                        // The counter stays at 2 and slot 26 stays locked until this purchase
                        // succeeds.
                        storePopUp.SetActive(true);
                    }

                }

            }
        }






    }




}
