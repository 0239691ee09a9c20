/*
 * Two click handlers each sell up to three upgrade levels of one reputation entry, and every value
 * they use lives in PlayerPrefs. DrugBaronClick sells entry 28 for the "$" score, and
 * marsStudentClick sells entry 0 for the Mars "M" score. Each handler reads its own click counter
 * (0, 1 or 2) to pick the level on sale. It compares the score with the stored price as
 * BigInteger, then subtracts the price, writes the new level, price and benefit, and updates the
 * labels and highlight boxes. It then overwrites the total-reputation string, advances the
 * counter, and calls the per-click and common reputation refreshes last. If the score is too low,
 * only a store popup opens, and buying the last Mars level also unlocks Mars entry 1.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Does nothing unless reputationlock28 is 1. Once DrugBaronClick has reached 3, or holds any
    /// value other than 0, 1 or 2, no branch matches and further clicks change nothing.
    /// </summary>
    public void DrugBaronClick()
    {
        // The lock flag is read as an int, and an unset key reads as 0 through GetInt's default,
        // so entry 28 stays inert until reputationlock28 is stored as 1.
        if(PlayerPrefs.GetInt("reputationlock28") == 1)
        {
            // The counter both records how many levels have been bought and picks the branch that
            // runs. Each branch ends by raising it by one, so one click buys one level.
            if(PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // Both stored strings are parsed as arbitrary-size integers, so scores far beyond
                // long's range still compare exactly. BigInteger.Parse throws FormatException on
                // text that is not an integer, so both keys must hold plain digit strings whenever
                // this branch is reached.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    // The result is never negative because the comparison above passed. For
                    // example, a score of 500 and a price of 200 leave 300, which goes into the
                    // shared mynumber field and is stored back as text.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The label is rebuilt from the value just stored, so display and saved score
                    // agree.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


                    // The level is stored as text, and the label copies the stored value rather
                    // than a literal.
                    PlayerPrefs.SetString("reputationLevel28", "1");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // The first level's price growth multiplies by 20 and then divides by 10,
                    // doubling the price with integer math. A price of 150 becomes 3000 / 10 =
                    // 300, and every odd or even price exactly doubles, since 20/10 has no
                    // remainder.
                    BigInteger myvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("20"));
                    myvalue = BigInteger.Divide(myvalue, BigInteger.Parse("10"));
                    // The doubled price replaces the old one, so the next branch compares against
                    // it. Calculations turns the digit string into the label's display text.
                    PlayerPrefs.SetString("reputationPrice28", myvalue.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit text is fixed per level rather than computed.
                    PlayerPrefs.SetString("reputationBenifit28", "20BBB");
                    // The bonus suffix comes from bongBarValue0: 4 adds "+ 20 %", 3 adds "+ 15 %",
                    // 2 adds "+ 10 %" and 1 adds "+ 5 %". Any other value, including an unset key
                    // read as 0, shows the benefit text alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Benefit text containing "Completed" is shown as just "Completed",
                        // without a bonus suffix.
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // No bonus tier is active, so the stored benefit is shown unchanged.
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // Hides the highlight boxes at indices 0 through 28. The array must hold at
                    // least 29 elements or this loop throws IndexOutOfRangeException.
                    for (int w = 0; w < 29; w++)
                    {
                        reputationTransperntBox[w].gameObject.SetActive(false);
                    }
                    // After all boxes are cleared, only entry 28's box is shown again, so it ends
                    // up as the sole highlighted entry.
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // The total is overwritten with a fixed literal, not added to. The literal is
                    // 1 followed by 28 zeros at level 1, then 2 and 5 followed by 28 zeros at the
                    // later levels.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");
                    // Advancing the counter before the refresh calls means a second click takes
                    // the level-2 branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 1);

                    // Both refreshes run after every PlayerPrefs write of this step has been made.
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    // Not enough score: the store popup opens, and no stored value or label
                    // changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                // The level-2 purchase follows the same steps as level 1, with a larger price
                // multiplier and a different fixed benefit.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");


                    PlayerPrefs.SetString("reputationLevel28", "2");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // The multiplier rises to 2.5× here: 25/10 with integer division, so any
                    // fraction is dropped. A price of 301 becomes 7525 / 10 = 752, and 300 becomes
                    // exactly 750.
                    BigInteger myvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
                    myvalue = BigInteger.Divide(myvalue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice28", myvalue.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit label is fixed text for level 2.
                    PlayerPrefs.SetString("reputationBenifit28", "50BBB");
                    // Same four-tier bonus-suffix choice as in level 1.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // All 29 highlight boxes are cleared before entry 28's box is shown again.
                    for (int w = 0; w < 29; w++)
                    {
                        reputationTransperntBox[w].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // The total is overwritten with the level-2 literal.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");
                    // With the counter at 2, the next affordable click takes the final branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 2);
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
            {
                // The final level is bought at the price left by level 2. After this step the
                // price is "-", and no branch parses it again because the counter becomes 3.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    // UnlockreputationLevel28 is written only here, on the last level.
                    PlayerPrefs.SetString("reputationLevel28", "3");
                    PlayerPrefs.SetString("UnlockreputationLevel28", "3");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // The price becomes "-" and goes to the label as-is, not through Calculations,
                    // because it is no longer a number.
                    PlayerPrefs.SetString("reputationPrice28", "-");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                    // With "Completed" stored, every tier branch below shows "Completed", whatever
                    // bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }
                    // Unlike the earlier levels, no box is re-shown after this loop, so entry 28
                    // ends with its highlight hidden.
                    for (int w = 0; w < 29; w++)
                    {
                        reputationTransperntBox[w].gameObject.SetActive(false);
                    }
                    // The total is overwritten with the final literal for this entry.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");
                    // A counter of 3 matches no branch, so later clicks on this entry do nothing.
                    PlayerPrefs.SetInt("DrugBaronClick", 3);
                    perclickvalueOfprestiage();
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }


    /// <summary>
    /// The Mars handler has the same three-step shape, but it has no lock check, and it spends
    /// marsgamescore with its own mars-prefixed keys, labels and popup. Its last step also opens
    /// Mars entry 1.
    /// </summary>
    public void marsStudentClick()
    {
        // marsStudentClick counts bought levels, and an unset key reads as 0, so the first click
        // buys level 1.
        if (PlayerPrefs.GetInt("marsStudentClick") == 0)
        {
            // Both keys must hold integer text, because BigInteger.Parse throws FormatException
            // otherwise.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")))
            {
                // The shared mynumber field holds the reduced Mars score before it is stored back.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
                PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                // The Mars score label uses an "M " prefix instead of "$ ".
                marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");


                PlayerPrefs.SetString("marsreputationLevel0", "1");
                marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
                // Doubles the price through 20/10 integer math, so a price of 40 becomes 80.
                BigInteger myvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")), BigInteger.Parse("20"));
                myvalue = BigInteger.Divide(myvalue, BigInteger.Parse("10"));
                PlayerPrefs.SetString("marsreputationPrice0", myvalue.ToString());
                marsreputationPrice[0].text = Calculations(PlayerPrefs.GetString("marsreputationPrice0"));
                // The Mars level-1 benefit is the fixed text "2".
                PlayerPrefs.SetString("marsreputationBenifit0", "2");
                // The suffix comes from marsbongBarValue0, with the same 4/3/2/1 → 20/15/10/5 %
                // tiers as the main entry, and the plain text for any other value.
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0");
                }
                // Clears the 29 Mars highlight boxes, so marsreputationTransperntBox also needs at
                // least 29 elements.
                for (int w = 0; w < 29; w++)
                {
                    marsreputationTransperntBox[w].gameObject.SetActive(false);
                }
                // Only Mars entry 0 is highlighted after this purchase.
                marsreputationTransperntBox[0].gameObject.SetActive(true);
                // The Mars total is overwritten with a fixed value per level: "1", then "2", then
                // "6".
                PlayerPrefs.SetString("marstatalreput", "1");
                PlayerPrefs.SetInt("marsStudentClick", 1);

                // The Mars refreshes run last, after this step's writes.
                marsperclickvalueOfprestiage();
                marscommonReputation();
            }
            else
            {
                // Not enough Mars score: the Mars store popup opens, and no stored value changes.
                marsstorePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marsStudentClick") == 1)
        {
            // Mars level 2 uses the price left by level 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
                PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");


                PlayerPrefs.SetString("marsreputationLevel0", "2");
                marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
                // Raises the price 2.5× with truncation: 80 becomes 2000 / 10 = 200, and 81
                // becomes 2025 / 10 = 202.
                BigInteger myvalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")), BigInteger.Parse("25"));
                myvalue = BigInteger.Divide(myvalue, BigInteger.Parse("10"));
                PlayerPrefs.SetString("marsreputationPrice0", myvalue.ToString());
                marsreputationPrice[0].text = Calculations(PlayerPrefs.GetString("marsreputationPrice0"));
                // The Mars level-2 benefit is the fixed text "6".
                PlayerPrefs.SetString("marsreputationBenifit0", "6");
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0");
                }
                // Clears all Mars highlight boxes before re-showing entry 0's box.
                for (int w = 0; w < 29; w++)
                {
                    marsreputationTransperntBox[w].gameObject.SetActive(false);
                }
                marsreputationTransperntBox[0].gameObject.SetActive(true);
                // Overwrites the Mars total with the level-2 value.
                PlayerPrefs.SetString("marstatalreput", "2");
                PlayerPrefs.SetInt("marsStudentClick", 2);
                marsperclickvalueOfprestiage();
                marscommonReputation();
            }
            else
            {
                marsstorePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marsStudentClick") == 2)
        {
            // Mars level 3 completes entry 0 and also sets up entry 1 in the same click.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
                PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
                // The counter is set to 3 at the start of this step, not at the end as in
                // DrugBaronClick. Nothing between here and the refresh calls reads it.
                PlayerPrefs.SetInt("marsStudentClick", 3);
                PlayerPrefs.SetString("marsreputationLevel0", "3");
                marsreputationLevel[0].text = PlayerPrefs.GetString("marsreputationLevel0");
                // As on the main entry, "-" replaces the numeric price and goes to the label
                // without Calculations.
                PlayerPrefs.SetString("marsreputationPrice0", "-");
                marsreputationPrice[0].text = PlayerPrefs.GetString("marsreputationPrice0");
                // With the benefit set to "Completed", every tier branch below shows "Completed".
                PlayerPrefs.SetString("marsreputationBenifit0", "Completed");
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit0").Contains("Completed"))
                    {
                        marsreputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    marsreputationBenifit[0].text = PlayerPrefs.GetString("marsreputationBenifit0");
                }
                // Clears every Mars highlight before moving the highlight on.
                for (int w = 0; w < 29; w++)
                {
                    marsreputationTransperntBox[w].gameObject.SetActive(false);
                }
                // The highlight moves to Mars entry 1, the entry being unlocked, rather than
                // staying on entry 0.
                marsreputationTransperntBox[1].gameObject.SetActive(true);

                // Stores the unlock flag for Mars entry 1.
                PlayerPrefs.SetInt("marsreputationlock1", 1);

                // Overwrites the Mars total with its value for the completed entry.
                PlayerPrefs.SetString("marstatalreput", "6");
                // Entry 1 starts at level 0 and shows it.
                PlayerPrefs.SetString("marsreputationLevel1", "0");
                marsreputationLevel[1].text = PlayerPrefs.GetString("marsreputationLevel1");
                // Parses entry 1's stored price and writes it back. The key must already hold
                // integer text, or Parse throws here after the score has already been reduced. The
                // write stores BigInteger's canonical form, so "0120" would become "120".
                BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1"));
                PlayerPrefs.SetString("marsreputationPrice1", x.ToString());
                marsreputationPrice[1].text = Calculations(PlayerPrefs.GetString("marsreputationPrice1"));
                // Entry 1's starting benefit is the fixed text "12".
                PlayerPrefs.SetString("marsreputationBenifit1", "12");
                // Entry 1's benefit label uses the same marsbongBarValue0 tiers as entry 0.
                if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                    {
                        marsreputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                    {
                        marsreputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                {

                    if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                    {
                        marsreputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("marsreputationBenifit1").Contains("Completed"))
                    {
                        marsreputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1") + " + 5 % ";
                    }
                }
                else
                {
                    marsreputationBenifit[1].text = PlayerPrefs.GetString("marsreputationBenifit1");
                }
                // Hides entry 1's lock image and shows its benefit label, so the unlocked entry
                // looks active at once.
                marsreputationLock[1].gameObject.SetActive(false);
                marsreputationBenifit[1].gameObject.SetActive(true);
                // The refreshes run only after entry 1's level, price and benefit have all been
                // written.
                marsperclickvalueOfprestiage();
                marscommonReputation();
            }
            else
            {
                // Too little Mars score for the last level: only the Mars store popup opens.
                marsstorePopUp.SetActive(true);
            }
        }
    }
}
