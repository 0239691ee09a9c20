/*
 * Handles purchase clicks for eight territories, numbered 1 to 8. Each handler keeps all of its
 * state in PlayerPrefs as decimal strings parsed into BigInteger: the shared gamescore and
 * territorytotal keys, plus a level, benefit and price key ending in the territory number. A
 * purchase the score can cover subtracts the price, raises the level by one, adds the current
 * benefit to territorytotal, grows the benefit by a fixed step and doubles the price, refreshing
 * each label as it goes. It then calls commonTerritories and leaves only that territory's
 * transparent box visible. When the score is too low, the store pop-up opens instead.
 */
using UnityEngine;
using System.Numerics;
using System.Text;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of territory 1, whose benefit grows by 2 per purchase. Every handler below
    /// runs the same steps in the same order and differs only in the key suffix, the array index
    /// and the benefit step.
    /// </summary>
    public void SanJoseCostaRicaClick()
    {



        // The purchase goes ahead only when the stored score is at least the current price, and
        // equality counts: a score of 100 buys a price of 100 and leaves 0. Both keys must already
        // hold integer strings, since BigInteger.Parse throws on anything else.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {

            // The check above keeps the difference from going negative; for example, a score of
            // 150 minus a price of 100 stores 50. The score label shows the raw digits, while the
            // other labels go through Calculations.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            // The level is a plain counter, shown unformatted in the territoriesLevel label at
            // index 1.
            BigInteger territoriesLevel1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", territoriesLevel1.ToString());
            territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");


            // The total grows by the benefit as stored before this purchase, because the benefit
            // step is applied further down. With a benefit of 10, the total rises by 10 and the
            // benefit then becomes 12. Reordering these blocks would change how much each purchase
            // adds.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            // The suffix only reflects bongBarValue3 in the label text: 4, 3, 2 and 1 show 20%,
            // 15%, 10% and 5%, and any other value, including 0, shows the bare rate. The stored
            // total is not scaled here.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }



            // Raises the benefit that the next purchase will add by a fixed 2, so the benefit
            // grows linearly while the price below grows geometrically.
            BigInteger territoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1.ToString());
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));




            // The price doubles on each purchase: 100 becomes 200, then 400, then 800. After n
            // purchases it equals the starting price times 2 to the n.
            BigInteger territoriesPrice1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", territoriesPrice1.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));
          







            // commonTerritories runs only after every key above has been written, so anything it
            // reads from PlayerPrefs already reflects this purchase.
            commonTerritories();



            // Hides the transparent boxes at indices 0 to 28, so the array needs at least 29
            // entries. Afterwards only the box for this territory is shown again.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[1].gameObject.SetActive(true);

        }

        else
        {

            // When the score falls short, nothing is stored or relabelled; the store pop-up opens
            // instead.
            storePopUp.SetActive(true);

        }


    }


    /// <summary>
    /// Buys one level of territory 2, using the keys ending in 2 and index 2 of each label array.
    /// Its benefit step is 3.
    /// </summary>
    public void LondonUnitedKingdomClick()
    {



        // The same affordability gate applies, here comparing the score against territoriesPrice2.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", territoriesLevel2.ToString());
            territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");





            // Adds territory 2's benefit as it stood before this purchase; a stored benefit of 9
            // adds 9 to the total and only then becomes 12.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            // The same bongBarValue3 mapping picks the percentage suffix; the label text is the
            // only thing it affects.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }




            // Territory 2's benefit rises by 3 per purchase, so starting from 3 it reads 6, 9, 12
            // on successive buys.
            BigInteger territoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));





            // Doubles territory 2's price, for example from 1000 to 2000.
            BigInteger territoriesPrice2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", territoriesPrice2.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));
         
            




            commonTerritories();



            // Clears all 29 highlight boxes so that only box 2 stays visible once the next line
            // runs.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[2].gameObject.SetActive(true);

        }

        else
        {

            // An unaffordable click leaves every territory 2 key untouched.
            storePopUp.SetActive(true);

        }


    }



    /// <summary>
    /// Buys one level of territory 3, with keys ending in 3 and a benefit step of 16.
    /// </summary>
    public void HavanaCubaClick()
    {



        // Compares the score against territoriesPrice3; a score one below the price fails and
        // falls through to the pop-up.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", territoriesLevel3.ToString());
            territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");





            // The total gains territory 3's pre-purchase benefit; a benefit of 32 adds 32 and is
            // then raised to 48.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }





            // Territory 3's benefit rises by 16 per purchase.
            BigInteger territoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
            PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3.ToString());
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));





            // Doubles territory 3's price; a price of 500 becomes 1000 for the next purchase.
            BigInteger territoriesPrice3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", territoriesPrice3.ToString());
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));
         
            




            // Called only after territory 3's keys are all updated.
            commonTerritories();



            // Hides boxes 0 to 28 before re-showing box 3, so exactly one box is visible
            // afterwards.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[3].gameObject.SetActive(true);

        }

        else
        {

            // The score is not reduced when the pop-up opens.
            storePopUp.SetActive(true);

        }


    }



    /// <summary>
    /// Buys one level of territory 4, with keys ending in 4 and a benefit step of 50.
    /// </summary>
    public void AthensGreeceClick()
    {



        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel4", territoriesLevel4.ToString());
            territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");





            // The total gains territory 4's benefit before the step of 50 below; a benefit of 100
            // adds 100 and then becomes 150.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            // Only the suffix text depends on bongBarValue3; the same formatted total is used in
            // every branch.
            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }





            // Territory 4's benefit rises by 50 per purchase.
            BigInteger territoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
            PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit4.ToString());
            territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));





            // Doubles territory 4's price, so three purchases multiply it by 8.
            BigInteger territoriesPrice4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice4", territoriesPrice4.ToString());
            territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));
         
            




            commonTerritories();



            // Resets all 29 highlight boxes, then shows box 4 alone.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[4].gameObject.SetActive(true);

        }

        else
        {

            // Shown instead of any change when territory 4 is unaffordable.
            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Buys one level of territory 5, with keys ending in 5 and a benefit step of 200.
    /// </summary>
    public void TokyoJapanClick()
    {



        // Compares the score against territoriesPrice5; the score key is parsed again for the
        // subtraction below.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel5", territoriesLevel5.ToString());
            territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");





            // The total gains territory 5's benefit as it stood before this purchase; a benefit of
            // 400 adds 400 and then becomes 600.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }





            // Territory 5's benefit rises by 200 per purchase.
            BigInteger territoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit5.ToString());
            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));





            // Doubles territory 5's price, so it always stays the starting price times a power of
            // two.
            BigInteger territoriesPrice5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice5", territoriesPrice5.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));
         
            




            commonTerritories();



            // Hides boxes 0 to 28, then re-shows box 5.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[5].gameObject.SetActive(true);

        }

        else
        {

            // An unaffordable click on territory 5 only opens the pop-up.
            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Buys one level of territory 6, with keys ending in 6 and a benefit step of 833.
    /// </summary>
    public void SanFranciscoUSAClick()
    {



        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel6", territoriesLevel6.ToString());
            territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");





            // The total gains territory 6's pre-purchase benefit; a benefit of 833 adds 833 and
            // then becomes 1666.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }





            // Territory 6's benefit rises by 833 per purchase.
            BigInteger territoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
            PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit6.ToString());
            territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));





            // Doubles territory 6's price; for example, 20000 becomes 40000.
            BigInteger territoriesPrice6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice6", territoriesPrice6.ToString());
            territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));
         
            




            commonTerritories();



            // Hides all 29 boxes, then re-shows box 6.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[6].gameObject.SetActive(true);

        }

        else
        {

            // Opens the store pop-up when the score is below territory 6's price.
            storePopUp.SetActive(true);

        }


    }


    /// <summary>
    /// Buys one level of territory 7, with keys ending in 7 and a benefit step of 3050.
    /// </summary>
    public void VancouverCanadaClick()
    {



        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel7", territoriesLevel7.ToString());
            territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");





            // The total gains territory 7's benefit before the step below; a benefit of 3050 adds
            // 3050 and then becomes 6100.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }





            // Territory 7's benefit rises by 3050 per purchase.
            BigInteger territoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse("3050");
            PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit7.ToString());
            territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));





            // Doubles territory 7's price for the next purchase.
            BigInteger territoriesPrice7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice7", territoriesPrice7.ToString());
            territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));
          
            




            commonTerritories();



            // Hides all 29 boxes, then re-shows box 7.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[7].gameObject.SetActive(true);

        }

        else
        {

            // Opens the store pop-up when the score is below territory 7's price.
            storePopUp.SetActive(true);

        }


    }

    /// <summary>
    /// Buys one level of territory 8, with keys ending in 8 and the largest benefit step in this
    /// group, 10550.
    /// </summary>
    public void KingstonJamaicaClick()
    {



        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



            BigInteger territoriesLevel8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel8", territoriesLevel8.ToString());
            territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");





            // The total gains territory 8's pre-purchase benefit; a benefit of 10550 adds 10550
            // and then becomes 21100.
            BigInteger territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            PlayerPrefs.SetString("territorytotal", territorytotal.ToString());



            if (PlayerPrefs.GetInt("bongBarValue3") == 4)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
            }

            else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
            }
            else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
            }
            else
            {
                territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
            }





            // Territory 8's benefit rises by 10550 per purchase.
            BigInteger territoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse("10550");
            PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8.ToString());
            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));





            // Doubles territory 8's price; BigInteger lets it keep doubling without overflow.
            BigInteger territoriesPrice8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice8", territoriesPrice8.ToString());
            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));
         
            




            commonTerritories();



            // Hides all 29 boxes, then re-shows box 8, the highest index these handlers touch.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[8].gameObject.SetActive(true);

        }

        else
        {

            // Opens the store pop-up when the score is below territory 8's price.
            storePopUp.SetActive(true);

        }


    }


}
