/*
 * Buys the first two reputation upgrade tiers with the saved cash balance and keeps the reputation
 * panel in step with each purchase. Every value is persisted in PlayerPrefs as a string, including
 * the cash in "gamescore", which is parsed to BigInteger, compared and subtracted. A per-tier
 * click counter picks the stage. Each stage writes the new level, price, benefit and "tatalreput",
 * refreshes the labels, moves the highlight box and calls perclickvalueOfprestiage then
 * commonReputation. Tier 1 stays unusable until tier 0's last stage sets "reputationlock1", and
 * tier 1's last stage likewise opens tier 2.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region reputation
    /// <summary>
    /// Tier 0 purchase handler with two stages chosen by the saved "StudentClick" counter (0, then
    /// 1). Once the counter reaches 2, neither branch matches and a click does nothing, so the tier
    /// cannot be bought past level 3.
    /// </summary>
    public void StudentClick()
    {
        // Stage 0 takes tier 0 from its initial state to level 2, doubles its price and sets its
        // benefit to 5.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // The comparison is >=, so a balance equal to the price is accepted and leaves exactly
            // 0. BigInteger.Parse throws if either stored string is not an integer, so both keys
            // must already hold numbers before the first click.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // mynumber is a shared field reused by every purchase branch as the scratch result
                // of the subtraction. Because of the check above it is never negative.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The label is rebuilt from the saved string, not from mynumber, so what is shown
                // is exactly what was persisted.
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                // Stage 0 jumps straight to level "2". The stored value is text and is shown as
                // is.
                PlayerPrefs.SetString("reputationLevel0", "2");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                // Example: a saved price of 150 becomes 300, and 300 is what stage 1 will charge.
                BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                PlayerPrefs.SetString("reputationPrice0", doubledPrice.ToString());
                // Calculations formats the stored price string for display. Only the formatted
                // text reaches the label, while the raw integer stays in PlayerPrefs.
                reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));
                // The benefit must be written before the ladder below, because each branch reads
                // it back from PlayerPrefs to build the label.
                PlayerPrefs.SetString("reputationBenifit0", "5");
                // The bonus ladder maps "bongBarValue0" to a percentage suffix: 4 gives 20 %, 3
                // gives 15 %, 2 gives 10 % and 1 gives 5 %. For example, with a value of 3 the
                // label reads "5 + 15 % ". Since the benefit was just set to "5", the "Completed"
                // test in each branch is false on this path.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % " + "";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % " + "";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % " + "";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % " + "";
                    }
                }
                else
                {
                    // Any other "bongBarValue0" (0, unset or above 4) shows the bare benefit with
                    // no percentage suffix.
                    reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                }

                // All 29 boxes are switched off before one is switched on, so exactly one tier is
                // highlighted afterwards. The array must hold at least 29 entries or this loop
                // throws.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // The highlight stays on tier 0 because tier 0 still has a stage left to buy.
                reputationTransperntBox[0].gameObject.SetActive(true);
                // "tatalreput" takes fixed values across the tier stages: 2 here, then 5, 10, 20
                // and 50. Each stage overwrites it rather than adding to it.
                PlayerPrefs.SetString("tatalreput", "2");
                // The counter is advanced only after a successful payment, so a failed attempt can
                // be retried at the same stage.
                PlayerPrefs.SetInt("StudentClick", 1);

                // Both refresh calls come last, after every PlayerPrefs key for this purchase has
                // been written.
                perclickvalueOfprestiage();
                commonReputation();

            }
            else
            {
                // When funds are short, nothing is saved or charged; the store popup opens
                // instead.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {

            // Stage 1 charges the doubled price written by stage 0 and finishes tier 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                // Here the counter is set to 2 right after payment, before the labels are updated.
                // This ends tier 0's purchases.
                PlayerPrefs.SetInt("StudentClick", 2);

                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                // The price is replaced by "-" and shown without Calculations. Any later
                // BigInteger.Parse of "reputationPrice0" would throw, which is why stage 0's
                // branch is no longer reachable.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
                // Because the benefit is now "Completed", every branch of the ladder below shows
                // just "Completed" whatever "bongBarValue0" holds.
                PlayerPrefs.SetString("reputationBenifit0", "Completed");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % " + "";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % " + "";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % " + "";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % " + "";
                    }
                }
                else
                {
                    reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                }

                // The highlight moves to tier 1, which this stage unlocks.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[1].gameObject.SetActive(true);
                // This flag is the gate JunkieClick checks before it accepts any tier 1 purchase.
                PlayerPrefs.SetInt("reputationlock1", 1);
                PlayerPrefs.SetString("tatalreput", "5");
                // Tier 1 starts at level "0", and its first purchase sets it to "1".
                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");

                // The stored tier 1 price is parsed and written back unchanged in value, in
                // BigInteger's own text form. This throws if "reputationPrice1" was never set to
                // an integer.
                BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("reputationPrice1", nextPrice.ToString());
                reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                // The initial tier 1 benefit is 10, and the ladder below appends the same
                // "bongBarValue0" bonus as for tier 0.
                PlayerPrefs.SetString("reputationBenifit1", "10");
                // The tier 1 label is also driven by "bongBarValue0", not by a tier 1 key.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % " + "";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % " + "";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % " + "";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % " + "";
                    }
                }
                else
                {
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                }

                // The lock overlay for tier 1 is hidden and its benefit label is shown, so the row
                // becomes visible as purchasable.
                reputationLock[1].gameObject.SetActive(false);
                reputationBenifit[1].gameObject.SetActive(true);
                // Both refresh calls come after tier 1's keys are written, so they run with the
                // newly unlocked state.
                perclickvalueOfprestiage();
                commonReputation();
            }
            else
            {
                // When funds are short, tier 0 stays at stage 1 and the store popup opens.
                storePopUp.SetActive(true);
            }
        }
    }
    #endregion
    /// <summary>
    /// Tier 1 purchase handler with three stages chosen by the "JunkieClick" counter (0, 1, 2). It
    /// does nothing at all until "reputationlock1" is 1, and nothing once the counter reaches 3.
    /// </summary>
    public void JunkieClick()
    {
        // If tier 0 has not been completed, the click is silently ignored and no store popup is
        // shown.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {

            // Stage 0 raises tier 1 to level 1, doubles its price and sets its benefit to 20.
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {
                // As in tier 0, the balance may equal the price. The price used here is the
                // normalized value written by StudentClick's last stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    // Level values for tier 1 step through "1", "2", "3" one stage at a time.
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // Example: a price of 400 becomes 800 for the next stage.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
                    PlayerPrefs.SetString("reputationPrice1", doubledPrice.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                    // The benefit grows to 20 here, and later to 50 before completion.
                    PlayerPrefs.SetString("reputationBenifit1", "20");
                    // This is the same "bongBarValue0" bonus ladder as in tier 0. For example, a
                    // value of 4 shows "20 + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                    // Only one highlight box is active afterwards. It stays on tier 1 because more
                    // stages remain.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with 10, not added to the earlier 5.
                    PlayerPrefs.SetString("tatalreput", "10");
                    // The counter is advanced only inside the paid branch.
                    PlayerPrefs.SetInt("JunkieClick", 1);

                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // When funds are short, stage 0 can be retried later with no state changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {

                // Stage 1 charges the doubled price and then raises the price by 2.5 times.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // Multiplying by 25 before dividing keeps the arithmetic in integers.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), (BigInteger.Parse("25")));
                    // BigInteger.Divide truncates toward zero. For example, 800 gives 20000 / 10 =
                    // 2000, and an odd price of 3 gives 75 / 10 = 7.
                    BigInteger newPrice = BigInteger.Divide(scaledPrice, (BigInteger.Parse("10")));
                    PlayerPrefs.SetString("reputationPrice1", newPrice.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                    // Benefit 50 is the last numeric benefit for tier 1. The next stage replaces
                    // it with "Completed".
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // Stage 1 sets "tatalreput" to 20, and the final stage sets it to 50.
                    PlayerPrefs.SetString("tatalreput", "20");
                    PlayerPrefs.SetInt("JunkieClick", 2);

                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {

                // Stage 2 charges the 2.5-times price, completes tier 1 and unlocks tier 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // As with tier 0, "-" marks a finished tier and is shown raw, so the stored
                    // price is no longer a parseable integer.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    // With "Completed" stored, the ladder below always resolves to the plain
                    // "Completed" label.
                    PlayerPrefs.SetString("reputationBenifit1", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to tier 2, which this stage opens.
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50");
                    PlayerPrefs.SetInt("JunkieClick", 3);
                    // This flag unlocks tier 2 in the same way "reputationlock1" gates tier 1.
                    PlayerPrefs.SetInt("reputationlock2", 1);
                    PlayerPrefs.SetString("reputationLevel2", "0");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // The tier 2 starting price is round-tripped through BigInteger exactly like
                    // tier 1's, and it must already hold an integer.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("reputationPrice2", nextPrice.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // Tier 2 starts with benefit 100 and gets the same "bongBarValue0" suffix, for
                    // example "100 + 5 % " when the value is 1.
                    PlayerPrefs.SetString("reputationBenifit2", "100");
                    // Tier 2's label also reads the shared "bongBarValue0" key.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % " + "";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % " + "";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % " + "";
                        }
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }

                    // The tier 2 lock overlay is hidden and its benefit label is shown, mirroring
                    // what StudentClick does for tier 1.
                    reputationLock[2].gameObject.SetActive(false);
                    reputationBenifit[2].gameObject.SetActive(true);

                    // The refresh calls run last, after tier 1's completion and tier 2's unlock
                    // have both been saved.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // When funds are short, tier 1 stays at stage 2 and tier 2 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }
}
