/*
 * Buys one more level of a numbered mars operation when a button is clicked, with indices 8 to 16
 * each handled by their own method. Each handler checks the stored "marsgamescore" against that
 * operation's price and either opens the store popup or runs the purchase. A purchase subtracts
 * the price, raises the level by one, and adds the operation's current benefit to a shared total.
 * Even indices feed "marstotalhrs" and redraw the hourly label; odd indices feed
 * "marstotalcapacity". Each purchase then grows the benefit by a fixed step, doubles the price,
 * calls marscommonOperations, and highlights only the bought row. All values live in PlayerPrefs
 * as decimal strings parsed with BigInteger, so they never overflow.
 */
using UnityEngine;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    #region Stop Hour Logic Click Event

    /// <summary>
    /// Handles operation 8 and feeds the hourly total. For example, with score 5000, price 1000,
    /// level 2, benefit 3600000 and marstotalhrs 0, the score becomes 4000, the level 3,
    /// marstotalhrs 3600000, the benefit 7200000 and the price 2000.
    /// </summary>
    public void marsBackyardNorthernLightsClick()
    {
        // The comparison uses >=, so a score equal to the price is enough and leaves the score at
        // exactly 0. Each key read here must already hold a decimal integer string. GetString
        // returns an empty string for a missing key, and BigInteger.Parse throws on that.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice8")))
        {
            // The difference goes into the shared mynumber field before it is written back.
            // Because of the check above it can't go below zero.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice8"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            // The score label shows the raw stored digits with an "M " prefix and is not passed
            // through Calculations, unlike the benefit and price labels.
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            // The level is kept as a string, so it is parsed, raised by one and written back
            // before the level label reads it again.
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel8", a1.ToString());
            marsOperationsLevel[8].text = PlayerPrefs.GetString("marsoperationsLevel8");
            // The total gains the benefit as it was before this purchase raises it. The step added
            // further down only counts on the next purchase.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit8"));
            PlayerPrefs.SetString("marstotalhrs", a2.ToString());
            // The tier in "marsbongBarValue2" only changes the label's suffix: 4, 3, 2 and 1 give
            // +20, +15, +10 and +5 percent. A missing key reads as 0 and, like any other value,
            // takes the plain branch. The stored total is the same in every branch.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                // This plain form, with no second line, is used for tier 0 and for any value
                // outside 1 to 4.
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The benefit grows linearly, by a fixed 3600000 per level. For example 3600000
            // becomes 7200000, then 10800000.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit8")) + BigInteger.Parse("3600000");
            PlayerPrefs.SetString("marsoperationsBenifit8", a3.ToString());
            marsOperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit8"));
            // The price doubles on each purchase, so it grows geometrically while the benefit
            // grows linearly. For example 1000, 2000, 4000.
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice8")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice8", a4.ToString());
            marsOperationsPrice[8].text = Calculations((PlayerPrefs.GetString("marsoperationsPrice8")));
            // marscommonOperations runs only after every stored value and label for this purchase
            // has been updated, so it sees the new state.
            marscommonOperations();

            // Hides all 29 highlight boxes (indices 0 to 28), so marsOperationsTransperntBox needs
            // at least 29 entries. Hiding them first leaves only the row activated next visible.
            for (int i = 0; i < 29; i++)
            {
               marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            // Re-enables the highlight for the row just bought, after the loop has cleared every
            // row.
            marsOperationsTransperntBox[8].gameObject.SetActive(true);

        }
        else
        {
            // When the score is too low, nothing is changed or saved and only the store popup
            // opens.
            marsstorePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Operation 9 adds its benefit to "marstotalcapacity" instead of the hourly total, so no
    /// hourly label or tier suffix is redrawn here.
    /// </summary>
    public void marsTrailerSourDieselClick()
    {
        // Same affordability rule as the other handlers: a score equal to the price is accepted.
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice9")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice9"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel9", a1.ToString());
            marsOperationsLevel[9].text = PlayerPrefs.GetString("marsoperationsLevel9");
            // The capacity total takes the benefit from before this purchase. For example,
            // capacity 100 and benefit 56000000 give 56000100.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit9"));
            PlayerPrefs.SetString("marstotalcapacity", a2.ToString());
            // Capacity benefit for this row grows by a fixed 56000000 per purchase.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit9")) + BigInteger.Parse("56000000");
            PlayerPrefs.SetString("marsoperationsBenifit9", a3.ToString());
            marsOperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit9"));
            // Doubling the stored price means the nth purchase of this row costs the starting
            // price times 2 to the power n-1.
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice9")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice9", a4.ToString());
            marsOperationsPrice[9].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice9"));
            marscommonOperations();
            // Clears all 29 highlights before showing row 9, the same as in every handler here.
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);
            }
            marsOperationsTransperntBox[9].gameObject.SetActive(true);

        }
        else
        {
            // An unaffordable click leaves the level, price and totals untouched.
            marsstorePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Operation 10 follows the hourly pattern: it adds to "marstotalhrs" and redraws
    /// marsfarmTotalHours with the tier suffix.
    /// </summary>
    public void marsTownhousePurpleHazeClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice10")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice10"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel10", a1.ToString());
            marsOperationsLevel[10].text = PlayerPrefs.GetString("marsoperationsLevel10");
            // Adds the benefit as it was before this purchase to the shared hourly total. Every
            // even-indexed handler here writes to that same key.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit10"));
            PlayerPrefs.SetString("marstotalhrs", a2.ToString());
            // Tier 4 is checked first. Only an exact match on 4, 3, 2 or 1 adds a suffix line.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The hourly benefit for row 10 grows by 1600000000 per level. For example, starting
            // at 1600000000 it reads 3200000000 after one purchase.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit10")) + BigInteger.Parse("1600000000");
            PlayerPrefs.SetString("marsoperationsBenifit10", a3.ToString());
            marsOperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit10"));
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice10")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice10", a4.ToString());
            marsOperationsPrice[10].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice10"));
            // Runs only on a successful purchase, after the new price has been saved and shown.
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            marsOperationsTransperntBox[10].gameObject.SetActive(true);

        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 11 is a capacity row, the same as row 9 but with its own keys and a larger step.
    /// </summary>
    public void marsBungalowBlueDreamClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice11")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice11"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel11", a1.ToString());
            marsOperationsLevel[11].text = PlayerPrefs.GetString("marsoperationsLevel11");
            // Capacity accumulates across rows 9, 11, 13 and 15, which all add into
            // "marstotalcapacity".
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit11"));
            PlayerPrefs.SetString("marstotalcapacity", a2.ToString());
            // The step of 40000000000 is added after the total has taken the old benefit.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit11")) + BigInteger.Parse("40000000000");
            PlayerPrefs.SetString("marsoperationsBenifit11", a3.ToString());
            marsOperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit11"));
            // Price doubles: a price of 50 becomes 100, and the next click needs at least 100.
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice11")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice11", a4.ToString());
            marsOperationsPrice[11].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice11"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            // Only row 11 stays highlighted after the purchase.
            marsOperationsTransperntBox[11].gameObject.SetActive(true);

        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 12 is an hourly row. It uses the same 40000000000 step as row 11 but feeds
    /// "marstotalhrs".
    /// </summary>
    public void marsCottageStrawberryCoughClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice12")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice12"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel12")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel12", a1.ToString());
            marsOperationsLevel[12].text = PlayerPrefs.GetString("marsoperationsLevel12");
            // The hourly total is updated before the label is rebuilt, so the label below shows
            // the new sum.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit12"));
            PlayerPrefs.SetString("marstotalhrs", a2.ToString());
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // Benefit for row 12 goes up by 40000000000 each level. For example, two purchases
            // from 40000000000 give 120000000000.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit12")) + BigInteger.Parse("40000000000");
            PlayerPrefs.SetString("marsoperationsBenifit12", a3.ToString());
            marsOperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit12"));
            // Price is multiplied by 2 after the purchase, so this purchase is charged the old
            // price and the next one the doubled price.
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice12")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice12", a4.ToString());
            marsOperationsPrice[12].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice12"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            marsOperationsTransperntBox[12].gameObject.SetActive(true);

        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 13 is a capacity row with a step of 2400000000000.
    /// </summary>
    public void marsIndustrialStoreageunitAK47Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice13")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice13"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel13")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel13", a1.ToString());
            marsOperationsLevel[13].text = PlayerPrefs.GetString("marsoperationsLevel13");
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit13"));
            PlayerPrefs.SetString("marstotalcapacity", a2.ToString());
            // Growing the benefit after adding it to capacity means the first purchase adds the
            // starting benefit, not the starting benefit plus the step.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit13")) + BigInteger.Parse("2400000000000");
            PlayerPrefs.SetString("marsoperationsBenifit13", a3.ToString());
            marsOperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit13"));
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice13")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice13", a4.ToString());
            marsOperationsPrice[13].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice13"));
            // The shared follow-up runs before the highlight is moved, matching the order in every
            // handler here.
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            marsOperationsTransperntBox[13].gameObject.SetActive(true);

        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 14 is an hourly row with a step of 12000000000000.
    /// </summary>
    public void marsWarehouseHolyGrailKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice14")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice14"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel14", a1.ToString());
            marsOperationsLevel[14].text = PlayerPrefs.GetString("marsoperationsLevel14");
            // Adds the benefit from before this purchase to "marstotalhrs". For example, total 5
            // and benefit 12000000000000 give 12000000000005.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit14"));
            PlayerPrefs.SetString("marstotalhrs", a2.ToString());
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // The step of 12000000000000 is the same as row 15's, but it lands in the hourly
            // benefit.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit14")) + BigInteger.Parse("12000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit14", a3.ToString());
            marsOperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit14"));
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice14")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice14", a4.ToString());
            marsOperationsPrice[14].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice14"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            // Highlights row 14 after every row has been hidden.
            marsOperationsTransperntBox[14].gameObject.SetActive(true);

        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 15 is a capacity row sharing row 14's step of 12000000000000.
    /// </summary>
    public void marsVillaBobMarleyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice15")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice15"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel15", a1.ToString());
            marsOperationsLevel[15].text = PlayerPrefs.GetString("marsoperationsLevel15");
            // Adds to the same capacity total that rows 9, 11 and 13 use.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit15"));
            PlayerPrefs.SetString("marstotalcapacity", a2.ToString());
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit15")) + BigInteger.Parse("12000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit15", a3.ToString());
            marsOperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit15"));
            // Price doubling works as in every handler. BigInteger keeps the result exact however
            // many times it is applied.
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice15")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice15", a4.ToString());
            marsOperationsPrice[15].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice15"));
            marscommonOperations();
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            // Highlights row 15 only.
            marsOperationsTransperntBox[15].gameObject.SetActive(true);

        }
        else
        {
            marsstorePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 16 is the last and largest hourly row, with a step of 670000000000000.
    /// </summary>
    public void marsCastleMasterKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice16")))
        {
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice16"));
            PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
            marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
            BigInteger a1 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("marsoperationsLevel16", a1.ToString());
            marsOperationsLevel[16].text = PlayerPrefs.GetString("marsoperationsLevel16");
            // The hourly total takes the benefit before it is raised below, the same order as in
            // rows 8, 10, 12 and 14.
            BigInteger a2 = BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit16"));
            PlayerPrefs.SetString("marstotalhrs", a2.ToString());
            // Same tier mapping as the other hourly rows: 4, 3, 2 and 1 give 20, 15, 10 and 5
            // percent shown.
            if (PlayerPrefs.GetInt("marsbongBarValue2") == 4)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 3)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 2)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
            }
            else if (PlayerPrefs.GetInt("marsbongBarValue2") == 1)
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
            }
            else
            {
                marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
            }
            // Row 16's benefit climbs by 670000000000000 per level. For example, 670000000000000
            // becomes 1340000000000000.
            BigInteger a3 = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit16")) + BigInteger.Parse("670000000000000");
            PlayerPrefs.SetString("marsoperationsBenifit16", a3.ToString());
            marsOperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("marsoperationsBenifit16"));
            BigInteger a4 = (BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice16")) * BigInteger.Parse("2"));
            PlayerPrefs.SetString("marsoperationsPrice16", a4.ToString());
            marsOperationsPrice[16].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice16"));
            marscommonOperations();
            // Resets all 29 highlights before marking row 16.
            for (int i = 0; i < 29; i++)
            {
                marsOperationsTransperntBox[i].gameObject.SetActive(false);

            }
            marsOperationsTransperntBox[16].gameObject.SetActive(true);

        }
        else
        {
            // Opens the store popup only when the score is below row 16's current price. No stored
            // value changes.
            marsstorePopUp.SetActive(true);
        }
    }
    #endregion



}
