/*
 * Handles purchases of eight Mars territory slots, 12 through 19, each through its own public
 * click method whose steps are identical apart from the slot index and the fixed benefit step. All
 * values live in PlayerPrefs as decimal strings and are parsed into BigInteger, so they can grow
 * past the range of long. A successful purchase deducts the slot price from the shared score,
 * raises the slot level, adds the slot's current benefit to the shared per-second total, then
 * raises the benefit and doubles the price, refreshing each label as it goes. Each purchase then
 * calls marscommonTerritories and highlights only the bought slot's box. When the score is too
 * low, the store pop-up opens and nothing is stored.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of slot 12. The score and price keys must already hold integer strings,
    /// because BigInteger.Parse throws on a missing or non-numeric value. That check happens before
    /// any write, so a bad score or price leaves everything unchanged.
    /// </summary>
    public void marsBerlinGermanyClick()
    {
        // The test is >=, so an exact match still buys. For example, a score of 500 against a
        // price of 500 leaves a score of 0, and the score can never go negative through this path.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice12")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice12"));
            // mynumber is a class field, not a local, so the new score also stays in it after the
            // method returns. The score is written back before the level is parsed, so an invalid
            // level string throws with the deduction already stored.
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The score label gets the raw digit string with an "M " prefix, unlike the total,
            // benefit and price labels below, which all go through Calculations.
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel12")) + BigInteger.Parse("1");
            // The level rises by exactly one per purchase, and its label shows the stored digits
            // unformatted.
            PlayerPrefs.SetString("marsterritoriesLevel12", a.ToString());
            marsterritoriesLevel[12].text = PlayerPrefs.GetString("marsterritoriesLevel12");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit12"));
            // The total grows by the benefit as it stood before this purchase, because the benefit
            // is raised only afterwards; a stored benefit of 9720000 adds 9720000 here. The label
            // chain that follows picks a suffix from marsbongBarValue3: 4 gives "+ 20%", 3 "+
            // 15%", 2 "+ 10%", 1 "+ 5%", and any other value, including 0 when the key is unset,
            // gives none. Only the text changes, not the stored total.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit12")) + BigInteger.Parse("9720000");
            // The benefit rises by a fixed 9720000 per level. Starting from a stored value B,
            // after k purchases it is B + k × 9720000, so each later purchase adds a larger amount
            // to the total.
            PlayerPrefs.SetString("marsterritoriesBenifit12", c.ToString());
            marsterritoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit12"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice12")) * BigInteger.Parse("2");
            // The price doubles on every purchase, so 1000 becomes 2000 and then 4000; after k
            // purchases it is the start price × 2^k. BigInteger keeps this growth from
            // overflowing.
            PlayerPrefs.SetString("marsterritoriesPrice12", d.ToString());
            marsterritoriesPrice[12].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice12"));

            // Runs only after the score, level, total, benefit and price keys and their labels are
            // all written, so it sees this purchase's values.
            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                // Indexes 0 through 28, so marsterritoriesTransperntBox needs at least 29 entries
                // or an IndexOutOfRangeException stops the highlight step.
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            // Leaves exactly one box active, the one for slot 12, so the most recently bought slot
            // stays marked until another purchase moves it.
            marsterritoriesTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            // On a short score no PlayerPrefs key or label changes; only the store pop-up is
            // shown.
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same purchase flow for slot 13, with a benefit step of 277770000 per level.
    /// </summary>
    public void marsBaliIndonesiaClick()
    {
        // Both sides are parsed fresh from PlayerPrefs, so a score changed elsewhere since the
        // last click is the one compared.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice13")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice13"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel13")) + BigInteger.Parse("1");
            // Slot 13's level key is separate from slot 12's, so levels advance independently per
            // slot.
            PlayerPrefs.SetString("marsterritoriesLevel13", a.ToString());
            marsterritoriesLevel[13].text = PlayerPrefs.GetString("marsterritoriesLevel13");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit13"));
            // For example, a total of 1000000 and a slot-13 benefit of 277770000 give a stored
            // total of 278770000.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit13")) + BigInteger.Parse("277770000");
            // The step is a decimal string parsed on each call; two purchases from a benefit B
            // give B + 555540000.
            PlayerPrefs.SetString("marsterritoriesBenifit13", c.ToString());
            marsterritoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit13"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice13")) * BigInteger.Parse("2");
            // The doubled price is stored before its label is set, and the label reads it back
            // from PlayerPrefs.
            PlayerPrefs.SetString("marsterritoriesPrice13", d.ToString());
            marsterritoriesPrice[13].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice13"));

            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            // Highlighting index 13 means slot 12's box, if active, is cleared by the loop just
            // above.
            marsterritoriesTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same flow for slot 14, with a benefit step of 13330000000, which is larger than int can hold
    /// and is carried as BigInteger.
    /// </summary>
    public void marsChristianiaDenmarkClick()
    {
        // Fails over to the store pop-up whenever the score is even one unit below the slot-14
        // price.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice14")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice14"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel14", a.ToString());
            marsterritoriesLevel[14].text = PlayerPrefs.GetString("marsterritoriesLevel14");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit14"));
            // The total is shared by all slots, so a slot-14 purchase adds to what the other slots
            // have already contributed.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit14")) + BigInteger.Parse("13330000000");
            // After three purchases starting from 0, the benefit would be 39990000000.
            PlayerPrefs.SetString("marsterritoriesBenifit14", c.ToString());
            marsterritoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit14"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice14")) * BigInteger.Parse("2");
            // A slot-14 price of 5000 becomes 10000 here and 20000 on the next purchase.
            PlayerPrefs.SetString("marsterritoriesPrice14", d.ToString());
            marsterritoriesPrice[14].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice14"));

            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                // Clears every box, including those of slots not handled by these eight methods,
                // before one is turned back on.
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[14].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same flow for slot 15, with a benefit step of 55550000000.
    /// </summary>
    public void marsTarijaBoliviaClick()
    {
        // Reads the score string twice, once here and again for the subtraction. Both reads give
        // the same value because nothing writes it in between.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice15")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice15"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel15", a.ToString());
            marsterritoriesLevel[15].text = PlayerPrefs.GetString("marsterritoriesLevel15");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit15"));
            // For example, a total of 0 with a slot-15 benefit of 55550000000 stores a total of
            // 55550000000 before the benefit itself grows.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit15")) + BigInteger.Parse("55550000000");
            // The next purchase of slot 15 therefore adds this increased benefit, not the one just
            // added to the total.
            PlayerPrefs.SetString("marsterritoriesBenifit15", c.ToString());
            marsterritoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit15"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice15")) * BigInteger.Parse("2");
            // Doubling applies to the stored price, so the cost for slot 15 grows geometrically
            // while its benefit grows only linearly.
            PlayerPrefs.SetString("marsterritoriesPrice15", d.ToString());
            marsterritoriesPrice[15].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice15"));

            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            // Slot 15's box becomes the only active one.
            marsterritoriesTransperntBox[15].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same flow for slot 16, with a benefit step of 122220000000.
    /// </summary>
    public void marsHelsinkiFinlandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice16")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice16"));
            // The stored score is the exact difference as a decimal string with no formatting,
            // ready for the next Parse.
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel16", a.ToString());
            marsterritoriesLevel[16].text = PlayerPrefs.GetString("marsterritoriesLevel16");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit16"));
            // The bonus suffix chosen next depends only on marsbongBarValue3 at this moment, not
            // on which slot was bought.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit16")) + BigInteger.Parse("122220000000");
            // For example, a slot-16 benefit of 122220000000 becomes 244440000000 after one
            // purchase.
            PlayerPrefs.SetString("marsterritoriesBenifit16", c.ToString());
            marsterritoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit16"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice16", d.ToString());
            // The price label is refreshed from the just-stored doubled value through
            // Calculations.
            marsterritoriesPrice[16].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice16"));

            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            marsterritoriesTransperntBox[16].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same flow for slot 17, with a benefit step of 13050000000000.
    /// </summary>
    public void marsDhakaBangladeshClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice17")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice17"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel17", a.ToString());
            // The slot-17 level label is updated right after storing, so the UI matches the stored
            // level.
            marsterritoriesLevel[17].text = PlayerPrefs.GetString("marsterritoriesLevel17");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit17"));
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit17")) + BigInteger.Parse("13050000000000");
            // Adding 13050000000000 per level means one slot-17 level adds to later purchases'
            // totals what thousands of lower-slot levels would.
            PlayerPrefs.SetString("marsterritoriesBenifit17", c.ToString());
            marsterritoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit17"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice17", d.ToString());
            marsterritoriesPrice[17].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice17"));

            // Slot 17's keys are all written before this call.
            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            // Only slot 17's box remains active after the loop.
            marsterritoriesTransperntBox[17].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same flow for slot 18, with a benefit step of 94400000000000.
    /// </summary>
    public void marsRomeItalyClick()
    {
        // With prices doubling each time, a slot-18 price of 1000 reaches 1024000 after ten
        // purchases, so the >= check fails ever sooner for a given score.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice18")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice18"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel18", a.ToString());
            marsterritoriesLevel[18].text = PlayerPrefs.GetString("marsterritoriesLevel18");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit18"));
            // The slot-18 benefit, taken before this purchase's increase, is added to the shared
            // total.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit18")) + BigInteger.Parse("94400000000000");
            // For example, 94400000000000 grows to 188800000000000 after one purchase.
            PlayerPrefs.SetString("marsterritoriesBenifit18", c.ToString());
            marsterritoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit18"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice18", d.ToString());
            marsterritoriesPrice[18].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice18"));

            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            // Slot 18's box becomes the only highlighted one.
            marsterritoriesTransperntBox[18].gameObject.SetActive(true);
        }
        else
        {
            marsstorePopUp.SetActive(true);

        }
    }
    /// <summary>
    /// Same flow for slot 19, the last slot handled here, with a benefit step of 237000000000000.
    /// </summary>
    public void marsTijuanaMexicoClick()
    {
        // The price compared is the slot-19 price as last doubled by a previous purchase of this
        // slot.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice19")))
        {
            //Score
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice19"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

            //Territory Level
            BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsterritoriesLevel19", a.ToString());
            marsterritoriesLevel[19].text = PlayerPrefs.GetString("marsterritoriesLevel19");

            //Overall Territory Addition
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit19"));
            // For example, a stored total of 5 and a slot-19 benefit of 237000000000000 give
            // 237000000000005.
            PlayerPrefs.SetString("marsterritorytotal", b.ToString());

            //Total Territory
            if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%"; }
            else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%"; }
            else
            { marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec"; }

            //Territory Benifit
            BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit19")) + BigInteger.Parse("237000000000000");
            // The slot-19 step is the largest of the eight, 237000000000000 per level.
            PlayerPrefs.SetString("marsterritoriesBenifit19", c.ToString());
            marsterritoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit19"));

            //Territory Price
            BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("marsterritoriesPrice19", d.ToString());
            // After this, slot 19 costs twice what was just paid.
            marsterritoriesPrice[19].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice19"));

            marscommonTerritories();

            //Background
            for (int count = 0; count < 29; count++)
            {
                marsterritoriesTransperntBox[count].gameObject.SetActive(false);
            }
            // Leaves only box 19 active, marking slot 19 as the latest purchase.
            marsterritoriesTransperntBox[19].gameObject.SetActive(true);
        }
        else
        {
            // As in every slot method here, a failed purchase only opens marsstorePopUp and writes
            // nothing.
            marsstorePopUp.SetActive(true);

        }
    }
}
