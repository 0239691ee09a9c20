/*
 * Wipes the saved Mars progress in PlayerPrefs back to fixed starting tables, zeroed levels, locks
 * and click counters, fresh random raid thresholds and a raised prestige count. It then rebuilds
 * the Mars labels from those same keys and swaps the reset-related UI objects. Because the labels
 * are filled by reading back the keys just written, all the writes must come first. The remaining
 * handlers toggle popups, start two counters on the first close of the special deal popup, and
 * open the first tutorial screen while recording that it was opened.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour
{
    //----------------Mars-------------//
    public void marsresetGame()
    {
        //---------------Territory--------------//
        PlayerPrefs.SetString("marsterritoriesPrice0", "120");
        // Together with index 0 above, these keys hold territory prices for indices 0 through 28.
        // They go through SetString because PlayerPrefs stores only int, float and string, and
        // most amounts exceed a 32-bit int. From index 21 (14990000000000000000) on, they even
        // exceed a 64-bit long, so only a text form can hold them.
        PlayerPrefs.SetString("marsterritoriesPrice1", "600");
        PlayerPrefs.SetString("marsterritoriesPrice2", "2400");
        PlayerPrefs.SetString("marsterritoriesPrice3", "12000");
        PlayerPrefs.SetString("marsterritoriesPrice4", "58500");
        PlayerPrefs.SetString("marsterritoriesPrice5", "234000");
        PlayerPrefs.SetString("marsterritoriesPrice6", "975000");
        PlayerPrefs.SetString("marsterritoriesPrice7", "2430000");
        PlayerPrefs.SetString("marsterritoriesPrice8", "4880000");
        PlayerPrefs.SetString("marsterritoriesPrice9", "7800000");
        PlayerPrefs.SetString("marsterritoriesPrice10", "73130000");
        PlayerPrefs.SetString("marsterritoriesPrice11", "780000000");
        PlayerPrefs.SetString("marsterritoriesPrice12", "11700000000");
        PlayerPrefs.SetString("marsterritoriesPrice13", "975000000000");
        PlayerPrefs.SetString("marsterritoriesPrice14", "33000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice15", "144750000000000");
        PlayerPrefs.SetString("marsterritoriesPrice16", "1800000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice17", "39000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice18", "285000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice19", "885000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice20", "5220000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice21", "14990000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice22", "105000000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice23", "2330000000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice24", "6300000000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice25", "18000000000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice26", "216000000000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice27", "330000000000000000000000");
        PlayerPrefs.SetString("marsterritoriesPrice28", "495000000000000000000000");
        // Territory benefit values share the same 0 to 28 index range as the prices above. Both
        // tables have 29 entries, matching the 29 iterations of the level-reset loop further down.
        PlayerPrefs.SetString("marsterritoriesBenifit0", "1");

        PlayerPrefs.SetString("marsterritoriesBenifit1", "2");
        PlayerPrefs.SetString("marsterritoriesBenifit2", "4");
        PlayerPrefs.SetString("marsterritoriesBenifit3", "19");
        PlayerPrefs.SetString("marsterritoriesBenifit4", "60");
        PlayerPrefs.SetString("marsterritoriesBenifit5", "240");
        PlayerPrefs.SetString("marsterritoriesBenifit6", "999");
        PlayerPrefs.SetString("marsterritoriesBenifit7", "3660");
        PlayerPrefs.SetString("marsterritoriesBenifit8", "12660");
        PlayerPrefs.SetString("marsterritoriesBenifit9", "33320");
        PlayerPrefs.SetString("marsterritoriesBenifit10", "86670");
        PlayerPrefs.SetString("marsterritoriesBenifit11", "2700000");
        PlayerPrefs.SetString("marsterritoriesBenifit12", "11660000");
        PlayerPrefs.SetString("marsterritoriesBenifit13", "333320000");
        PlayerPrefs.SetString("marsterritoriesBenifit14", "16000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit15", "66660000000");
        PlayerPrefs.SetString("marsterritoriesBenifit16", "146660000000");
        PlayerPrefs.SetString("marsterritoriesBenifit17", "15660000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit18", "113280000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit19", "284400000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit20", "15360000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit21", "25920000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit22", "35040000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit23", "84840000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit24", "220800000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit25", "1030000000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit26", "1320000000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit27", "3720000000000000000");
        PlayerPrefs.SetString("marsterritoriesBenifit28", "10990000000000000000");
        //---------------Territory--------------//
        //---------------reputation--------------//
        PlayerPrefs.SetString("marsreputationPrice0", "300");
        // Reputation prices for indices 0 to 28. Indices 2 to 4 grow by a factor of 20 each:
        // 204000 × 20 = 4080000, then × 20 = 81600000. The top entry at index 28 is 2.7 × 10^34,
        // far past any built-in integer type.
        PlayerPrefs.SetString("marsreputationPrice1", "9420");
        PlayerPrefs.SetString("marsreputationPrice2", "204000");
        PlayerPrefs.SetString("marsreputationPrice3", "4080000");
        PlayerPrefs.SetString("marsreputationPrice4", "81600000");
        PlayerPrefs.SetString("marsreputationPrice5", "1620000000");
        PlayerPrefs.SetString("marsreputationPrice6", "32400000000");
        PlayerPrefs.SetString("marsreputationPrice7", "648000000000");
        PlayerPrefs.SetString("marsreputationPrice8", "12960000000000");
        PlayerPrefs.SetString("marsreputationPrice9", "259200000000000");
        PlayerPrefs.SetString("marsreputationPrice10", "5180000000000000");
        PlayerPrefs.SetString("marsreputationPrice11", "103500000000000000");
        PlayerPrefs.SetString("marsreputationPrice12", "2070000000000000000");
        PlayerPrefs.SetString("marsreputationPrice13", "41400000000000000000");
        PlayerPrefs.SetString("marsreputationPrice14", "828000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice15", "16500000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice16", "330000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice17", "6600000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice18", "132000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice19", "2640000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice20", "52800000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice21", "1060000000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice22", "54000000000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice23", "60000000000000000000000000000000");

        PlayerPrefs.SetString("marsreputationPrice24", "120000000000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice25", "180000000000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice26", "240000000000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice27", "1350000000000000000000000000000000");
        PlayerPrefs.SetString("marsreputationPrice28", "27000000000000000000000000000000000");



        // Reputation benefits for indices 0 to 28 are stored as already-abbreviated text with
        // letter suffixes, for example "1.20K" or "12BBB", rather than as plain digits.
        // BigInteger.Parse would therefore reject them, unlike the other tables.
        PlayerPrefs.SetString("marsreputationBenifit0", "1");
        PlayerPrefs.SetString("marsreputationBenifit1", "12");
        PlayerPrefs.SetString("marsreputationBenifit2", "120");
        PlayerPrefs.SetString("marsreputationBenifit3", "1.20K");
        PlayerPrefs.SetString("marsreputationBenifit4", "12K");
        PlayerPrefs.SetString("marsreputationBenifit5", "120K");
        PlayerPrefs.SetString("marsreputationBenifit6", "1.2M");
        PlayerPrefs.SetString("marsreputationBenifit7", "12M");
        PlayerPrefs.SetString("marsreputationBenifit8", "120M");
        PlayerPrefs.SetString("marsreputationBenifit9", "1.2B");
        PlayerPrefs.SetString("marsreputationBenifit10", "12B");
        PlayerPrefs.SetString("marsreputationBenifit11", "120B");
        PlayerPrefs.SetString("marsreputationBenifit12", "1.2KB");
        PlayerPrefs.SetString("marsreputationBenifit13", "12KB");
        PlayerPrefs.SetString("marsreputationBenifit14", "120KB");
        PlayerPrefs.SetString("marsreputationBenifit15", "1.2MB");
        PlayerPrefs.SetString("marsreputationBenifit16", "12MB");
        PlayerPrefs.SetString("marsreputationBenifit17", "120MB");
        PlayerPrefs.SetString("marsreputationBenifit18", "1.2BB");
        PlayerPrefs.SetString("marsreputationBenifit19", "12BB");
        PlayerPrefs.SetString("marsreputationBenifit20", "120BB");
        PlayerPrefs.SetString("marsreputationBenifit21", "1.2KBB");
        PlayerPrefs.SetString("marsreputationBenifit22", "12KBB");
        PlayerPrefs.SetString("marsreputationBenifit23", "120KBB");
        PlayerPrefs.SetString("marsreputationBenifit24", "1.2MBB");

        PlayerPrefs.SetString("marsreputationBenifit25", "12MBB");
        PlayerPrefs.SetString("marsreputationBenifit26", "120MBB");
        PlayerPrefs.SetString("marsreputationBenifit27", "1.2BBB");
        PlayerPrefs.SetString("marsreputationBenifit28", "12BBB");
        //---------------reputation--------------//

        //---------------operations--------------//
        PlayerPrefs.SetString("marsoperationsPrice0", "600");
        // Operations prices for indices 0 to 28 are kept as strings like the other tables. They
        // run from 600 at index 0 to 600000000000000000000000 (6 × 10^23) at index 28.
        PlayerPrefs.SetString("marsoperationsPrice1", "1170");
        PlayerPrefs.SetString("marsoperationsPrice2", "1800");
        PlayerPrefs.SetString("marsoperationsPrice3", "9750");
        PlayerPrefs.SetString("marsoperationsPrice4", "19800");
        PlayerPrefs.SetString("marsoperationsPrice5", "75000");
        PlayerPrefs.SetString("marsoperationsPrice6", "600000");
        PlayerPrefs.SetString("marsoperationsPrice7", "6000000");
        PlayerPrefs.SetString("marsoperationsPrice8", "22500000");
        PlayerPrefs.SetString("marsoperationsPrice9", "120000000");
        PlayerPrefs.SetString("marsoperationsPrice10", "5400000000");
        PlayerPrefs.SetString("marsoperationsPrice11", "30000000000");
        PlayerPrefs.SetString("marsoperationsPrice12", "195000000000");
        PlayerPrefs.SetString("marsoperationsPrice13", "6000000000000");
        PlayerPrefs.SetString("marsoperationsPrice14", "120000000000000");
        PlayerPrefs.SetString("marsoperationsPrice15", "180000000000000");
        PlayerPrefs.SetString("marsoperationsPrice16", "6000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice17", "13500000000000000");
        PlayerPrefs.SetString("marsoperationsPrice18", "54600000000000000");
        PlayerPrefs.SetString("marsoperationsPrice19", "339000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice20", "7160000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice21", "832500000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice22", "900000000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice23", "1330000000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice24", "10500000000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice25", "13320000000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice26", "135000000000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice27", "399000000000000000000000");
        PlayerPrefs.SetString("marsoperationsPrice28", "600000000000000000000000");
        // Operations benefits cover the same 0 to 28 range, starting at 240. Unlike the reputation
        // benefits, these are plain digit strings that BigInteger.Parse accepts as written.
        PlayerPrefs.SetString("marsoperationsBenifit0", "240");
        PlayerPrefs.SetString("marsoperationsBenifit1", "1800");
        PlayerPrefs.SetString("marsoperationsBenifit2", "8400");
        PlayerPrefs.SetString("marsoperationsBenifit3", "7200");

        PlayerPrefs.SetString("marsoperationsBenifit4", "33600");
        PlayerPrefs.SetString("marsoperationsBenifit5", "192000");
        PlayerPrefs.SetString("marsoperationsBenifit6", "720000");
        PlayerPrefs.SetString("marsoperationsBenifit7", "1440000");
        PlayerPrefs.SetString("marsoperationsBenifit8", "4320000");
        PlayerPrefs.SetString("marsoperationsBenifit9", "67200000");
        PlayerPrefs.SetString("marsoperationsBenifit10", "1920000000");
        PlayerPrefs.SetString("marsoperationsBenifit11", "48000000000");
        PlayerPrefs.SetString("marsoperationsBenifit12", "24000000000");
        PlayerPrefs.SetString("marsoperationsBenifit13", "2880000000000");
        PlayerPrefs.SetString("marsoperationsBenifit14", "14400000000000");
        PlayerPrefs.SetString("marsoperationsBenifit15", "14400000000000");
        PlayerPrefs.SetString("marsoperationsBenifit16", "804000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit17", "8760000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit18", "14400000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit19", "80400000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit20", "1060000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit21", "264000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit22", "3600000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit23", "10560000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit24", "9320000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit25", "16800000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit26", "240000000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit27", "480000000000000000000000");
        PlayerPrefs.SetString("marsoperationsBenifit28", "720000000000000000000000");
        //---------------operations--------------//
        for (int i = 0; i < 29; i++)
        {
            // Runs for indices 0 to 28, covering the 29 entries of each table above, and sets the
            // three per-index level keys to the text "0". These levels are strings while the locks
            // below are ints, so each must be read back with its matching getter.
            PlayerPrefs.SetString("marsoperationsLevel" + i, "0");
            PlayerPrefs.SetString("marsreputationLevel" + i, "0");
            PlayerPrefs.SetString("marsterritoriesLevel" + i, "0");
        }
        for (int i = 1; i < 31; i++)
        {
            // This loop starts at 1, so it clears 30 keys per name (indices 1 to 30) and writes no
            // index-0 key for either name.
            PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
            PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 0);
        }
        for (int i = 0; i < 29; i++)
        {
            // All 29 reputation locks (indices 0 to 28) are first cleared to int 0.
            PlayerPrefs.SetInt("marsreputationlock" + i, 0);
        }
        // Must come after the loop above, or the loop would set it back to 0. The result is
        // exactly index 0 at 1 and indices 1 to 28 at 0.
        PlayerPrefs.SetInt("marsreputationlock0", 1);
        // The string counters start at "0", except marstatalreput, which starts at "1".
        // marsgamelevel is the only int in this group and starts at 1.
        PlayerPrefs.SetString("marsterritorytotal", "0");
        PlayerPrefs.SetString("marstatalreput", "1");
        PlayerPrefs.SetString("marsgamescore", "0");
        PlayerPrefs.SetInt("marsgamelevel", 1);
        PlayerPrefs.SetString("marslevelindicate", "0");
        // Re-enables level 1 of both main-level flags after the 1-to-30 loop zeroed them. Moving
        // these two lines above that loop would leave every level at 0.
        PlayerPrefs.SetInt("marsmaincurrentlevel1", 1);
        PlayerPrefs.SetInt("marsmainonlyonelevel1", 1);
        // Each of the 29 named click counters here is reset to int 0.
        PlayerPrefs.SetInt("marsStudentClick", 0); //1
        PlayerPrefs.SetInt("marsJunkieClick", 0); //2
        PlayerPrefs.SetInt("marsLocalHippyClick", 0); //3
        PlayerPrefs.SetInt("marsInternClick", 0); //4
        PlayerPrefs.SetInt("marsRunnerClick", 0); //5
        PlayerPrefs.SetInt("marsThrusterClick", 0); //6
        PlayerPrefs.SetInt("marsDeliveryBoyClick", 0); //7
        PlayerPrefs.SetInt("marsCandymanClick", 0); //8
        PlayerPrefs.SetInt("marsPusherClick", 0); //9
        PlayerPrefs.SetInt("marsBagmanClick", 0); //10
        PlayerPrefs.SetInt("marsSchwagDealerClick", 0); //11
        PlayerPrefs.SetInt("marsStreetCornerSalesmanClick", 0); //12
        PlayerPrefs.SetInt("marsEliteSalesmanClick", 0); //13  
        PlayerPrefs.SetInt("marsFriendlyStrangerClick", 0); //14
        PlayerPrefs.SetInt("marsSmallTimeGrowerClick", 0); //16
        PlayerPrefs.SetInt("marsEliteGrowerClick", 0); //15 
        PlayerPrefs.SetInt("marsHustlerClick", 0);  //17
        PlayerPrefs.SetInt("marsEnterprenurClick", 0); //18
        PlayerPrefs.SetInt("marsVeteranClick", 0); //19
        PlayerPrefs.SetInt("marsWeedConnoisseurClick", 0); //20
        PlayerPrefs.SetInt("marsHighRollerClick", 0); //21
        PlayerPrefs.SetInt("marsProfessionalClick", 0); //22
        PlayerPrefs.SetInt("marsMainstreamSellerClick", 0); //23 
        PlayerPrefs.SetInt("marsDrugTraffickerClick", 0); //24
        PlayerPrefs.SetInt("marsDopePeddlerClick", 0); //25
        PlayerPrefs.SetInt("marsFullTimeSupplierClick", 0); //26
        PlayerPrefs.SetInt("marsKingpinClick", 0); //27
        PlayerPrefs.SetInt("marsDrugLordClick", 0); //28
        PlayerPrefs.SetInt("marsDrugBaronClick", 0); //29
        // Starting farm state: an earned value of "0" against a capacity of "100" and an hourly
        // figure of "60", all stored as strings. These keys feed the capacity and hours labels
        // built below.
        PlayerPrefs.SetString("marssysString", "0");
        PlayerPrefs.SetString("marstotalhrs", "60");
        PlayerPrefs.SetString("marstotalcapacity", "100");
        PlayerPrefs.SetString("marsearnedvalue", "0");
        // UnityEngine.Random.Range with int arguments excludes the upper bound. The five draws
        // therefore fall in 280–319, 120–129, 990–999, 7500–7999 and 900–999, and each int
        // converts implicitly to BigInteger.
        BigInteger raidValue1 = UnityEngine.Random.Range(280, 320);
        BigInteger raidValue2 = UnityEngine.Random.Range(120, 130);
        BigInteger raidValue3 = UnityEngine.Random.Range(990, 1000);
        BigInteger raidValue4 = UnityEngine.Random.Range(7500, 8000);
        BigInteger raidValue5 = UnityEngine.Random.Range(900, 1000);
        // The raw draws are stored first, then read back and scaled in the next block. Each key
        // ends up holding only the scaled value.
        PlayerPrefs.SetString("marsfbiride1", raidValue1.ToString());
        PlayerPrefs.SetString("marsfbiride2", raidValue2.ToString());
        PlayerPrefs.SetString("marsfbiride3", raidValue3.ToString());
        PlayerPrefs.SetString("marsfbiride4", raidValue4.ToString());
        PlayerPrefs.SetString("marsfbiride5", raidValue5.ToString());
        // Each threshold is the stored draw times a power of ten, with the exponent given in the
        // trailing comment. For example, a first draw of 300 becomes 300 × 10^15 =
        // 300000000000000000. BigInteger is required because results reach up to 999 × 10^30 for
        // the fifth.
        raidValue1 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride1")) * BigInteger.Parse("1000000000000000");//15
        PlayerPrefs.SetString("marsfbiride1", raidValue1.ToString());
        raidValue2 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride2")) * BigInteger.Parse("1000000000000000000");//18
        PlayerPrefs.SetString("marsfbiride2", raidValue2.ToString());
        raidValue3 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride3")) * BigInteger.Parse("1000000000000000000000");//21
        PlayerPrefs.SetString("marsfbiride3", raidValue3.ToString());
        raidValue4 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride4")) * BigInteger.Parse("1000000000000000000000000");//24
        PlayerPrefs.SetString("marsfbiride4", raidValue4.ToString());
        raidValue5 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");//30
        PlayerPrefs.SetString("marsfbiride5", raidValue5.ToString());
        // The five int flags numbered like the thresholds above all restart at 0.
        PlayerPrefs.SetInt("marsfbi1", 0);
        PlayerPrefs.SetInt("marsfbi2", 0);
        PlayerPrefs.SetInt("marsfbi3", 0);
        PlayerPrefs.SetInt("marsfbi4", 0);
        PlayerPrefs.SetInt("marsfbi5", 0);
        // Set to 1 on every reset, whatever value it held before.
        PlayerPrefs.SetInt("marsfirstRestart", 1);
        // GetInt returns 0 for a missing key, so the first reset stores 1 and each later reset
        // adds one. This is the only key here that accumulates instead of being set to a fixed
        // start value.
        PlayerPrefs.SetInt("marsprestigelevel", PlayerPrefs.GetInt("marsprestigelevel") + 1);
        // Called only after every key above is written, so any PlayerPrefs reads it makes see the
        // reset values.
        marsPropObjects();
        // Reads back the values just written, so right after a reset this shows "M 0" and the
        // level label shows "1".
        marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
        marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
        // marsbongBarValue3 is not touched by this method, so its value from before the reset
        // still picks the suffix. Values 1 to 4 map to +5%, +10%, +15% and +20%; any other value,
        // including 0 or a missing key, falls through to plain "/ Sec". Only the label text
        // changes here; no percentage is applied to the stored total.
        if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
        {
            marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 20%";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
        {
            marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 15%";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
        {
            marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 10%";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
        {
            marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 5%";
        }
        else
        {
            marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec";
        }
        // The same 1-to-4 ladder is applied to marsbongBarValue1 for the "earned / capacity"
        // label. Right after a reset, that label is built from "0" and "100".
        if (PlayerPrefs.GetInt("marsbongBarValue1") == 4)
        {
            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % ";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue1") == 3)
        {
            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % ";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue1") == 2)
        {
            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % ";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue1") == 1)
        {
            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % ";
        }
        else
        {
            marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity"));
        }
        // The same ladder is applied to marsbongBarValue2 for the hourly label, which puts its
        // percentage on a new line after "/Hr".
        if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
        {
            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 20 %";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
        {
            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 15 %";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
        {
            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 10 %";
        }
        else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
        {
            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr\n+ 5 %";
        }
        else
        {
            marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
        }

        // Hides every object in marsrestartGameActive; with an empty array the loop simply does
        // nothing.
        for (int i = 0; i < marsrestartGameActive.Length; i++)
        {
            marsrestartGameActive[i].SetActive(false);
        }
        // Shows the inactive-state restart and cheat button objects in place of the active ones.
        marsrestartGameDactive.SetActive(true);
        marsCheatBtnActive.SetActive(false);
        marsCheatBtnDeactive.SetActive(true);
        // As the final step, after all labels are refreshed, this closes the prestige popup and
        // opens the reset popup.
        marspresstigePopUP.SetActive(false);
        marsresetgamepopUp.SetActive(true);
    }
   
    /// <summary>
    /// Only hides the reset popup; no saved keys change.
    /// </summary>
    public void marsresetgamepopUpClose()
    {
        marsresetgamepopUp.SetActive(false);
    }
    /// <summary>
    /// Hides marsresetgameCheatdeathpopUp, which is a separate object from marsresetgamepopUp.
    /// </summary>
    public void marsresetgamepopCheatUpClose()
    {
        marsresetgameCheatdeathpopUp.SetActive(false);
    }
    /// <summary>
    /// Shows the special deal popup without touching any saved keys.
    /// </summary>
    public void specialDealPopupClick()
    {
        specialDealPopup.SetActive(true);
    }
    /// <summary>
    /// Every close hides the popup and shows specialDealObject. The counters below are started only
    /// on the first close recorded in saved data.
    /// </summary>
    public void specialDealPopupClose()
    {
        specialDealPopup.SetActive(false);
        specialDealObject.SetActive(true);
        // GetInt returns 0 when the key is absent, so the first close takes this branch. Setting
        // the flag to 1 afterwards makes every later close skip it.
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
        {
            // cdtr and marscdtr get the same starting count, 172800, and are switched on together.
            cdtr.counterValue = 172800;
            cdtr.activatetimer = true;
            marscdtr.counterValue = 172800;
            marscdtr.activatetimer = true;
            PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
        }
    }
    /// <summary>
    /// Hides the store, shows tutorial1, and saves tutorialPopUpClick as 1.
    /// </summary>
    public void tutorialPopUpClick()
    {
        store.SetActive(false);
        tutorial1.SetActive(true);
        PlayerPrefs.SetInt("tutorialPopUpClick", 1);
        // Hides ranking boxes 0 to 7, so the array needs at least eight elements or indexing
        // throws IndexOutOfRangeException.
        for (int i = 0; i < 8; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        // Runs after the loop so that index 1 ends up as the only visible box among the eight.
        rankingTransperntBox[1].gameObject.SetActive(true);
    }
}
