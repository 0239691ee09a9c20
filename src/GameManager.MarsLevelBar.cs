/*
 * Turns a progress count, saved as a decimal string in PlayerPrefs, into the horizontal width of
 * the Mars level bar. marslevelCalucation checks thirty pairs of integer flags in order and acts
 * only on the first pair whose two flags both equal 1, so the lowest such level wins if several
 * are set. The chosen branch parses the count as a BigInteger, multiplies it by 375, divides by
 * that level's own divisor and writes the truncated quotient into the x scale of
 * marslevelIndicator, with y and z kept at 1. In this method only the level 30 branch also resets
 * the count, raises the stored game level and refreshes its label once the bar reaches 375.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Keeps no state of its own and recomputes the width from saved values on each call: every
    /// input comes from PlayerPrefs, and every output goes to marslevelIndicator, plus
    /// marsgamelevel and marsgameLevelLabel on rollover. If no flag pair matches, it returns
    /// without changing anything. A width of 375 means the count has reached the current level's
    /// divisor. For example, a count of 10000 at level 1 gives 10000 × 375 / 10000 = 375.
    /// </summary>
    void marslevelCalucation()
    {

        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a level with missing flags
        // fails this test and control falls through to the next branch. Both the current-level
        // flag and the only-one flag must equal 1; either one alone is not enough.
        if (PlayerPrefs.GetInt("marsmaincurrentlevel1") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel1") == 1)
        {

            // Multiplying by 375 before dividing keeps small counts visible. With a count of 200,
            // 200 × 375 = 75000 and 75000 / 10000 = 7, while dividing first would give 200 / 10000
            // = 0 and an empty bar. BigInteger.Parse throws FormatException if the stored text is
            // not an integer.
            BigInteger multipliedValue = BigInteger.Multiply(
                       BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // BigInteger.Divide truncates toward zero, so the width grows in whole steps: at level
            // 1 one unit of width takes about 26.7 counts (10000 / 375).
            BigInteger DividedValue = BigInteger.Divide(
                     multipliedValue, BigInteger.Parse("10000"));

            // The quotient passes through a string into int.Parse, which throws OverflowException
            // above int.MaxValue; at level 1 that takes a count above roughly 57 billion. The
            // width reaches 375 at a count of exactly 10000, and larger counts keep widening the
            // bar because this branch applies no cap.
            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel2") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel2") == 1)
        {

            // Level 2 divides by seven times the level 1 divisor, so the same width needs seven
            // times the count. A count of 70000 gives 70000 × 375 / 70000 = 375, while 10000 now
            // gives only 53.
            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // In each later branch the divisor is larger than in the one before it, so a count
            // carried over from an earlier level draws a shorter bar.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("70000"));

            // A negative stored count yields a negative width here, because truncation goes toward
            // zero and the sign is passed straight through.
            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel3") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel3") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // Level 3 divides by 560000. A count of 100000 gives 37500000 / 560000 = 66.96, which
            // truncates to 66.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("560000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel4") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel4") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 4 a count of 1000000 gives 375000000 / 4480000 = 83.7, so the width is 83.
            BigInteger DividedValue = BigInteger.Divide(
                     multipliedValue, BigInteger.Parse("4480000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel5") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel5") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 5, half the divisor (17920000) gives 187.5, which truncates to 187, and the
            // full 35840000 gives 375.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("35840000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel6") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel6") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 6 the count that fills the bar, 286720000, still fits in an int.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("286720000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel7") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel7") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // From level 7 on, the count that fills the bar (2293760000 here) is above
            // int.MaxValue, so GetInt could not hold it; keeping the count as a string and parsing
            // it as a BigInteger handles any size.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("2293760000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel8") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel8") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                       BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 8 a count of 18350080000 draws the full width of 375.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("18350080000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel9") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel9") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 9, one tenth of the divisor (14680064000) gives a width of 37, since 37.5
            // truncates down.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("146800640000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel10") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel10") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 10 a count of 10^12 gives 375 × 10^12 / 1174405120000 = 319.3, so the width
            // is 319.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("1174405120000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel11") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel11") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 11, half the divisor (4697620480000) gives a width of 187.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("9395240960000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel12") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel12") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 12 a count of 75161927680000 fills the bar exactly; one less gives 374.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("75161927680000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel13") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel13") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 13 the bar fills at a count of 601295421440000.
            BigInteger DividedValue = BigInteger.Divide(
                     multipliedValue, BigInteger.Parse("601295421440000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel14") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel14") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 14 the bar fills at a count of 4810363371520000.
            BigInteger DividedValue = BigInteger.Divide(
                     multipliedValue, BigInteger.Parse("4810363371520000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel15") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel15") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 15 the bar fills at a count of 38482906972160000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("38482906972160000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel16") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel16") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 16 the bar fills at a count of 307863255777280000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("307863255777280000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel17") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel17") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 17 the divisor 2462906046218240000 still lies within the long range.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("2462906046218240000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel18") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel18") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // From level 18 on, the divisor is above long.MaxValue, so only its string form parsed
            // as a BigInteger can express it; the count that fills the bar is equally large.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("19703248369745920000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel19") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel19") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 19 the bar fills at a count of 157625986957967360000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("157625986957967360000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel20") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel20") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 20 the bar fills at a count of 1261007895663738880000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("1261007895663738880000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel21") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel21") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 21 the bar fills at a count of 10088063165309911040000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("10088063165309911040000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel22") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel22") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 22 the bar fills at a count of 80704505322479288320000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("80704505322479288320000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel23") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel23") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 23 the bar fills at a count equal to this divisor.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("92233720368547758070000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel24") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel24") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 24 the bar fills at a count equal to this divisor.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("737869762948382064560000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel25") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel25") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 25 the bar fills at a count of 5902958103587056516480000.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("5902958103587056516480000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel26") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel26") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 26 the bar fills at a count equal to this divisor.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("47223664828696452131840000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel27") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel27") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 27 the bar fills at a count equal to this divisor.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("377789318629571617064720000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel28") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel28") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 28 the bar fills at a count equal to this divisor.
            BigInteger DividedValue = BigInteger.Divide(
                      multipliedValue, BigInteger.Parse("3022314549036572936437760000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel29") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel29") == 1)
        {

            BigInteger multipliedValue = BigInteger.Multiply(
                    BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // At level 29 the bar fills at a count equal to this divisor. This is the last branch
            // that only draws the bar without checking for a full one.
            BigInteger DividedValue = BigInteger.Divide(
                     multipliedValue, BigInteger.Parse("24178516392292583491502080000"));

            marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                int.Parse(DividedValue.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("marsmaincurrentlevel30") == 1 && PlayerPrefs.GetInt("marsmainonlyonelevel30") == 1)
        {

            // The level 30 branch uses the same multiply-then-divide step. Unlike the branches
            // before it, it tests the quotient before drawing.
            BigInteger multipliedValue1 = BigInteger.Multiply(
                     BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")), BigInteger.Parse("375"));

            // The divisor is 10^36. A count of exactly 10^36 gives 375 and triggers the rollover
            // below, while 5 × 10^35 gives 187.5, which truncates to 187, and only draws the bar.
            BigInteger DividedValue1 = BigInteger.Divide(multipliedValue1, 
                BigInteger.Parse("1000000000000000000000000000000000000"));

            // Because the test is >=, any count at or above 10^36 rolls over rather than drawing a
            // bar wider than 375. This also keeps large quotients away from int.Parse in this
            // branch.
            if (DividedValue1 >= 375)
            {
                // The count is reset to "0" before anything else. If this branch matches again on
                // the next call, it parses 0, gets a quotient of 0 and draws an empty bar instead
                // of rolling over a second time.
                PlayerPrefs.SetString("marslevelindicate", "0");

                // The width is set to 0 directly, so the bar is empty now and not only after the
                // next call.
                marslevelIndicator.transform.localScale = new UnityEngine.Vector3(0, 1, 1);
                // GetInt returns 0 for an unset key, so the first rollover stores 1. The level
                // flags tested above are left unchanged by this method.
                PlayerPrefs.SetInt("marsgamelevel", PlayerPrefs.GetInt("marsgamelevel") + 1);
                // The label is read back from the value just written, so it shows the raised
                // level.
                marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
                DividedValue1 = 0;

            }
            else
            {
                // Below 375 the quotient is at most 374. For example, a count of 2 × 10^35 gives
                // 7.5 × 10^37 / 10^36 = 75, so the width is 75.
                marslevelIndicator.transform.localScale = new UnityEngine.Vector3(
                        int.Parse(DividedValue1.ToString()), 1, 1);
            }
        }
    }
}
