/*
 * Sells reputation tiers 20 and 21 in three paid steps each, keeping all progress in PlayerPrefs
 * so it persists between sessions. Each handler reads its step counter and checks the saved score
 * against the saved price. On success it subtracts the price, then advances the level, price and
 * benefit text, and highlights one slot in the transparent-box row. The third step marks the tier
 * completed and opens the next tier by setting its lock flag and filling its labels. After every
 * purchase perclickvalueOfprestiage and then commonReputation run; a shortfall only opens
 * storePopUp.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Handles a press on tier 20. The step is taken from the saved HighRollerClick counter (0, 1
    /// or 2), and only one step runs per press. When the counter holds 3 or any other value, no
    /// branch matches and the press does nothing.
    /// </summary>
    public void HighRollerClick()
    {



         // The tier stays inert until the previous tier's final step saves reputationlock20 as 1.
         // A missing key reads as 0, so a fresh save cannot buy here.
         if (PlayerPrefs.GetInt("reputationlock20") == 1)
         {


             // Step 0 buys level 1.
             if (PlayerPrefs.GetInt("HighRollerClick") == 0)
         {
            // Score and price are stored as decimal strings and compared as BigInteger, so amounts
            // beyond the long range still work. A key that does not hold a parsable integer makes
            // Parse throw, and nothing in this step is written.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {

                // mynumber is a class field used here as scratch for the new balance. It is
                // written straight back to the gamescore key.
                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")));
                PlayerPrefs.SetString("gamescore", (mynumber.ToString()));
                // The score label shows the raw digit string behind "$ ", while price labels go
                // through Calculations instead.
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                // The level is kept as a string key and copied into the label at index 20.
                PlayerPrefs.SetString("reputationLevel20", "1");
                reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");



                // The next price doubles. Example: a saved price of 1000 is charged and then
                // stored as 2000 for step 1.
                BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
                PlayerPrefs.SetString("reputationPrice20", price.ToString());
                // The label shows the Calculations form of the new price string, while the key
                // keeps the plain digits.
                reputationPrice[20].text =Calculations(PlayerPrefs.GetString("reputationPrice20"));

                // The benefit key is written before the display ladder below, because every branch
                // of the ladder reads it back from PlayerPrefs.
                PlayerPrefs.SetString("reputationBenifit20", "200BB");

            // The display bonus depends on bongBarValue0: 4, 3, 2 and 1 append 20, 15, 10 and 5
            // percent, that is 5 percent per bar value. The suffix is skipped when the stored
            // benefit contains "Completed". Only label text changes here.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                }
            }

            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                }
            }

            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                }
            }

            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                }
            }

            else
            {
                // This covers bongBarValue0 of 0, a missing key, or any value outside 1 to 4. In
                // those cases the benefit shows with no percentage suffix.
                reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
            }
            


                // Clears the highlight on slots 0 to 28, so reputationTransperntBox must hold at
                // least 29 entries. Exactly one slot is then re-enabled below.
                for ( int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }

                // Tier 20 stays highlighted, because it still has steps left.
                reputationTransperntBox[20].gameObject.SetActive(true);

                // tatalreput is overwritten with a fixed value for this step, not added to.
                // Re-running a step would therefore give the same stored total.
                PlayerPrefs.SetString("tatalreput", "100000000000000000000");

                

                // The counter advances only after a successful payment, so a failed press can be
                // retried at the same step.
                PlayerPrefs.SetInt("HighRollerClick", 1);
                // Both calls come last, after every key for this step has been written.
                perclickvalueOfprestiage();
                commonReputation();
            }
            else
            {
                // On a shortfall only the store popup opens. Score, counter and labels are left
                // untouched.
                storePopUp.SetActive(true);
            }
        }

            else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {


            // Step 1 buys level 2 at the price doubled by step 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")));
                PlayerPrefs.SetString("gamescore", (mynumber.ToString()));
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("reputationLevel20", "2");
                reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");


                // The next price is multiplied by 25 and integer-divided by 10, which is 2.5 times
                // with the fraction dropped. Example: 2000 becomes 5000, and 2001 gives 50025 / 10
                // = 5002.
                BigInteger price = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25")));
                BigInteger price2 = BigInteger.Divide(price, BigInteger.Parse("10"));
                PlayerPrefs.SetString("reputationPrice20", price2.ToString());
                reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                // The new benefit string is stored first so that the ladder below reads it.
                PlayerPrefs.SetString("reputationBenifit20", "500BB");


                // The bonus ladder is the same as in step 0, applied to the level 2 benefit.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                    }
                }

                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                }



                // All 29 highlight slots are cleared again before tier 20 is re-selected.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }

                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // tatalreput is replaced with the step 1 total rather than incremented.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000");


                    // The counter moves to 2, so the next successful press runs the final step.
                    PlayerPrefs.SetInt("HighRollerClick", 2);
                perclickvalueOfprestiage();
                commonReputation();
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {

            // Step 2 charges the price set by step 1 and completes tier 20.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")));
                PlayerPrefs.SetString("gamescore", (mynumber.ToString()));
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("reputationLevel20", "3");
                reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");



                // The price becomes "-", which Parse cannot read. No branch of this method handles
                // counter 3, so Parse never sees this price here.
                PlayerPrefs.SetString("reputationPrice20", "-");
                reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");

                // With "Completed" stored, the ladder below shows "Completed" for every
                // bongBarValue0. It takes the matched branch for values 1 to 4 and the plain
                // branch otherwise.
                PlayerPrefs.SetString("reputationBenifit20", "Completed");

            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                }
            }

            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                }
            }

            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                }
            }

            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                {
                    reputationBenifit[20].text = "Completed";
                }
                else
                {
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                }
            }

            else
            {
                reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
            }
            
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }

                // The highlight moves to slot 21, the tier this step opens.
                reputationTransperntBox[21].gameObject.SetActive(true);

                // tatalreput is set to the final total for tier 20.
                PlayerPrefs.SetString("tatalreput", "500000000000000000000");


                // Counter 3 matches no branch, so later presses on this tier do nothing.
                PlayerPrefs.SetInt("HighRollerClick", 3);

                // This flag is the gate that ProfessionalClick checks. Until it is 1, that handler
                // does nothing.
                PlayerPrefs.SetInt("reputationlock21", 1);

                // The newly opened tier starts at level "0" for display.
                PlayerPrefs.SetString("reputationLevel21", "0");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                // Parses and writes back tier 21's existing price, which stores it in
                // BigInteger.ToString form (for example "0100" is saved as "100").
                // reputationPrice21 must already hold a decimal integer, or Parse throws before
                // the labels below are filled.
                BigInteger price = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")));
                PlayerPrefs.SetString("reputationPrice21", price.ToString());
                reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                // Tier 21's starting benefit text is stored before the ladder below reads it.
                PlayerPrefs.SetString("reputationBenifit21", "1KBB");

                // The same bonus ladder is applied, this time to tier 21's label at index 21.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }

                else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }

                // The lock overlay of tier 21 is hidden and its benefit label shown, so the tier
                // is visible as open.
                reputationLock[21].gameObject.SetActive(false);
                reputationBenifit[21].gameObject.SetActive(true);
                // Prestige and reputation refresh run after both tiers' keys are saved.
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
    /// Handles a press on tier 21. It follows the same three-step flow as HighRollerClick, keyed on
    /// ProfessionalClick and the index 21 keys. Its final step opens tier 22.
    /// </summary>
    public void ProfessionalClick()
    {
        
        // This stays inert until HighRollerClick's final step saves reputationlock21 as 1.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {

            // Step 0 buys level 1 of tier 21, charging the price carried over when the tier was
            // opened.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
          {
            // The balance check uses BigInteger on the stored strings. A non-numeric score or
            // price makes Parse throw before anything is written.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
            {

                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")));
                PlayerPrefs.SetString("gamescore", (mynumber.ToString()));
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("reputationLevel21", "1");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");



                // The price doubles after the first purchase. Example: 4000 becomes 8000.
                BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) *2;
                PlayerPrefs.SetString("reputationPrice21", (price).ToString());
                reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));


                // The benefit string is saved before the display ladder reads it.
                PlayerPrefs.SetString("reputationBenifit21", "2KBB");

                // The display bonus is 5 percent per bongBarValue0 step, from 1 to 4, and is
                // omitted for any other value.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }

                else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }

                // Every highlight slot from 0 to 28 is cleared, and then tier 21 is re-selected.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                
                reputationTransperntBox[21].gameObject.SetActive(true);

                // tatalreput is overwritten with a fixed value for tier 21, step 0.
                PlayerPrefs.SetString("tatalreput", "1000000000000000000000");

                // The counter advances only once payment has succeeded.
                PlayerPrefs.SetInt("ProfessionalClick", 1);
                perclickvalueOfprestiage();
                commonReputation();
            }
            else
            {
                // Too little score opens the store popup, and no state changes.
                storePopUp.SetActive(true);
            }
        }

            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            // Step 1 buys level 2 at the doubled price.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
            {
                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")));
                PlayerPrefs.SetString("gamescore", (mynumber.ToString()));
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("reputationLevel21", "2");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");


                // The next price is multiplied by 2.5 with truncation. Example: 8000 times 25 is
                // 200000, and divided by 10 gives 20000.
                BigInteger price = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")),BigInteger.Parse("25")));
                BigInteger price2 = BigInteger.Divide(price,BigInteger.Parse("10"));
                PlayerPrefs.SetString("reputationPrice21",price2.ToString());
                reputationPrice[21].text =Calculations( PlayerPrefs.GetString("reputationPrice21"));


                // The level 2 benefit string is stored before the ladder below.
                PlayerPrefs.SetString("reputationBenifit21", "5KBB");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }

                else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                    
                    reputationTransperntBox[21].gameObject.SetActive(true);

                // tatalreput is replaced with the step 1 total for this tier.
                PlayerPrefs.SetString("tatalreput", "2000000000000000000000");

           

                    // Once the counter reaches 2, the next successful press completes tier 21.
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    perclickvalueOfprestiage();
                    commonReputation();
                
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            // Step 2 charges the 2.5-times price and finishes tier 21.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
            {
                mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")));
                PlayerPrefs.SetString("gamescore", (mynumber.ToString()));
                gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("reputationLevel21", "3");
                reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                // "-" marks that the tier has no further price. Counter 3 keeps this method from
                // parsing it.
                PlayerPrefs.SetString("reputationPrice21", "-");
                reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");

                // With "Completed" stored, every ladder branch below resolves to "Completed".
                PlayerPrefs.SetString("reputationBenifit21", "Completed");

                // The ladder is kept for uniformity with the other steps, and the stored
                // "Completed" decides the shown text.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                    }
                }

                else
                {
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                }
                
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
               

                    // The highlight moves to slot 22, the tier being opened.
                    reputationTransperntBox[22].gameObject.SetActive(true);

                    // tatalreput is set to the final total for tier 21.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");

                // Counter 3 leaves no matching branch, so later presses are ignored.
                PlayerPrefs.SetInt("ProfessionalClick", 3);

                // This sets the next tier's lock flag, mirroring how HighRollerClick opened tier
                // 21.
                PlayerPrefs.SetInt("reputationlock22", 1);

                PlayerPrefs.SetString("reputationLevel22", "0");
                reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                // The round trip stores tier 22's price in canonical digits. reputationPrice22
                // must already parse as an integer, or this throws before the labels are set.
                BigInteger price = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")));
                PlayerPrefs.SetString("reputationPrice22", price.ToString());
                reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                // Tier 22's opening benefit text is stored before the ladder reads it.
                PlayerPrefs.SetString("reputationBenifit22", "10KBB");

                // The bonus suffix for tier 22's label follows the same 5 percent per bar value
                // rule.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                    }
                }

                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                    }
                }

                else
                {
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                }
                // The lock overlay of tier 22 is hidden and its benefit label enabled.
                reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);

                    // The refresh runs last, after tier 21's completion and tier 22's opening keys
                    // are saved.
                    perclickvalueOfprestiage();
                    commonReputation();
                
            }
            else
            {
                // The shortfall path for the final step changes nothing but the popup.
                storePopUp.SetActive(true);
            }
        }

    }
    }
}
