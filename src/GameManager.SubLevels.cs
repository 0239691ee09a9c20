/*
 * Promotes the player to a higher game level once the progress count stored as a decimal string
 * under "levelindicate" reaches a threshold, keeping all state in PlayerPrefs.
 * commonlevelCalucation parses that string as a BigInteger and tests an if/else chain of 29
 * touching bands, one for each target level from 2 to 30. The first band whose flag
 * maincurrentlevelN is still 0 and whose range holds the value wins. That branch marks levels 1..N
 * as reached, makes N the single flagged level, may pay a one-time reward, refreshes the labels,
 * sound and props, and sets progress back to "0".
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Only one branch can run per call, because the chain is a single if/else. The ranges touch
    /// end to end: each band's upper bound is the next band's lower bound, so a value falls in at
    /// most one band. A value below 10000 matches no band and the method changes nothing. If the
    /// band that holds the value already has its maincurrentlevel flag set to 1, the later bands'
    /// ranges cannot match either, so nothing happens. For example, with maincurrentlevel3 = 1 and
    /// progress 100000, no branch runs. "levelindicate" must hold a decimal integer; otherwise
    /// BigInteger.Parse throws before any branch is chosen.
    /// </summary>
    void commonlevelCalucation()
    {
        // Level 2 band, for progress in [10000, 70000). For example, "25000" with
        // maincurrentlevel2 = 0 enters here. The value is parsed with BigInteger rather than int
        // or long because later bounds go far beyond 64-bit range.
        if (PlayerPrefs.GetInt("maincurrentlevel2") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("70000"))
        {

            // Marks every level up to and including the target as reached, here levels 1 and 2. A
            // jump past several bands therefore still fills in all the lower entries.
            for (int j = 1; j <= 2; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            // These maincurrentlevel flags are what the branch conditions test. Once
            // maincurrentlevel2 is 1, this branch can never be chosen again, even if progress
            // later returns to this band.
            for (int k = 1; k <= 2; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            // Clears all 30 mainonlyonelevel flags before the next line sets one. This keeps
            // exactly one level marked as the newest, whatever was set before.
            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            // After the reset loop, only mainonlyonelevel2 is 1, so this key identifies level 2 as
            // the current top level.
            PlayerPrefs.SetInt("mainonlyonelevel2", 1);

            // tempCustBtn0 keeps the reward to a single payout for this level. commonClaimReward
            // runs only while the key is 0, and the key is set to 1 straight after.
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }
            // The level-up message is written whether or not the reward ran this time.
            claimgiftLabel.text = "You reached level 2";

            // gamelevel has to be stored before gameLevelLabel reads it back a few lines below. If
            // the two were swapped, the label would show the old level.
            PlayerPrefs.SetInt("gamelevel", 2);
            // Resetting progress to "0" puts the value below the lowest bound of 10000. The next
            // call then matches no band until progress builds up again.
            PlayerPrefs.SetString("levelindicate", "0");
            // The level-up sound is played through the shared AudioSource, using the clip field
            // smokeweeed.
            audio.PlayOneShot(smokeweeed);
            // The label text comes from PlayerPrefs rather than the literal 2, so it shows exactly
            // the value that was just stored.
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // earthPropObjects is called after gamelevel and the level flags are written. Anything
            // it reads from those keys therefore already sees the new level.
            earthPropObjects();

            // Hides every gift prop, so that only the one enabled next is visible. claimGiftsProps
            // must have no null entries, or SetActive throws here.
            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Gift prop index 1 belongs to level 2. Across the chain, the prop index is always one
            // more than the tempCustBtn suffix in the same branch.
            claimGiftsProps[1].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("560000"))
        {

            // Level 3 band, for progress in [70000, 560000). Its lower bound is the level 2 upper
            // bound, so a value of exactly 70000 lands here, not in level 2.
            for (int j = 1; j <= 3; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 3; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            // Only level 3 keeps its mainonlyonelevel flag. Level 2's flag was just cleared by the
            // loop above.
            PlayerPrefs.SetInt("mainonlyonelevel3", 1);

            // tempCustBtn1 is the one-time reward key for level 3.
            if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }
            claimgiftLabel.text = "You reached level 3";

            PlayerPrefs.SetInt("gamelevel", 3);
            // As in level 2, progress starts again from zero after each promotion. Thresholds are
            // compared with that fresh count, not a running total.
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Index 2 of claimGiftsProps is shown for level 3.
            claimGiftsProps[2].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4480000"))
        {

            // Level 4 band, for progress in [560000, 4480000). For example, progress "600000" with
            // maincurrentlevel4 = 0 sets currentlevel1..4 and maincurrentlevel1..4 to 1, even if
            // levels 2 and 3 were never reached.
            for (int j = 1; j <= 4; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 4; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel4", 1);

            // tempCustBtn2 keeps the level 4 reward to a single payout.
            if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            claimgiftLabel.text = "You reached level 4";

            PlayerPrefs.SetInt("gamelevel", 4);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 4 shows gift prop index 3.
            claimGiftsProps[3].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35840000"))
        {

            // Level 5 band, for progress in [4480000, 35840000). The upper bound is eight times
            // the lower one.
            for (int j = 1; j <= 5; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 5; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel5", 1);

            // tempCustBtn3 guards the level 5 reward.
            if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            claimgiftLabel.text = "You reached level 5";

            PlayerPrefs.SetInt("gamelevel", 5);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 5 shows gift prop index 4.
            claimGiftsProps[4].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))
        {

            // Level 6 band, for progress in [35840000, 286720000). The loop count matches the
            // target level, so six currentlevel keys are set.
            for (int j = 1; j <= 6; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 6; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel6", 1);

            // tempCustBtn4 guards the level 6 reward.
            if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            claimgiftLabel.text = "You reached level 6";

            PlayerPrefs.SetInt("gamelevel", 6);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 6 shows gift prop index 5.
            claimGiftsProps[5].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2293760000"))
        {

            // Level 7 band, for progress in [286720000, 2293760000). This upper bound is already
            // above int range, one reason the comparisons use BigInteger.
            for (int j = 1; j <= 7; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 7; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel7", 1);

            // tempCustBtn5 guards the level 7 reward. It is the last of the consecutive reward
            // keys before the numbering skips levels 8 and 9.
            if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            claimgiftLabel.text = "You reached level 7";

            PlayerPrefs.SetInt("gamelevel", 7);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 7 shows gift prop index 6, and level 10 continues the sequence with index 7.
            claimGiftsProps[6].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))
        {

            // Level 8 band, for progress in [2293760000, 18350080000). Unlike most branches, this
            // one pays no reward and leaves claimGiftsProps untouched, so whichever prop an
            // earlier level enabled stays visible.
            for (int j = 1; j <= 8; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 8; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel8", 1);
            // In this branch the message follows straight after the flag updates, because there is
            // no reward step between them.
            claimgiftLabel.text = "You reached level 8";
            PlayerPrefs.SetInt("gamelevel", 8);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // Level 8 still refreshes the props through earthPropObjects, even though it does not
            // change claimGiftsProps.
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146800640000"))
        {

            // Level 9 band, for progress in [18350080000, 146800640000). Like level 8, it has no
            // reward key and no gift prop change.
            for (int j = 1; j <= 9; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 9; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel9", 1);
            claimgiftLabel.text = "You reached level 9";
            PlayerPrefs.SetInt("gamelevel", 9);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // This is the last step for level 9. The gift prop shown for level 7 remains active.
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))
        {

            // Level 10 band, for progress in [146800640000, 1174405120000). Rewards resume here
            // with the next unused key, not with a key numbered after the level.
            for (int j = 1; j <= 10; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 10; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel10", 1);

            // tempCustBtn6 belongs to level 10. The suffix counts only levels that pay a reward,
            // so it does not track the level number.
            if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            claimgiftLabel.text = "You reached level 10";

            PlayerPrefs.SetInt("gamelevel", 10);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 10 shows gift prop index 7, one past tempCustBtn6.
            claimGiftsProps[7].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9395240960000"))
        {

            // Level 11 band, for progress in [1174405120000, 9395240960000).
            for (int j = 1; j <= 11; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 11; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel11", 1);

            // tempCustBtn7 guards the level 11 reward.
            if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            claimgiftLabel.text = "You reached level 11";

            PlayerPrefs.SetInt("gamelevel", 11);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 11 shows gift prop index 8.
            claimGiftsProps[8].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))
        {

            // Level 12 band, for progress in [9395240960000, 75161927680000).
            for (int j = 1; j <= 12; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 12; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel12", 1);

            // tempCustBtn8 guards the level 12 reward.
            if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            claimgiftLabel.text = "You reached level 12";

            PlayerPrefs.SetInt("gamelevel", 12);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 12 shows gift prop index 9.
            claimGiftsProps[9].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("601295421440000"))
        {

            // Level 13 band, for progress in [75161927680000, 601295421440000).
            for (int j = 1; j <= 13; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 13; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel13", 1);

            // tempCustBtn9 guards the level 13 reward.
            if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            claimgiftLabel.text = "You reached level 13";

            PlayerPrefs.SetInt("gamelevel", 13);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 13 shows gift prop index 10.
            claimGiftsProps[10].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))
        {

            // Level 14 band, for progress in [601295421440000, 4810363371520000).
            for (int j = 1; j <= 14; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 14; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel14", 1);

            // tempCustBtn10 guards the level 14 reward. Levels 15 to 17 that follow have no reward
            // key.
            if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            claimgiftLabel.text = "You reached level 14";

            PlayerPrefs.SetInt("gamelevel", 14);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 14 shows gift prop index 11, which stays visible through levels 15 to 17.
            claimGiftsProps[11].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("38482906972160000"))
        {

            // Level 15 band, for progress in [4810363371520000, 38482906972160000). It has no
            // reward and no gift prop change.
            for (int j = 1; j <= 15; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 15; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel15", 1);
            claimgiftLabel.text = "You reached level 15";
            PlayerPrefs.SetInt("gamelevel", 15);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))
        {

            // Level 16 band, for progress in [38482906972160000, 307863255777280000). It takes the
            // same path as level 15.
            for (int j = 1; j <= 16; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 16; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel16", 1);
            claimgiftLabel.text = "You reached level 16";
            PlayerPrefs.SetInt("gamelevel", 16);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2462906046218240000"))
        {

            // Level 17 band, for progress in [307863255777280000, 2462906046218240000). It has no
            // reward step.
            for (int j = 1; j <= 17; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 17; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel17", 1);
            claimgiftLabel.text = "You reached level 17";
            PlayerPrefs.SetInt("gamelevel", 17);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // Level 17's branch ends after the prop refresh, leaving the level 14 gift prop
            // active.
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))
        {

            // Level 18 band, for progress in [2462906046218240000, 19703248369745920000). The
            // upper bound is past the 64-bit signed range.
            for (int j = 1; j <= 18; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 18; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel18", 1);

            // tempCustBtn11 guards level 18's reward. It is the next key after level 14's
            // tempCustBtn10.
            if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            claimgiftLabel.text = "You reached level 18";

            PlayerPrefs.SetInt("gamelevel", 18);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The props are reset for level 18 here, just as in the other reward branches.
            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 18 shows gift prop index 12.
            claimGiftsProps[12].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("157625986957967360000"))
        {

            // Level 19 band, for progress in [19703248369745920000, 157625986957967360000).
            for (int j = 1; j <= 19; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 19; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel19", 1);

            // tempCustBtn12 guards the level 19 reward.
            if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            claimgiftLabel.text = "You reached level 19";

            PlayerPrefs.SetInt("gamelevel", 19);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 19 shows gift prop index 13.
            claimGiftsProps[13].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1261007895663738880000"))
        {

            // Level 20 band, for progress in [157625986957967360000, 1261007895663738880000).
            for (int j = 1; j <= 20; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 20; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel20", 1);

            // tempCustBtn13 guards the level 20 reward.
            if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            claimgiftLabel.text = "You reached level 20";

            PlayerPrefs.SetInt("gamelevel", 20);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 20 shows gift prop index 14.
            claimGiftsProps[14].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("10088063165309911040000"))
        {

            // Level 21 band, for progress in [1261007895663738880000, 10088063165309911040000).
            for (int j = 1; j <= 21; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 21; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel21", 1);

            // tempCustBtn14 guards the level 21 reward.
            if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            claimgiftLabel.text = "You reached level 21";

            PlayerPrefs.SetInt("gamelevel", 21);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 21 shows gift prop index 15.
            claimGiftsProps[15].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80704505322479288320000"))
        {

            // Level 22 band, for progress in [10088063165309911040000, 80704505322479288320000).
            for (int j = 1; j <= 22; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 22; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel22", 1);

            // tempCustBtn15 guards level 22's reward. After it, levels 23 to 25 have none.
            if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            claimgiftLabel.text = "You reached level 22";

            PlayerPrefs.SetInt("gamelevel", 22);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 22 shows gift prop index 16, which stays active through levels 23 to 25.
            claimGiftsProps[16].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("92233720368547758070000"))
        {

            // Level 23 band, for progress in [80704505322479288320000, 92233720368547758070000).
            // It has no reward and no gift prop change.
            for (int j = 1; j <= 23; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 23; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel23", 1);
            claimgiftLabel.text = "You reached level 23";
            PlayerPrefs.SetInt("gamelevel", 23);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("737869762948382064560000"))
        {

            // Level 24 band, for progress in [92233720368547758070000, 737869762948382064560000).
            // It has no reward step.
            for (int j = 1; j <= 24; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 24; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel24", 1);
            claimgiftLabel.text = "You reached level 24";
            PlayerPrefs.SetInt("gamelevel", 24);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5902958103587056516480000"))
        {

            // Level 25 band, for progress in [737869762948382064560000,
            // 5902958103587056516480000). It takes the same reward-free path.
            for (int j = 1; j <= 25; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 25; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel25", 1);
            claimgiftLabel.text = "You reached level 25";
            PlayerPrefs.SetInt("gamelevel", 25);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // Level 25 ends here, with the level 22 gift prop still active.
            earthPropObjects();
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("47223664828696452131840000"))
        {

            // Level 26 band, for progress in [5902958103587056516480000,
            // 47223664828696452131840000). Rewards resume from this band through level 30.
            for (int j = 1; j <= 26; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 26; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel26", 1);

            // tempCustBtn16 guards the level 26 reward.
            if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            claimgiftLabel.text = "You reached level 26";

            PlayerPrefs.SetInt("gamelevel", 26);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 26 shows gift prop index 17.
            claimGiftsProps[17].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("377789318629571617064720000"))
        {

            // Level 27 band, for progress in [47223664828696452131840000,
            // 377789318629571617064720000).
            for (int j = 1; j <= 27; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 27; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel27", 1);

            // tempCustBtn17 guards the level 27 reward.
            if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }
            claimgiftLabel.text = "You reached level 27";

            PlayerPrefs.SetInt("gamelevel", 27);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 27 shows gift prop index 18.
            claimGiftsProps[18].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3022314549036572936437760000"))
        {

            // Level 28 band, for progress in [377789318629571617064720000,
            // 3022314549036572936437760000).
            for (int j = 1; j <= 28; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 28; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel28", 1);

            // tempCustBtn18 guards the level 28 reward.
            if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }
            claimgiftLabel.text = "You reached level 28";

            PlayerPrefs.SetInt("gamelevel", 28);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 28 shows gift prop index 19.
            claimGiftsProps[19].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("24178516392292583491502080000"))
        {

            // Level 29 band, for progress in [3022314549036572936437760000,
            // 24178516392292583491502080000).
            for (int j = 1; j <= 29; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            for (int k = 1; k <= 29; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel29", 1);

            if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                // commonClaimReward runs only on the first entry to this branch while
                // tempCustBtn19 is 0.
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }
            claimgiftLabel.text = "You reached level 29";

            PlayerPrefs.SetInt("gamelevel", 29);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Level 29 shows gift prop index 20.
            claimGiftsProps[20].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))
        {

            // Level 30 is the last band and has no upper bound, so any progress at or above
            // 24178516392292583491502080000 lands here while maincurrentlevel30 is 0. After it
            // runs, maincurrentlevel30 is 1 and the method finds no further promotion.
            for (int j = 1; j <= 30; j++)
            {
                PlayerPrefs.SetInt("currentlevel" + j, 1);
            }
            // With a target of 30, this loop sets all 30 maincurrentlevel flags, the same range
            // that the mainonlyonelevel loop covers.
            for (int k = 1; k <= 30; k++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + k, 1);
            }

            for (int l = 1; l <= 30; l++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + l, 0);
            }
            // mainonlyonelevel30 marks the final level as the newest one.
            PlayerPrefs.SetInt("mainonlyonelevel30", 1);

            // tempCustBtn20 is the last reward key, the 21st counting from tempCustBtn0.
            if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                commonClaimReward();
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }
            claimgiftLabel.text = "You reached level 30";

            PlayerPrefs.SetInt("gamelevel", 30);
            // Progress is reset here as well, even though no higher band is left to reach.
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();

            for (int j = 0; j < claimGiftsProps.Length; j++)
            {
                claimGiftsProps[j].SetActive(false);
            }
            // Index 21 is the highest gift prop index used, so claimGiftsProps needs at least 22
            // elements. With fewer, this line throws IndexOutOfRangeException after all the
            // PlayerPrefs writes above have already happened.
            claimGiftsProps[21].SetActive(true);

        }

    }
}
