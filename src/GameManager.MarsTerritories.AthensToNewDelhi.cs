/*
 * Handles purchase clicks for Mars territory slots 4 through 11, each method running one fixed
 * sequence against its own slot index and its own set of PlayerPrefs keys. Every amount is stored
 * as a decimal string in PlayerPrefs and parsed to BigInteger for arithmetic, so totals and prices
 * never overflow however large they grow. A purchase first checks the shared score against the
 * slot's price. If the score is enough, it deducts the price, raises the slot level by one, adds
 * the slot's current benefit to the shared territory total, refreshes the total label with a bonus
 * suffix, raises the benefit by a slot-specific step and doubles the price. It then calls
 * marscommonTerritories and leaves only this slot's transparent box visible; when the score falls
 * short it opens the store pop-up and writes nothing.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of slot 4. The level, benefit and price keys and the three label arrays all
    /// use index 4, so copying this method for another slot means changing every 4 together.
    /// </summary>
    public void marsAthensGreeceClick()
    {
        // The purchase is allowed when the score equals the price exactly, which leaves a score of
        // zero. Both keys must hold integer strings, or Parse throws before anything is written.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice4")))
        {
            // The remaining score goes into the class-level mynumber field rather than a local, so
            // after any purchase in this class the field holds the latest post-purchase score. The
            // score key is parsed again here instead of reusing the value from the check.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice4"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The score label shows the raw digit string, unlike the benefit and price labels
            // below, which go through Calculations for display.
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel4")) + BigInteger.Parse("1");
            // The level goes up by exactly one per purchase; for example "3" becomes "4", is
            // stored, and is then shown unformatted in slot 4's level label.
            PlayerPrefs.SetString("marsterritoriesLevel4", territorymyLevel1.ToString());
            marsterritoriesLevel[4].text = PlayerPrefs.GetString("marsterritoriesLevel4");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit4"));
            // The total grows by the benefit value held before this purchase, because the benefit
            // key is only raised further down. For example, total 400 and benefit 100 give a total
            // of 500, and the benefit becomes 150 afterwards. Moving the benefit step above this
            // line would credit the new value instead.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            // The bonus level in marsbongBarValue3 only picks a text suffix, with 1 to 4 mapping
            // to +5% through +20%. The number shown is the unscaled total read back from
            // PlayerPrefs. The key is read again in each branch test.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                // Reached for 0, which GetInt returns when the key is unset, and for negative
                // values or anything above 4; the label then has no bonus suffix.
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit4")) + BigInteger.Parse("50");
            // Slot 4's benefit rises by a flat 50 per level, so it grows linearly while the price
            // below grows geometrically. For example, a benefit of 150 becomes 200.
            PlayerPrefs.SetString("marsterritoriesBenifit4", benifit1number.ToString());
            marsterritoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit4"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice4")) * BigInteger.Parse("2");
            // Doubling makes the cost of level n+1 twice that of level n; for example, a price of
            // 1000 becomes 2000, then 4000 on the next purchase. BigInteger keeps this exact
            // however many times it doubles.
            PlayerPrefs.SetString("marsterritoriesPrice4", territoryPrice1.ToString());
            marsterritoriesPrice[4].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice4"));

            // Called only after every key for this purchase has been stored and every slot label
            // updated.
            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                // Hides boxes 0 through 28. The array must hold at least 29 entries, or this loop
                // throws before slot 4's box is shown again.
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only the slot just bought keeps a visible box, so after repeated purchases the
            // visible box always belongs to the most recent one.
            marsterritoriesTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            // With too little score nothing is parsed further or written; only the store pop-up
            // opens, and the price, level and total stay as they were.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence as the slot 4 method, applied to slot 5 with a benefit step of 200.
    /// </summary>
    public void marsTokyoJapanClick()
    {
        // Compares against marsterritoriesPrice5; every key and array index in this method must
        // stay at 5 for the purchase to hit the right slot.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice5")))
        {
            // The score key is shared by every slot method, so each purchase here reduces the
            // amount available to all the other slots.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice5"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel5", territorymyLevel1.ToString());
            marsterritoriesLevel[5].text = PlayerPrefs.GetString("marsterritoriesLevel5");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit5"));
            // Credits the pre-purchase value of marsterritoriesBenifit5 to the shared total, which
            // every slot method in this class adds to.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            // The same marsbongBarValue3 key drives the suffix for every slot, because the label
            // shows the combined total rather than this slot's share.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit5")) + BigInteger.Parse("200");
            // Slot 5's benefit step is 200; for example, 600 becomes 800. The new value only
            // reaches the total on the next purchase of this slot.
            PlayerPrefs.SetString("marsterritoriesBenifit5", benifit1number.ToString());
            marsterritoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit5"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice5")) * BigInteger.Parse("2");
            // The price doubles as for every slot. Slot 5's price key is independent of the
            // others, so buying here never changes another slot's cost.
            PlayerPrefs.SetString("marsterritoriesPrice5", territoryPrice1.ToString());
            marsterritoriesPrice[5].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice5"));

            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 5 is the only one left active after the loop above.
            marsterritoriesTransperntBox[5].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence for slot 6, with a benefit step of 833.
    /// </summary>
    public void marsSanFranciscoUSAClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice6")))
        {
            // Reached only when the check above passed, so the subtraction here cannot go below
            // zero.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice6"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel6", territorymyLevel1.ToString());
            marsterritoriesLevel[6].text = PlayerPrefs.GetString("marsterritoriesLevel6");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit6"));
            // Adds the current marsterritoriesBenifit6 before that key is raised below; for
            // example, total 2000 and benefit 833 give 2833.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                // Only this label is refreshed for the total; the suffix depends on the stored
                // bonus level, not on which slot was bought.
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit6")) + BigInteger.Parse("833");
            // Slot 6 adds 833 per level; for example, 833 becomes 1666 and then 2499 on later
            // purchases.
            PlayerPrefs.SetString("marsterritoriesBenifit6", benifit1number.ToString());
            marsterritoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit6"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice6", territoryPrice1.ToString());
            // Price and benefit labels both pass through Calculations, while the level label above
            // shows the raw value.
            marsterritoriesPrice[6].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice6"));

            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // The array index here must match the slot index used for the keys, or a different
            // slot's box would stay visible.
            marsterritoriesTransperntBox[6].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence for slot 7, with a benefit step of 3050.
    /// </summary>
    public void marsVancouverCanadaClick()
    {
        // Reads marsterritoriesPrice7 before any write, so a failed check leaves every key
        // untouched.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice7")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice7"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel7", territorymyLevel1.ToString());
            marsterritoriesLevel[7].text = PlayerPrefs.GetString("marsterritoriesLevel7");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit7"));
            // The stored total is the sum of pre-increase benefits over all purchases made so far,
            // across every slot.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            // A bonus level of 4 shows "+ 20%", 3 shows "+ 15%", 2 shows "+ 10%", 1 shows "+ 5%".
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit7")) + BigInteger.Parse("3050");
            // Slot 7's benefit grows by 3050 per level; for example, 6100 becomes 9150.
            PlayerPrefs.SetString("marsterritoriesBenifit7", benifit1number.ToString());
            marsterritoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit7"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice7")) * BigInteger.Parse("2");
            // For example, a stored price of 5000 becomes 10000, and the next purchase of slot 7
            // is checked against that value.
            PlayerPrefs.SetString("marsterritoriesPrice7", territoryPrice1.ToString());
            marsterritoriesPrice[7].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice7"));

            // Runs after the price key is doubled, so the new price is already stored when it is
            // called.
            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                // The whole 29-box range is cleared on every purchase, not only the box of the
                // slot bought before.
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[7].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence for slot 8, with a benefit step of 10550.
    /// </summary>
    public void marsKingstonJamaicaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice8")))
        {
            // Parses the score and price keys a second time; the values are the same as in the
            // check because nothing has been written yet.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice8"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel8", territorymyLevel1.ToString());
            marsterritoriesLevel[8].text = PlayerPrefs.GetString("marsterritoriesLevel8");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit8"));
            // The order of steps makes the first purchase of a slot credit whatever its benefit
            // key held beforehand, and each later purchase credit the value raised by the previous
            // one.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            // Each branch builds the whole label again; only the trailing suffix differs between
            // them.
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit8")) + BigInteger.Parse("10550");
            // Slot 8's benefit grows by 10550 per level; for example, 21100 becomes 31650.
            PlayerPrefs.SetString("marsterritoriesBenifit8", benifit1number.ToString());
            marsterritoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit8"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice8", territoryPrice1.ToString());
            // Shows the doubled slot 8 price through Calculations.
            marsterritoriesPrice[8].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice8"));

            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 8 falls inside the 0 to 28 range the loop hid, so it is switched back on here.
            marsterritoriesTransperntBox[8].gameObject.SetActive(true);
        }
        else
        {
            // No partial purchase happens on this path; the store pop-up is the only effect.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence for slot 9, with a benefit step of 27770.
    /// </summary>
    public void marsDublinIrelandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice9")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice9"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The label is set from the stored string after SetString, so it shows what
            // PlayerPrefs now holds.
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel9", territorymyLevel1.ToString());
            marsterritoriesLevel[9].text = PlayerPrefs.GetString("marsterritoriesLevel9");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit9"));
            // Adds slot 9's current benefit to the shared total before that benefit is raised.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit9")) + BigInteger.Parse("27770");
            // Slot 9's benefit grows by 27770 per level; for example, 55540 becomes 83310.
            PlayerPrefs.SetString("marsterritoriesBenifit9", benifit1number.ToString());
            marsterritoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit9"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice9")) * BigInteger.Parse("2");
            // Each purchase doubles slot 9's price, so after k purchases the price is 2^k times
            // its starting value.
            PlayerPrefs.SetString("marsterritoriesPrice9", territoryPrice1.ToString());
            marsterritoriesPrice[9].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice9"));

            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Leaves box 9 as the only active box.
            marsterritoriesTransperntBox[9].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence for slot 10, with a benefit step of 72220; every key here uses the suffix 10.
    /// </summary>
    public void marsBronxNewYorkClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice10")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice10"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel10", territorymyLevel1.ToString());
            // Level label index 10 must stay matched to the key marsterritoriesLevel10.
            marsterritoriesLevel[10].text = PlayerPrefs.GetString("marsterritoriesLevel10");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit10"));
            // Adds slot 10's current benefit to the shared total before the benefit is raised
            // below.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit10")) + BigInteger.Parse("72220");
            // Slot 10's benefit grows by 72220 per level; for example, 144440 becomes 216660.
            PlayerPrefs.SetString("marsterritoriesBenifit10", benifit1number.ToString());
            marsterritoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit10"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice10", territoryPrice1.ToString());
            // Shows the doubled slot 10 price through Calculations.
            marsterritoriesPrice[10].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice10"));

            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Leaves box 10 as the only active box.
            marsterritoriesTransperntBox[10].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence for slot 11, the highest slot handled here, with a benefit step of 2250000.
    /// </summary>
    public void marsNewDelhiIndiaClick()
    {
        // Checks the shared score against slot 11's own price key, which grows separately from
        // every other slot's price.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice11")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice11"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //territories level
            BigInteger territorymyLevel1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel11", territorymyLevel1.ToString());
            marsterritoriesLevel[11].text = PlayerPrefs.GetString("marsterritoriesLevel11");

            //main territory
            BigInteger mainterritorytotalscore = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit11"));
            // Adds slot 11's current benefit to the shared total before that benefit is raised.
            PlayerPrefs.SetString("marsterritorytotal", mainterritorytotalscore.ToString());

            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 20%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 15%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 10%";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec" + " + 5%";
            }
            else
            {
                marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
            }

            //territory benifit add
            BigInteger benifit1number = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit11")) + BigInteger.Parse("2250000");
            // Slot 11's benefit grows by 2250000 per level; for example, 4500000 becomes 6750000.
            PlayerPrefs.SetString("marsterritoriesBenifit11", benifit1number.ToString());
            marsterritoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit11"));

            //territoty price multiply
            BigInteger territoryPrice1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice11", territoryPrice1.ToString());
            marsterritoriesPrice[11].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice11"));

            // As in every slot method, this call comes after all stored values and labels for the
            // purchase are updated.
            marscommonTerritories();

            //attached transpernt box same value
            for (int i = 0; i < 29; i++)
            {
                marsterritoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 11 is still inside the 29 boxes the loop just hid, so box 11 ends up the only
            // active one.
            marsterritoriesTransperntBox[11].gameObject.SetActive(true);
        }
        else
        {
            // As in the other slots, a short score only opens the store pop-up.
            marsstorePopUp.SetActive(true);
        }
    }
}
