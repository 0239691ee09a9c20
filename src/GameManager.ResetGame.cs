/*
 * Restores a saved game to its starting state by overwriting PlayerPrefs keys, then refreshes the
 * visible labels and panels from the values just written. resetGame first writes six indexed
 * tables of 29 entries each as text: price and benefit for territories, reputation and operations.
 * It then zeroes per-index levels, locks, click counters and farm figures, and rolls five random
 * thresholds for the fbiride keys. The label code at the end reads back from PlayerPrefs instead
 * of using locals, so every write must come before it. The two small methods only hide popups, and
 * resetgamepopUpClose hides the popup that resetGame opens last.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Rewrites every key listed below without checking its existing value, so any progress stored
    /// under these keys is lost. Keys it never writes, such as the bongBarValue entries, keep their
    /// values through a reset, and prestigelevel is incremented rather than cleared.
    /// </summary>
    public void resetGame()
    {
        /////=====================territoiesPrice=============
        PlayerPrefs.SetString("territoriesPrice0", "80");
        // Territory prices run from index 0 (the line above) to 28 and are stored as strings of
        // decimal digits. From index 21 on (9,990,000,000,000,000,000) they exceed the largest
        // 64-bit long, so they can only be held as text and read back with an arbitrary-size type
        // such as BigInteger.
        PlayerPrefs.SetString("territoriesPrice1", "400");
        PlayerPrefs.SetString("territoriesPrice2", "1600");
        PlayerPrefs.SetString("territoriesPrice3", "8000");
        PlayerPrefs.SetString("territoriesPrice4", "39000");
        PlayerPrefs.SetString("territoriesPrice5", "156000");
        PlayerPrefs.SetString("territoriesPrice6", "650000");
        PlayerPrefs.SetString("territoriesPrice7", "1620000");
        PlayerPrefs.SetString("territoriesPrice8", "3250000");
        PlayerPrefs.SetString("territoriesPrice9", "5200000");
        PlayerPrefs.SetString("territoriesPrice10", "48750000");
        PlayerPrefs.SetString("territoriesPrice11", "520000000");
        PlayerPrefs.SetString("territoriesPrice12", "7800000000");
        PlayerPrefs.SetString("territoriesPrice13", "650000000000");
        PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
        PlayerPrefs.SetString("territoriesPrice15", "96500000000000");
        PlayerPrefs.SetString("territoriesPrice16", "1200000000000000");
        PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
        PlayerPrefs.SetString("territoriesPrice18", "190000000000000000");
        PlayerPrefs.SetString("territoriesPrice19", "590000000000000000");
        PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
        PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
        PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
        PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
        PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
        PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");
        //=================territoiesBenifit============
        PlayerPrefs.SetString("territoriesBenifit0", "1");
        // Benefit entries share the price table's indices, so territoriesBenifit n pairs with
        // territoriesPrice n. PlayerPrefs keys must match exactly, so any reader has to use the
        // "Benifit" spelling as written here.
        PlayerPrefs.SetString("territoriesBenifit1", "2");
        PlayerPrefs.SetString("territoriesBenifit2", "3");
        PlayerPrefs.SetString("territoriesBenifit3", "16");
        PlayerPrefs.SetString("territoriesBenifit4", "50");
        PlayerPrefs.SetString("territoriesBenifit5", "200");
        PlayerPrefs.SetString("territoriesBenifit6", "833");
        PlayerPrefs.SetString("territoriesBenifit7", "3050");
        PlayerPrefs.SetString("territoriesBenifit8", "10550");
        PlayerPrefs.SetString("territoriesBenifit9", "27770");
        PlayerPrefs.SetString("territoriesBenifit10", "72220");
        PlayerPrefs.SetString("territoriesBenifit11", "2250000");
        PlayerPrefs.SetString("territoriesBenifit12", "9720000");
        PlayerPrefs.SetString("territoriesBenifit13", "277770000");
        PlayerPrefs.SetString("territoriesBenifit14", "13330000000");
        PlayerPrefs.SetString("territoriesBenifit15", "55550000000");
        PlayerPrefs.SetString("territoriesBenifit16", "122220000000");
        PlayerPrefs.SetString("territoriesBenifit17", "13050000000000");
        PlayerPrefs.SetString("territoriesBenifit18", "94400000000000");
        PlayerPrefs.SetString("territoriesBenifit19", "237000000000000");
        PlayerPrefs.SetString("territoriesBenifit20", "12800000000000000");
        PlayerPrefs.SetString("territoriesBenifit21", "21600000000000000");
        PlayerPrefs.SetString("territoriesBenifit22", "29200000000000000");
        PlayerPrefs.SetString("territoriesBenifit23", "70700000000000000");
        PlayerPrefs.SetString("territoriesBenifit24", "184000000000000000");
        PlayerPrefs.SetString("territoriesBenifit25", "861000000000000000");
        PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
        PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
        PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");

        ///=============REPUTATION PRICE & BENIFIT ==================

        PlayerPrefs.SetString("reputationPrice0", "400");
        // Reputation prices grow faster than the territory table and pass 64-bit long range from
        // index 13 on, so they too are kept only as strings.
        PlayerPrefs.SetString("reputationPrice1", "6280");
        PlayerPrefs.SetString("reputationPrice2", "136000");
        PlayerPrefs.SetString("reputationPrice3", "2720000");
        PlayerPrefs.SetString("reputationPrice4", "54400000");
        PlayerPrefs.SetString("reputationPrice5", "1080000000");
        PlayerPrefs.SetString("reputationPrice6", "21600000000");
        PlayerPrefs.SetString("reputationPrice7", "432000000000");
        PlayerPrefs.SetString("reputationPrice8", "8640000000000");
        PlayerPrefs.SetString("reputationPrice9", "172800000000000");
        PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
        PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
        PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
        PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
        PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
        PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
        PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
        PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
        PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");


        PlayerPrefs.SetString("reputationBenifit0", "2");
        PlayerPrefs.SetString("reputationBenifit1", "10");
        PlayerPrefs.SetString("reputationBenifit2", "100");
        // From index 3 the reputation benefits are written with letter suffixes instead of plain
        // digits. Unlike the other five tables they cannot be fed straight to BigInteger.Parse,
        // which throws FormatException on such text; indices 0 to 2 stay plain numbers.
        PlayerPrefs.SetString("reputationBenifit3", "1K");
        PlayerPrefs.SetString("reputationBenifit4", "10K");
        PlayerPrefs.SetString("reputationBenifit5", "100K");
        PlayerPrefs.SetString("reputationBenifit6", "1M");
        PlayerPrefs.SetString("reputationBenifit7", "10M");
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        PlayerPrefs.SetString("reputationBenifit9", "1B");
        PlayerPrefs.SetString("reputationBenifit10", "10B");
        PlayerPrefs.SetString("reputationBenifit11", "100B");
        PlayerPrefs.SetString("reputationBenifit12", "1KB");
        PlayerPrefs.SetString("reputationBenifit13", "10KB");
        PlayerPrefs.SetString("reputationBenifit14", "100KB");
        PlayerPrefs.SetString("reputationBenifit15", "1MB");
        PlayerPrefs.SetString("reputationBenifit16", "10MB");
        PlayerPrefs.SetString("reputationBenifit17", "100MB");
        PlayerPrefs.SetString("reputationBenifit18", "1BB");
        PlayerPrefs.SetString("reputationBenifit19", "10BB");
        PlayerPrefs.SetString("reputationBenifit20", "100BB");
        PlayerPrefs.SetString("reputationBenifit21", "1KBB");
        PlayerPrefs.SetString("reputationBenifit22", "10KBB");
        PlayerPrefs.SetString("reputationBenifit23", "100KBB");
        PlayerPrefs.SetString("reputationBenifit24", "1MBB");
        PlayerPrefs.SetString("reputationBenifit25", "10MBB");
        PlayerPrefs.SetString("reputationBenifit26", "100MBB");
        PlayerPrefs.SetString("reputationBenifit27", "1BBB");
        PlayerPrefs.SetString("reputationBenifit28", "10BBB");


        ////==========OPERATION PRICE & BENIFIT ===========

        PlayerPrefs.SetString("operationsPrice0", "400");
        // Operation prices follow the same 0 to 28 index scheme and string storage as the
        // territory prices.
        PlayerPrefs.SetString("operationsPrice1", "780");
        PlayerPrefs.SetString("operationsPrice2", "1200");
        PlayerPrefs.SetString("operationsPrice3", "6500");
        PlayerPrefs.SetString("operationsPrice4", "13200");
        PlayerPrefs.SetString("operationsPrice5", "50000");
        PlayerPrefs.SetString("operationsPrice6", "400000");
        PlayerPrefs.SetString("operationsPrice7", "4000000");
        PlayerPrefs.SetString("operationsPrice8", "15000000");
        PlayerPrefs.SetString("operationsPrice9", "80000000");
        PlayerPrefs.SetString("operationsPrice10", "3600000000");
        PlayerPrefs.SetString("operationsPrice11", "20000000000");
        PlayerPrefs.SetString("operationsPrice12", "130000000000");
        PlayerPrefs.SetString("operationsPrice13", "4000000000000");
        PlayerPrefs.SetString("operationsPrice14", "80000000000000");
        PlayerPrefs.SetString("operationsPrice15", "120000000000000");
        PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
        PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
        PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
        PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
        PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
        PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
        PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
        PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
        PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
        PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
        PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
        PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
        PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");


        // Operation benefits are indexed 0 to 28 like their prices. The values do not rise at
        // every step (index 3 is lower than index 2), so code reading them should not assume the
        // table is sorted.
        PlayerPrefs.SetString("operationsBenifit0", "200");
        PlayerPrefs.SetString("operationsBenifit1", "1500");
        PlayerPrefs.SetString("operationsBenifit2", "7000");
        PlayerPrefs.SetString("operationsBenifit3", "6000");
        PlayerPrefs.SetString("operationsBenifit4", "28000");
        PlayerPrefs.SetString("operationsBenifit5", "160000");
        PlayerPrefs.SetString("operationsBenifit6", "600000");
        PlayerPrefs.SetString("operationsBenifit7", "1200000");
        PlayerPrefs.SetString("operationsBenifit8", "3600000");
        PlayerPrefs.SetString("operationsBenifit9", "56000000");
        PlayerPrefs.SetString("operationsBenifit10", "1600000000");
        PlayerPrefs.SetString("operationsBenifit11", "40000000000");
        PlayerPrefs.SetString("operationsBenifit12", "20000000000");
        PlayerPrefs.SetString("operationsBenifit13", "2400000000000");
        PlayerPrefs.SetString("operationsBenifit14", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit15", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit16", "670000000000000");
        PlayerPrefs.SetString("operationsBenifit17", "7300000000000000");
        PlayerPrefs.SetString("operationsBenifit18", "12000000000000000");
        PlayerPrefs.SetString("operationsBenifit19", "67000000000000000");
        PlayerPrefs.SetString("operationsBenifit20", "880000000000000000");
        PlayerPrefs.SetString("operationsBenifit21", "220000000000000000000");
        PlayerPrefs.SetString("operationsBenifit22", "3000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit23", "8800000000000000000000");
        PlayerPrefs.SetString("operationsBenifit24", "7770000000000000000000");
        PlayerPrefs.SetString("operationsBenifit25", "14000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit26", "200000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit27", "400000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit28", "600000000000000000000000");



        // i runs from 0 to 28, covering the same 29 indices as the tables above. The levels are
        // written as the string "0", not as ints, so they must be read with GetString; GetInt on a
        // key stored as a string returns the default.
        for (int i = 0; i < 29; i++)
        {


            PlayerPrefs.SetString("operationsLevel" + i, "0");
            PlayerPrefs.SetString("reputationLevel" + i, "0");
            PlayerPrefs.SetString("territoriesLevel" + i, "0");
        }
        // These keys are numbered 1 to 30, not 0 to 28 like the tables. Every one is zeroed here,
        // and index 1 is raised back to 1 further down, which only works because that write comes
        // after this loop.
        for (int i = 1; i < 31; i++)
        {

            PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            PlayerPrefs.SetInt("maincurrentlevel" + i, 0);
        }
        // Zeroes all 29 reputation locks so that the single unlock just below starts from a
        // uniform set.
        for (int i = 0; i < 29; i++)
        {

            PlayerPrefs.SetInt("reputationlock" + i, 0);

        }

        // Must stay after the loop; if it came first, the loop would overwrite it and
        // reputationlock0 would end up 0 like the rest.
        PlayerPrefs.SetInt("reputationlock0", 1);


        // These totals are strings, so they are not limited by integer size. The reputation total
        // starts at "1" while the territory total and the score start at "0".
        PlayerPrefs.SetString("territorytotal", "0");
        PlayerPrefs.SetString("tatalreput", "1");
        PlayerPrefs.SetString("gamescore", "0");
        // gamelevel is an int key while gamescore beside it is a string, so readers must use the
        // matching getter, as the label update below does with GetInt.
        PlayerPrefs.SetInt("gamelevel", 1);

        //=====================
        PlayerPrefs.SetString("levelindicate", "0");

        // Reopens level 1 after the loop above set keys 1 to 30 to 0, which leaves level 1 at 1
        // and levels 2 to 30 at 0.
        PlayerPrefs.SetInt("maincurrentlevel1", 1);
        PlayerPrefs.SetInt("mainonlyonelevel1", 1);

        //===========OPERATION LEVEL==============
        PlayerPrefs.SetInt("StudentClick", 0);
        // Together with StudentClick above, this clears 29 named click counters, one per line. A
        // counter that is not named here keeps its value through a reset.
        PlayerPrefs.SetInt("JunkieClick", 0);
        PlayerPrefs.SetInt("LocalHippyClick", 0);
        PlayerPrefs.SetInt("InternClick", 0);
        PlayerPrefs.SetInt("RunnerClick", 0);
        PlayerPrefs.SetInt("ThrusterClick", 0);
        PlayerPrefs.SetInt("DeliveryBoyClick", 0);
        PlayerPrefs.SetInt("CandymanClick", 0);
        PlayerPrefs.SetInt("PusherClick", 0);
        PlayerPrefs.SetInt("BagmanClick", 0);
        PlayerPrefs.SetInt("SchwagDealerClick", 0);
        PlayerPrefs.SetInt("StreetCornerSalesmanClick", 0);
        PlayerPrefs.SetInt("EliteSalesmanClick", 0);
        PlayerPrefs.SetInt("FriendlyStrangerClick", 0);
        PlayerPrefs.SetInt("SmallTimeGrowerClick", 0);
        PlayerPrefs.SetInt("EliteGrowerClick", 0);
        PlayerPrefs.SetInt("HustlerClick", 0);
        PlayerPrefs.SetInt("EnterprenurClick", 0);
        PlayerPrefs.SetInt("VeteranClick", 0);
        PlayerPrefs.SetInt("WeedConnoisseurClick", 0);
        PlayerPrefs.SetInt("HighRollerClick", 0);
        PlayerPrefs.SetInt("ProfessionalClick", 0);
        PlayerPrefs.SetInt("MainstreamSellerClick", 0);
        PlayerPrefs.SetInt("DrugTraffickerClick", 0);
        PlayerPrefs.SetInt("DopePeddlerClick", 0);
        PlayerPrefs.SetInt("FullTimeSupplierClick", 0);
        PlayerPrefs.SetInt("KingpinClick", 0);
        PlayerPrefs.SetInt("DrugLordClick", 0);
        PlayerPrefs.SetInt("DrugBaronClick", 0);

        //=================================
        PlayerPrefs.SetString("sysString", "0");

        //==============FARM AND GREENHOUSE============



        PlayerPrefs.SetString("totalhrs", "60");
        // Farm figures are seeded as strings, with totalhrs "60", totalcapacity "100" and
        // earnedvalue "0"; the farm labels near the end display these values.
        PlayerPrefs.SetString("totalcapacity", "100");
        PlayerPrefs.SetString("earnedvalue", "0");


        /////= FBI RIDE 
        BigInteger fbirandom1, fbirandom2, fbirandom3, fbirandom4, fbirandom5;
        // UnityEngine.Random.Range with int arguments excludes the upper bound, so fbirandom1
        // falls in 280 to 319 and fbirandom2 in 120 to 129, and so on. Each int converts
        // implicitly to BigInteger.
        fbirandom1 = UnityEngine.Random.Range(280, 320);
        fbirandom2 = UnityEngine.Random.Range(120, 130);
        fbirandom3 = UnityEngine.Random.Range(990, 1000);
        fbirandom4 = UnityEngine.Random.Range(7500, 8000);
        fbirandom5 = UnityEngine.Random.Range(900, 1000);

        // Each roll is stored, then read back, parsed and scaled just below. The round trip
        // through PlayerPrefs gives the same result as multiplying the local directly.
        PlayerPrefs.SetString("fbiride1", fbirandom1.ToString());
        PlayerPrefs.SetString("fbiride2", fbirandom2.ToString());
        PlayerPrefs.SetString("fbiride3", fbirandom3.ToString());
        PlayerPrefs.SetString("fbiride4", fbirandom4.ToString());
        PlayerPrefs.SetString("fbiride5", fbirandom5.ToString());

        // Each roll is multiplied by a power of ten parsed from a string, because the factors
        // outgrow long. For example, a first roll of 300 times 1000000000000000 (10^15) stores
        // "300000000000000000", and each later key uses a larger factor.
        BigInteger fbirandomvalue1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
        PlayerPrefs.SetString("fbiride1", fbirandomvalue1.ToString());
        BigInteger fbirandomvalue2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
        PlayerPrefs.SetString("fbiride2", fbirandomvalue2.ToString());
        BigInteger fbirandomvalue3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
        PlayerPrefs.SetString("fbiride3", fbirandomvalue3.ToString());
        BigInteger fbirandomvalue4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
        PlayerPrefs.SetString("fbiride4", fbirandomvalue4.ToString());
        BigInteger fbirandomvalue5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
        PlayerPrefs.SetString("fbiride5", fbirandomvalue5.ToString());

        // The fbi flags return to 0 alongside the new thresholds. They are ints, unlike the
        // fbiride values, which are strings.
        PlayerPrefs.SetInt("fbi1", 0);
        PlayerPrefs.SetInt("fbi2", 0);
        PlayerPrefs.SetInt("fbi3", 0);
        PlayerPrefs.SetInt("fbi4", 0);
        PlayerPrefs.SetInt("fbi5", 0);


        // firstRestart is set to 1 on every reset, not only on the first one.
        PlayerPrefs.SetInt("firstRestart", 1);
        // prestigelevel is incremented rather than reset, so it counts resets across games. Where
        // the key was never written, GetInt returns 0, so the first reset stores 1.
        PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);

        // Runs after every key above has been rewritten, so anything it reads from PlayerPrefs
        // already holds the reset values.
        earthPropObjects();


        //update label
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        // These values are read back from PlayerPrefs rather than written as literals, so the
        // score and level labels show "$ 0" and "1" only because the writes above happened first.
        gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

        // The reset never writes bongBarValue3, so its earlier value picks the suffix: 4, 3, 2 and
        // 1 add 20%, 15%, 10% and 5%. Any other value, including 0 when the key is missing, adds
        // none. Only the label text changes; territorytotal itself is not scaled here.
        if (PlayerPrefs.GetInt("bongBarValue3") == 4)
        {
            territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 20%";
        }

        else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
        {
            territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 15%";
        }

        else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
        {
            territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 10%";
        }

        else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
        {
            territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 5%";
        }

        else 
        {
            territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec";
        }


        // The same ladder, driven by bongBarValue1, sets the farm capacity label from earnedvalue
        // and totalcapacity. With a bar value of 2, for example, the text ends in " + 10 % ".
        if (PlayerPrefs.GetInt("bongBarValue1") == 4)
        {

            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
        }
        else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
        {

            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
        }
        else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
        {

            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
        }
        else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
        }
        else
        {
            farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
        }


        // bongBarValue2 picks the suffix of the hours label the same way, and the suffix sits on a
        // new line after "/Hr".
        if (PlayerPrefs.GetInt("bongBarValue2") == 4)
        {
            farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 20 %";
        }
        else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
        {
            farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 15 %";
        }
        else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
        {
            farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 10 %";
        }
        else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
        {
            farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 5 %";
        }
        else
        {
            farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr";
        }

        // Hides every object in restartGameActive and shows its single counterpart
        // restartGameDactive; an empty array just skips the loop.
        for (int i = 0; i < restartGameActive.Length; i++)
            restartGameActive[i].SetActive(false);
        restartGameDactive.SetActive(true);
        // The cheat buttons swap the same way, leaving the deactivated variant visible.
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);
        presstigePopUP.SetActive(false);
        // The prestige popup is closed before the reset popup opens, so after a reset only the
        // reset popup is shown.
        resetgamepopUp.SetActive(true);
    }



    /// <summary>
    /// Hides the popup that resetGame opens as its last step; it changes no saved data.
    /// </summary>
    public void resetgamepopUpClose()
    {
        resetgamepopUp.SetActive(false);
    }

    /// <summary>
    /// Hides resetgameCheatdeathpopUp, which resetGame itself never shows; only what is visible
    /// changes.
    /// </summary>
    public void resetgamepopCheatUpClose()
    {
        resetgameCheatdeathpopUp.SetActive(false);
    }
}
