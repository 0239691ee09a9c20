/*
 * Builds the Mars prestige popup from saved PlayerPrefs values. It shows the popup, fills the
 * level and current-score labels, then picks one reward tier and shows that tier's target score,
 * bong count and button state. The stored integer marsbongReset selects which block of tiers is
 * considered, from 0 to 4, and the flags marsrestartNClick mark tiers that are already used;
 * within a block, an if/else-if chain takes the first unused tier whose upper bound is above the
 * score. Between the blocks, a check raises marsbongReset once every flag of a block is 1, so the
 * next block runs in the same call. Scores are compared as BigInteger because the bounds go far
 * past the range of long.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Takes no arguments and returns nothing: all input comes from PlayerPrefs, and all output
    /// goes to the assigned scene objects and labels. The key marsgamescore must hold a base-10
    /// integer string, or the first BigInteger.Parse below throws before any tier is chosen. The
    /// only PlayerPrefs key that this method's own lines write is marsbongReset; the score and the
    /// click flags are only read here.
    /// </summary>
    public void marspromtAtBongPopup()
    {


        // Activated first and unconditionally, so the popup opens even when no tier branch below
        // runs; in that case only the level and score labels are refreshed.
        marspresstigePopUP.SetActive(true);
        // GetInt returns 0 for a missing key, so a save that has no stored level shows level 0
        // here.
        marsprestigelevelLabel.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt("marsprestigelevel").ToString();
        // The raw stored score string goes straight to Calculations for display. Each comparison
        // below parses the same key again with BigInteger.Parse, so the score is read from
        // PlayerPrefs once per test rather than once per call.
        marscurrentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED M " + Calculations(PlayerPrefs.GetString("marsgamescore"));

        // Stage 0 block. Its tiers are tested from flag 8 down to flag 1 and light indices 7 down
        // to 0 of marsrestartGameActive, so flag N pairs with index N-1. GetInt gives 0 for
        // missing keys, so a fresh save starts in this block with every tier flag unused. At most
        // one branch of the chain runs.
        if (PlayerPrefs.GetInt("marsbongReset") == 0)
        {

            // The tier for flag 8 is chosen when the score is at least 0 and below 1e8 and flag 8
            // is still 0. A negative score fails the >= 0 test here and in every later tier, so no
            // branch runs for it. Example: a score of 500 with nothing clicked picks this tier; a
            // score of 2e8 fails the upper bound and falls through to the tier for flag 7.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000") && PlayerPrefs.GetInt("marsrestart8Click") == 0)
            {

                // The target shown is 1e3, the score that unlocks this tier, formatted by
                // Calculations and prefixed with "M ". The same literal appears again in the
                // unlock test below, and the two must stay equal for the label to match the real
                // unlock point.
                marstargetpresstigeLabel.text = "M " + Calculations("1000");
                // The bong count is set as plain text. This tier offers 1, the smallest of the
                // stage 0 values 1, 2, 4, 5, 8, 10, 20 and 40.
                marsbongsYouget.text = "1";

                // Unlocked case, for a score of at least 1e3. With a score of 500 the else branch
                // runs and shows the locked state instead.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000"))
                {
                    // Every entry is hidden first, so whichever tier was lit on an earlier opening
                    // of the popup, at most one restart object is active afterwards.
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 7 belongs to flag 8. Stage 4 reaches index 35, so the array needs 36
                    // entries for every stage to work; a shorter array throws
                    // IndexOutOfRangeException when the missing index is used.
                    marsrestartGameActive[7].SetActive(true);
                    // marsrestartGameDactive and the two cheat buttons are toggled in opposite
                    // directions as a set. In the unlocked state, the shared disabled object and
                    // marsCheatBtnDeactive are hidden and marsCheatBtnActive is shown.
                    marsrestartGameDactive.SetActive(false);
                    // These two calls always take opposite values in every branch of this method,
                    // so exactly one of the two cheat buttons stays visible after any tier runs.
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    // Locked state. Every restart entry is hidden and none is lit, so the target
                    // label set above is the only sign of which tier applies.
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // The reverse of the unlocked toggles: the shared disabled object and
                    // marsCheatBtnDeactive are shown, and marsCheatBtnActive is hidden. Any change
                    // to the objects in one state must be mirrored in the other state, in every
                    // tier of every stage.
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }

            }












            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000") &&  PlayerPrefs.GetInt("marsrestart7Click") == 0)
            {

                // The tier for flag 7 is reached when the flag 8 tier was skipped, either because
                // the score is at least 1e8 or because flag 8 is 1. Its target of 1e8 equals the
                // previous tier's upper bound, so a score that skipped that tier on its bound
                // arrives here already unlocked. Example: a score of 2e8 with nothing clicked
                // lands here and lights index 6.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000");
                // This tier offers 2 bongs.
                marsbongsYouget.text = "2";

                // Example of a locked arrival: with flag 8 already 1, a score of 500 also lands in
                // this tier, because it is below the 1e13 upper bound. It stays locked because 500
                // is below 1e8.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 6 pairs with flag 7. Each tier's index is written by hand in its
                    // unlocked branch, so a new tier needs both a flag key and an array slot that
                    // match.
                    marsrestartGameActive[6].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }









            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000") &&  PlayerPrefs.GetInt("marsrestart6Click") == 0)
            {

                // The tier for flag 6 covers scores below 1e18 while flag 6 is unused. It is
                // reached only when both earlier tiers were skipped. It targets 1e13 and offers 4
                // bongs. Example: a score of 5e15 with nothing clicked fails the 1e8 and 1e13
                // bounds, lands here and unlocks, because 5e15 is at least 1e13.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000");
                marsbongsYouget.text = "4";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 5 pairs with flag 6.
                    marsrestartGameActive[5].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }










            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt("marsrestart5Click") == 0)
            {

                // The tier for flag 5 targets 1e18 and offers 5 bongs; its upper bound is the
                // longer literal in the condition, and that literal is repeated as the next tier's
                // target. Example: with flags 8, 7 and 6 all 1, a score of 1e10 passes those three
                // tiers on their flags, lands here and stays locked, because 1e10 is below 1e18.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000");
                marsbongsYouget.text = "5";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 4 pairs with flag 5.
                    marsrestartGameActive[4].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }







            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart4Click") == 0)
            {

                // The tier for flag 4 offers 8 bongs and lights index 3. Its target is the same
                // digit string as the upper bound of the flag 5 tier. This keeps the ranges
                // contiguous: a score too large for that tier arrives here already unlocked, as
                // long as it is also below this tier's own bound.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000000000000");
                marsbongsYouget.text = "8";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[3].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }







            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart3Click") == 0)
            {

                // The tier for flag 3 offers 10 bongs and lights index 2. As in every tier, the
                // target literal here and in the unlock test, and the upper bound of the tier
                // before it, are separate copies of one digit string. All three must change
                // together.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000000000000");
                marsbongsYouget.text = "10";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[2].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }







            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart2Click") == 0)
            {

                // The tier for flag 2 offers 20 bongs and lights index 1. It is the last stage 0
                // tier that has an upper bound; a larger score goes on to the open-ended tier.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000000000000000000");
                marsbongsYouget.text = "20";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[1].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("marsrestart1Click") == 0)
            {

                // The tier for flag 1 has no upper bound, so any non-negative score reaches it
                // once each of the seven earlier tiers is skipped by its flag or its bound. It
                // offers 40 bongs, the most in stage 0.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000000000000000000000000000");
                marsbongsYouget.text = "40";

                // If flag 1 is 1 but some other flag is not, a score at or above the flag 2 tier's
                // upper bound matches no tier in this stage. The target label, bong count and
                // buttons then keep whatever an earlier call set.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 0 pairs with flag 1, the highest tier of stage 0.
                    marsrestartGameActive[0].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }





        }











        





        // Stage 0 is complete when flags 1 to 8 are all 1. marsbongReset then becomes 1, and
        // because the stage 1 test follows, stage 1's tiers are shown in this same call. This test
        // runs whatever marsbongReset holds. With these flags still 1, a stored 2, 3 or 4 is first
        // rewritten to 1 here, and it climbs back only through later checks whose flags are all 1
        // as well.
        if(PlayerPrefs.GetInt("marsrestart1Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart2Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart3Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart4Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart5Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart6Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart7Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart8Click") == 1)
        {
            // The GetInt in the next test reads this value back, so the stage change takes effect
            // within this call, not on the next opening of the popup.
            PlayerPrefs.SetInt("marsbongReset", 1);
        }





        // Stage 1 block. Its tiers go from flag 15 down to flag 9 and light indices 14 down to 8,
        // again pairing flag N with index N-1. It has seven tiers instead of eight. Its first
        // targets, 1e4, 1e9 and 1e14, are each ten times the target at the same position in stage
        // 0.
        if (PlayerPrefs.GetInt("marsbongReset") == 1)
        {
            // The tier for flag 15 covers scores from 0 up to but not including 1e9 while flag 15
            // is unused. Example: a score of 5e3 lands here and stays locked because it is below
            // the 1e4 target; a score of 2e4 lands here and unlocks.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000") && PlayerPrefs.GetInt("marsrestart15Click") == 0)
            {

                // This tier targets 1e4 and offers 1 bong.
                marstargetpresstigeLabel.text = "M " + Calculations("10000");
                marsbongsYouget.text = "1";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 14 is the first stage 1 entry, so marsrestartGameActive needs at least
                    // 15 entries once this block can unlock.
                    marsrestartGameActive[14].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }



            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000") && PlayerPrefs.GetInt("marsrestart14Click") == 0)
            {

                // The tier for flag 14 covers scores below 1e14, targets 1e9, offers 3 bongs and
                // lights index 13. Example: a score of 5e9 with nothing clicked in stage 1 fails
                // the 1e9 bound of the flag 15 tier, lands here and unlocks.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000");
                marsbongsYouget.text = "3";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[13].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("marsrestart13Click") == 0)
            {

                // The tier for flag 13 targets 1e14, offers 4 bongs and lights index 12. Example:
                // with flags 15 and 14 both 1, a score of 1e5 passes both of those tiers on their
                // flags, lands here and stays locked.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000");
                marsbongsYouget.text = "4";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[12].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000000000") && PlayerPrefs.GetInt("marsrestart12Click") == 0)
            {

                // The tier for flag 12 offers 6 bongs and lights index 11. Its target literal
                // repeats the upper bound of the flag 13 tier.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000");
                marsbongsYouget.text = "6";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[11].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }



            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart11Click") == 0)
            {

                // The tier for flag 11 offers 8 bongs and lights index 10. Its upper bound is
                // repeated as the flag 10 tier's target.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000000000");
                marsbongsYouget.text = "8";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[10].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart10Click") == 0)
            {

                // The tier for flag 10 offers 10 bongs and lights index 9. It is the last stage 1
                // tier that has an upper bound.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000000000000000000");
                marsbongsYouget.text = "10";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[9].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }



            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("marsrestart9Click") == 0)
            {

                // The tier for flag 9 is open-ended, offers 20 bongs and lights index 8. If flag 9
                // is 1 while another stage 1 flag is 0, a score above the flag 10 bound matches
                // nothing in this stage, and the popup keeps earlier values.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000000000000000000");
                marsbongsYouget.text = "20";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[8].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




        }








        // Stage 1 is complete when flags 9 to 15 are all 1; the value becomes 2, so the stage 2
        // block just below is shown in this call. Like the stage 0 test, this one runs at any
        // stage, so a stored 3 or 4 is rewritten to 2 here whenever these seven flags are all 1.
        if (PlayerPrefs.GetInt("marsrestart9Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart10Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart11Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart12Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart13Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart14Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart15Click") == 1)
        {
            // This write happens before the stage 2 test reads the key, and that order is what
            // makes the handover happen within a single call.
            PlayerPrefs.SetInt("marsbongReset", 2);
        }

        // Stage 2 block. Its tiers go from flag 22 down to flag 16 and light indices 21 down to
        // 15. Its first targets are 1e5, 1e10 and 1e15.
        if (PlayerPrefs.GetInt("marsbongReset") == 2)
        {
            // The tier for flag 22 covers scores below 1e10, targets 1e5, offers 1 bong and lights
            // index 21. Example: a score of 5e4 lands here and stays locked; any score from 1e5 up
            // to but not including 1e10 unlocks it.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000") && PlayerPrefs.GetInt("marsrestart22Click") == 0)
            {

                marstargetpresstigeLabel.text = "M " + Calculations("100000");
                marsbongsYouget.text = "1";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 21 pairs with flag 22, the lowest tier of stage 2.
                    marsrestartGameActive[21].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }



            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000") && PlayerPrefs.GetInt("marsrestart21Click") == 0)
            {

                // The tier for flag 21 covers scores below 1e15, targets 1e10, offers 3 bongs and
                // lights index 20. Example: a score of 3e12 is too large for the flag 22 tier,
                // lands here and unlocks, because it is at least 1e10.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000");
                marsbongsYouget.text = "3";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[20].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000000") && PlayerPrefs.GetInt("marsrestart20Click") == 0)
            {

                // The tier for flag 20 targets 1e15, offers 5 bongs and lights index 19. Example:
                // with flags 22 and 21 both 1, a score of 1e11 reaches this tier and stays locked,
                // because it is below 1e15.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000");
                marsbongsYouget.text = "5";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[19].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000000") &&PlayerPrefs.GetInt("marsrestart19Click") == 0)
            {

                // The tier for flag 19 offers 6 bongs and lights index 18. Its target literal
                // repeats the flag 20 tier's upper bound.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000000000");
                marsbongsYouget.text = "6";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[18].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart18Click") == 0)
            {

                // The tier for flag 18 offers 8 bongs and lights index 17.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000000000");
                marsbongsYouget.text = "8";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[17].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart17Click") == 0)
            {

                // The tier for flag 17 offers 15 bongs and lights index 16. It is the last stage 2
                // tier with an upper bound, and 15 is a bong value that stages 0 and 1 do not use.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000000000000000");
                marsbongsYouget.text = "15";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[16].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("marsrestart16Click") == 0)
            {

                // The tier for flag 16 is open-ended, offers 30 bongs and lights index 15, the
                // lowest index that stage 2 uses.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000000000000000000000000");
                marsbongsYouget.text = "30";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[15].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




        }







        // Stage 2 is complete when flags 16 to 22 are all 1; the value becomes 3 and the stage 3
        // block below runs in the same call. A stored 4 is rewritten to 3 here whenever these
        // flags are all 1.
        if (PlayerPrefs.GetInt("marsrestart16Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart17Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart18Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart19Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart20Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart21Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart22Click") == 1)
        {
            PlayerPrefs.SetInt("marsbongReset", 3);
        }







        // Stage 3 block. Its tiers go from flag 29 down to flag 23 and light indices 28 down to
        // 22. Unlike the earlier stages, its lowest tier offers 2 bongs rather than 1.
        if (PlayerPrefs.GetInt("marsbongReset") == 3)
        {
            // The tier for flag 29 covers scores below 1e11, targets 1e6, offers 2 bongs and
            // lights index 28. Example: a score of 5e5 lands here and stays locked; a score of 2e6
            // unlocks it.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000") && PlayerPrefs.GetInt("marsrestart29Click") == 0)
            {

                marstargetpresstigeLabel.text = "M " + Calculations("1000000");
                marsbongsYouget.text = "2";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 28 pairs with flag 29.
                    marsrestartGameActive[28].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("marsrestart28Click") == 0)
            {

                // The tier for flag 28 covers scores below 1e16, targets 1e11, offers 3 bongs and
                // lights index 27. Example: a score of 4e13 skips the flag 29 tier on its 1e11
                // bound, lands here and unlocks.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000");
                marsbongsYouget.text = "3";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[27].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000000") && PlayerPrefs.GetInt("marsrestart27Click") == 0)
            {

                // The tier for flag 27 targets 1e16, offers 5 bongs and lights index 26. Example:
                // with flags 29 and 28 both 1, a score of 1e12 reaches this tier and stays locked.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000");
                marsbongsYouget.text = "5";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[26].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000000000000") && PlayerPrefs.GetInt("marsrestart26Click") == 0)
            {

                // The tier for flag 26 offers 6 bongs and lights index 25. Its target literal
                // repeats the flag 27 tier's upper bound.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000000");
                marsbongsYouget.text = "6";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[25].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart25Click") == 0)
            {

                // The tier for flag 25 offers 8 bongs and lights index 24. The literal in the
                // label and the one in the unlock test below must stay identical.
                marstargetpresstigeLabel.text = "M" + Calculations("100000000000000000000000000");
                marsbongsYouget.text = "8";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[24].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart24Click") == 0)
            {

                // The tier for flag 24 offers 20 bongs and lights index 23. It is the last stage 3
                // tier that has an upper bound.
                marstargetpresstigeLabel.text = "M" + Calculations("10000000000000000000000000000000");
                marsbongsYouget.text = "20";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[23].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("marsrestart23Click") == 0)
            {

                // The tier for flag 23 is open-ended, offers 30 bongs and lights index 22.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000000000000000000000");
                marsbongsYouget.text = "30";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[22].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




        }







        // Stage 3 is complete when flags 23 to 29 are all 1, and the value becomes 4. No test
        // follows stage 4, so this method raises marsbongReset to 4 at most.
        if (PlayerPrefs.GetInt("marsrestart23Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart24Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart25Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart26Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart27Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart28Click") == 1 &&
            PlayerPrefs.GetInt("marsrestart29Click") == 1)
        {
            // Written just before the stage 4 test reads it, so finishing stage 3 shows stage 4's
            // first available tier in the same opening of the popup.
            PlayerPrefs.SetInt("marsbongReset", 4);
        }







        // Stage 4 block. Its tiers go from flag 36 down to flag 30 and light indices 35 down to
        // 29; index 35 is the highest index this method uses.
        if (PlayerPrefs.GetInt("marsbongReset") == 4)
        {
            // The tier for flag 36 covers scores below 1e12, targets 1e7, offers 2 bongs and
            // lights index 35. Example: a score of 3e6 lands here and stays locked; a score of 1e8
            // unlocks it.
            if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000") && PlayerPrefs.GetInt("marsrestart36Click") == 0)
            {

                marstargetpresstigeLabel.text = "M " + Calculations("10000000");
                marsbongsYouget.text = "2";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // Index 35 pairs with flag 36, so marsrestartGameActive needs at least 36
                    // entries for this line.
                    marsrestartGameActive[35].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("100000000000000000") && PlayerPrefs.GetInt("marsrestart35Click") == 0)
            {

                // The tier for flag 35 covers scores below 1e17, targets 1e12, offers 4 bongs and
                // lights index 34. Example: a score of 5e14 is too large for the flag 36 tier,
                // lands here and unlocks.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000");
                marsbongsYouget.text = "4";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[34].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }



            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("marsrestart34Click") == 0)
            {

                // The tier for flag 34 targets 1e17, offers 5 bongs and lights index 33. Example:
                // with flags 36 and 35 both 1, a score of 1e13 reaches this tier and stays locked.
                marstargetpresstigeLabel.text = "M " + Calculations("100000000000000000");
                marsbongsYouget.text = "5";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("100000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[33].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("1000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart33Click") == 0)
            {

                // The tier for flag 33 offers 7 bongs and lights index 32. 7 appears as a bong
                // value only in this stage.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000000");
                marsbongsYouget.text = "7";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[32].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart32Click") == 0)
            {

                // The tier for flag 32 offers 8 bongs and lights index 31. Its upper bound is the
                // same digit string as the flag 31 tier's target, which keeps the two ranges
                // contiguous.
                marstargetpresstigeLabel.text = "M " + Calculations("1000000000000000000000000000");
                marsbongsYouget.text = "8";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[31].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("marsrestart31Click") == 0)
            {

                // The tier for flag 31 offers 20 bongs and lights index 30. It is the last stage 4
                // tier that has an upper bound.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000000000000000");
                marsbongsYouget.text = "20";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[30].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }


            else if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("marsrestart30Click") == 0)
            {

                // The tier for flag 30 is open-ended, offers 30 bongs and lights index 29, the
                // lowest index of stage 4.
                marstargetpresstigeLabel.text = "M " + Calculations("10000000000000000000000000000000000000");
                marsbongsYouget.text = "30";

                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse("10000000000000000000000000000000000000"))
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    marsrestartGameActive[29].SetActive(true);
                    marsrestartGameDactive.SetActive(false);
                    marsCheatBtnDeactive.SetActive(false);
                    marsCheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < marsrestartGameActive.Length; i++)
                    {
                        marsrestartGameActive[i].SetActive(false);
                    }
                    // When flags 30 to 36 are all 1, no stage 4 tier matches and no later test
                    // exists. The popup then refreshes only the level and score labels, and the
                    // remaining objects stay as they were last set.
                    marsrestartGameDactive.SetActive(true);
                    marsCheatBtnDeactive.SetActive(true);
                    marsCheatBtnActive.SetActive(false);
                }
            }




        }
    }
}
