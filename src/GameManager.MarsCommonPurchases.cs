/*
 * Refreshes three progress grids on the Mars screen (territories, reputation and operations) from
 * values saved in PlayerPrefs, with one method for each grid. Each method reads stored level
 * strings and parses them as integers. For each fixed block of slots, it shows the block's normal
 * objects and hides its question-mark objects when the required levels are all at least 3, and
 * does the reverse otherwise. Each grid's label is switched on first and switched off only when
 * that grid's final block is complete, so the label's end state depends on the last block alone.
 * None of the three methods reads or writes anything the others touch; the operations grid is
 * refreshed only when an unlock flag equals 1.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Walks the 27 territory keys, marsterritoriesLevel0 to marsterritoriesLevel26, in nine blocks
    /// of three. Block k covers keys 3k, 3k+1 and 3k+2 and the slots with the same indices in
    /// marsTeritoryNormalObject and marsTeritoryQuestionObject. A block is revealed only when all
    /// three of its levels are at least 3, so one short level hides the whole block. Both arrays
    /// must hold at least 26 elements, because the last block reaches index 25.
    /// </summary>
    public void marscommonTerritories()
    {
        // Turned on unconditionally before any block is checked. Only the final block can turn it
        // off again, so a complete last block hides the label even while earlier blocks are still
        // incomplete.
        marsTerritoryCustmLabel.gameObject.SetActive(true);

        // Each key must hold text that int.Parse accepts. A missing key or non-integer text throws
        // a FormatException, which leaves the blocks already processed updated and the later
        // blocks and the label as they were. The && stops at the first level below 3, so the
        // remaining keys in a block are not parsed. Example: Level0 "4", Level1 "3", Level2 "2"
        // gives 4>=3, 3>=3, 2<3, so the else branch runs.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel2")) >= 3)
        {
            // Complete block: the three real entries are shown and their question-mark
            // placeholders are hidden below, so each slot ends with exactly one of its two objects
            // active.
            marsTeritoryNormalObject[0].SetActive(true);
            marsTeritoryNormalObject[1].SetActive(true);
            marsTeritoryNormalObject[2].SetActive(true);

            // Hiding the placeholders in the same branch keeps the two arrays index-aligned: slot
            // i of one array always has the opposite state to slot i of the other.
            marsTeritoryQuestionObject[0].SetActive(false);
            marsTeritoryQuestionObject[1].SetActive(false);
            marsTeritoryQuestionObject[2].SetActive(false);
        }
        else
        {
            // Incomplete block: the reverse pairing, with placeholders shown in place of the real
            // entries. Both branches set all six objects, so the result does not depend on what
            // was active before the call.
            marsTeritoryNormalObject[0].SetActive(false);
            marsTeritoryNormalObject[1].SetActive(false);
            marsTeritoryNormalObject[2].SetActive(false);

            marsTeritoryQuestionObject[0].SetActive(true);
            marsTeritoryQuestionObject[1].SetActive(true);
            marsTeritoryQuestionObject[2].SetActive(true);
        }

        // Second block: keys 3 to 5 drive slots 3 to 5. Example: Level3 "3", Level4 "5", Level5
        // "2" fails on the third test, so slots 3 to 5 show their question-mark objects.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel5")) >= 3)
        {
            marsTeritoryNormalObject[3].SetActive(true);
            marsTeritoryNormalObject[4].SetActive(true);
            marsTeritoryNormalObject[5].SetActive(true);

            marsTeritoryQuestionObject[3].SetActive(false);
            marsTeritoryQuestionObject[4].SetActive(false);
            marsTeritoryQuestionObject[5].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[3].SetActive(false);
            marsTeritoryNormalObject[4].SetActive(false);
            marsTeritoryNormalObject[5].SetActive(false);

            marsTeritoryQuestionObject[3].SetActive(true);
            marsTeritoryQuestionObject[4].SetActive(true);
            marsTeritoryQuestionObject[5].SetActive(true);
        }

        // Every block is tested on its own, with key index equal to slot index, so a complete
        // block is shown even when an earlier one is incomplete.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel8")) >= 3)
        {
            marsTeritoryNormalObject[6].SetActive(true);
            marsTeritoryNormalObject[7].SetActive(true);
            marsTeritoryNormalObject[8].SetActive(true);

            marsTeritoryQuestionObject[6].SetActive(false);
            marsTeritoryQuestionObject[7].SetActive(false);
            marsTeritoryQuestionObject[8].SetActive(false);
        }
        else
        {
            marsTeritoryNormalObject[6].SetActive(false);
            marsTeritoryNormalObject[7].SetActive(false);
            marsTeritoryNormalObject[8].SetActive(false);

            marsTeritoryQuestionObject[6].SetActive(true);
            marsTeritoryQuestionObject[7].SetActive(true);
            marsTeritoryQuestionObject[8].SetActive(true);
        }

        // Fourth block, keys and slots 9 to 11. The three parses run left to right and stop early,
        // as in the first block.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel11")) >= 3)
        {
            marsTeritoryNormalObject[9].SetActive(true);
            marsTeritoryNormalObject[10].SetActive(true);
            marsTeritoryNormalObject[11].SetActive(true);

            marsTeritoryQuestionObject[9].SetActive(false);
            marsTeritoryQuestionObject[10].SetActive(false);
            marsTeritoryQuestionObject[11].SetActive(false);
        }
        else {
            marsTeritoryNormalObject[9].SetActive(false);
            marsTeritoryNormalObject[10].SetActive(false);
            marsTeritoryNormalObject[11].SetActive(false);

            marsTeritoryQuestionObject[9].SetActive(true);
            marsTeritoryQuestionObject[10].SetActive(true);
            marsTeritoryQuestionObject[11].SetActive(true);
        }

        // Fifth block, keys and slots 12 to 14. Changing the block size means editing both the key
        // numbers and the array indices, because they are written out rather than computed.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel14")) >= 3)
        {
            marsTeritoryNormalObject[12].SetActive(true);
            marsTeritoryNormalObject[13].SetActive(true);
            marsTeritoryNormalObject[14].SetActive(true);

            marsTeritoryQuestionObject[12].SetActive(false);
            marsTeritoryQuestionObject[13].SetActive(false);
            marsTeritoryQuestionObject[14].SetActive(false);
        }
        else {
            marsTeritoryNormalObject[12].SetActive(false);
            marsTeritoryNormalObject[13].SetActive(false);
            marsTeritoryNormalObject[14].SetActive(false);

            marsTeritoryQuestionObject[12].SetActive(true);
            marsTeritoryQuestionObject[13].SetActive(true);
            marsTeritoryQuestionObject[14].SetActive(true);
        }

        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel17")) >= 3)
        {
            marsTeritoryNormalObject[15].SetActive(true);
            marsTeritoryNormalObject[16].SetActive(true);
            marsTeritoryNormalObject[17].SetActive(true);

            marsTeritoryQuestionObject[15].SetActive(false);
            marsTeritoryQuestionObject[16].SetActive(false);
            marsTeritoryQuestionObject[17].SetActive(false);
        }
        else {
            marsTeritoryNormalObject[15].SetActive(false);
            marsTeritoryNormalObject[16].SetActive(false);
            marsTeritoryNormalObject[17].SetActive(false);

            marsTeritoryQuestionObject[15].SetActive(true);
            marsTeritoryQuestionObject[16].SetActive(true);
            marsTeritoryQuestionObject[17].SetActive(true);
        }

        // Seventh block, slots 18 to 20. An exception from an earlier block's parse means this
        // block is never reached.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel20")) >= 3)
        {
            marsTeritoryNormalObject[18].SetActive(true);
            marsTeritoryNormalObject[19].SetActive(true);
            marsTeritoryNormalObject[20].SetActive(true);

            marsTeritoryQuestionObject[18].SetActive(false);
            marsTeritoryQuestionObject[19].SetActive(false);
            marsTeritoryQuestionObject[20].SetActive(false);
        }
        else {
            marsTeritoryNormalObject[18].SetActive(false);
            marsTeritoryNormalObject[19].SetActive(false);
            marsTeritoryNormalObject[20].SetActive(false);

            marsTeritoryQuestionObject[18].SetActive(true);
            marsTeritoryQuestionObject[19].SetActive(true);
            marsTeritoryQuestionObject[20].SetActive(true);
        }

        // Eighth block, slots 21 to 23, is the last one that toggles three slots in each array.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel23")) >= 3)
        {
            marsTeritoryNormalObject[21].SetActive(true);
            marsTeritoryNormalObject[22].SetActive(true);
            marsTeritoryNormalObject[23].SetActive(true);

            marsTeritoryQuestionObject[21].SetActive(false);
            marsTeritoryQuestionObject[22].SetActive(false);
            marsTeritoryQuestionObject[23].SetActive(false);
        }
        else {
            marsTeritoryNormalObject[21].SetActive(false);
            marsTeritoryNormalObject[22].SetActive(false);
            marsTeritoryNormalObject[23].SetActive(false);

            marsTeritoryQuestionObject[21].SetActive(true);
            marsTeritoryQuestionObject[22].SetActive(true);
            marsTeritoryQuestionObject[23].SetActive(true);
        }

        // Final block checks three keys, 24 to 26, but toggles only slots 24 and 25. Level26 acts
        // purely as an extra condition, and no slot 26 is touched in either array.
        if (int.Parse(PlayerPrefs.GetString("marsterritoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("marsterritoriesLevel26")) >= 3)
        {
            marsTeritoryNormalObject[24].SetActive(true);
            marsTeritoryNormalObject[25].SetActive(true);

            // Hides the label that was switched on at the top. This line runs only when levels 24,
            // 25 and 26 are all at least 3; the else branch leaves the label on.
            marsTerritoryCustmLabel.gameObject.SetActive(false);

            marsTeritoryQuestionObject[24].SetActive(false);
            marsTeritoryQuestionObject[25].SetActive(false);
        }
        else {
            // On failure only the two final slots flip back to placeholders, and the label keeps
            // the active state set at the start.
            marsTeritoryNormalObject[24].SetActive(false);
            marsTeritoryNormalObject[25].SetActive(false);

            marsTeritoryQuestionObject[24].SetActive(true);
            marsTeritoryQuestionObject[25].SetActive(true);
        }

    }

    /// <summary>
    /// Refreshes the reputation grid in nine blocks like the territory grid, but each block is
    /// gated by one stored level: the third key of its triple, marsreputationLevel2, 5, 8 and so on
    /// up to 26. Block k reads key 3k+2 and drives slots 3k to 3k+2 of marsReputationNormalObject
    /// and marsReputationQuestionObject, which must hold at least 26 elements. Keys such as 0, 1, 3
    /// and 4 are never read by this method.
    /// </summary>
    public void marscommonReputation()
    {
        // Shown first so that only the final block's result decides whether the label ends hidden.
        marsReputationCustmLabel.gameObject.SetActive(true);

        // Example: marsreputationLevel2 = "3" passes 3>=3, so slots 0 to 2 show their normal
        // objects; "2" would show the three question-mark objects instead. As with territories,
        // the key must hold integer text, or int.Parse throws and the remaining blocks are
        // skipped.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel2")) >= 3)
        {
            marsReputationNormalObject[0].SetActive(true);
            marsReputationNormalObject[1].SetActive(true);
            marsReputationNormalObject[2].SetActive(true);

            marsReputationQuestionObject[0].SetActive(false);
            marsReputationQuestionObject[1].SetActive(false);
            marsReputationQuestionObject[2].SetActive(false);
        }
        else {
            // Fallback for a level under 3. Both branches set all six objects, so repeated calls
            // always reflect the stored levels.
            marsReputationNormalObject[0].SetActive(false);
            marsReputationNormalObject[1].SetActive(false);
            marsReputationNormalObject[2].SetActive(false);

            marsReputationQuestionObject[0].SetActive(true);
            marsReputationQuestionObject[1].SetActive(true);
            marsReputationQuestionObject[2].SetActive(true);
        }

        // Key 5 gates slots 3 to 5: the gate key is two above the block's first slot.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel5")) >= 3)
        {
            marsReputationNormalObject[3].SetActive(true);
            marsReputationNormalObject[4].SetActive(true);
            marsReputationNormalObject[5].SetActive(true);

            marsReputationQuestionObject[3].SetActive(false);
            marsReputationQuestionObject[4].SetActive(false);
            marsReputationQuestionObject[5].SetActive(false);
        }
        else {
            marsReputationNormalObject[3].SetActive(false);
            marsReputationNormalObject[4].SetActive(false);
            marsReputationNormalObject[5].SetActive(false);

            marsReputationQuestionObject[3].SetActive(true);
            marsReputationQuestionObject[4].SetActive(true);
            marsReputationQuestionObject[5].SetActive(true);
        }

        // Key 8 gates slots 6 to 8, so the values stored for keys 6 and 7 have no effect on this
        // grid.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel8")) >= 3)
        {
            marsReputationNormalObject[6].SetActive(true);
            marsReputationNormalObject[7].SetActive(true);
            marsReputationNormalObject[8].SetActive(true);

            marsReputationQuestionObject[6].SetActive(false);
            marsReputationQuestionObject[7].SetActive(false);
            marsReputationQuestionObject[8].SetActive(false);
        }
        else
        {
            marsReputationNormalObject[6].SetActive(false);
            marsReputationNormalObject[7].SetActive(false);
            marsReputationNormalObject[8].SetActive(false);

            marsReputationQuestionObject[6].SetActive(true);
            marsReputationQuestionObject[7].SetActive(true);
            marsReputationQuestionObject[8].SetActive(true);
        }

        // Block gated by Level11 covers slots 9 to 11. Like every block here, it is independent of
        // the others.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel11")) >= 3)
        {
            marsReputationNormalObject[9].SetActive(true);
            marsReputationNormalObject[10].SetActive(true);
            marsReputationNormalObject[11].SetActive(true);

            marsReputationQuestionObject[9].SetActive(false);
            marsReputationQuestionObject[10].SetActive(false);
            marsReputationQuestionObject[11].SetActive(false);
        }
        else
        {
            marsReputationNormalObject[9].SetActive(false);
            marsReputationNormalObject[10].SetActive(false);
            marsReputationNormalObject[11].SetActive(false);

            marsReputationQuestionObject[9].SetActive(true);
            marsReputationQuestionObject[10].SetActive(true);
            marsReputationQuestionObject[11].SetActive(true);
        }

        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel14")) >= 3)
        {
            marsReputationNormalObject[12].SetActive(true);
            marsReputationNormalObject[13].SetActive(true);
            marsReputationNormalObject[14].SetActive(true);

            marsReputationQuestionObject[12].SetActive(false);
            marsReputationQuestionObject[13].SetActive(false);
            marsReputationQuestionObject[14].SetActive(false);
        }
        else
        {
            marsReputationNormalObject[12].SetActive(false);
            marsReputationNormalObject[13].SetActive(false);
            marsReputationNormalObject[14].SetActive(false);

            marsReputationQuestionObject[12].SetActive(true);
            marsReputationQuestionObject[13].SetActive(true);
            marsReputationQuestionObject[14].SetActive(true);
        }

        // Level17 gates slots 15 to 17. Only its own value matters, whatever the neighbouring keys
        // hold.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel17")) >= 3)
        {
            marsReputationNormalObject[15].SetActive(true);
            marsReputationNormalObject[16].SetActive(true);
            marsReputationNormalObject[17].SetActive(true);

            marsReputationQuestionObject[15].SetActive(false);
            marsReputationQuestionObject[16].SetActive(false);
            marsReputationQuestionObject[17].SetActive(false);
        }
        else {
            marsReputationNormalObject[15].SetActive(false);
            marsReputationNormalObject[16].SetActive(false);
            marsReputationNormalObject[17].SetActive(false);

            marsReputationQuestionObject[15].SetActive(true);
            marsReputationQuestionObject[16].SetActive(true);
            marsReputationQuestionObject[17].SetActive(true);
        }

        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel20")) >= 3)
        {
            marsReputationNormalObject[18].SetActive(true);
            marsReputationNormalObject[19].SetActive(true);
            marsReputationNormalObject[20].SetActive(true);

            marsReputationQuestionObject[18].SetActive(false);
            marsReputationQuestionObject[19].SetActive(false);
            marsReputationQuestionObject[20].SetActive(false);
        }
        else {
            marsReputationNormalObject[18].SetActive(false);
            marsReputationNormalObject[19].SetActive(false);
            marsReputationNormalObject[20].SetActive(false);

            marsReputationQuestionObject[18].SetActive(true);
            marsReputationQuestionObject[19].SetActive(true);
            marsReputationQuestionObject[20].SetActive(true);
        }

        // Level23 gates slots 21 to 23, the last block of three in each array.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel23")) >= 3)
        {
            marsReputationNormalObject[21].SetActive(true);
            marsReputationNormalObject[22].SetActive(true);
            marsReputationNormalObject[23].SetActive(true);

            marsReputationQuestionObject[21].SetActive(false);
            marsReputationQuestionObject[22].SetActive(false);
            marsReputationQuestionObject[23].SetActive(false);
        }
        else
        {
            marsReputationNormalObject[21].SetActive(false);
            marsReputationNormalObject[22].SetActive(false);
            marsReputationNormalObject[23].SetActive(false);

            marsReputationQuestionObject[21].SetActive(true);
            marsReputationQuestionObject[22].SetActive(true);
            marsReputationQuestionObject[23].SetActive(true);
        }

        // Last block: the gate is key 26, only slots 24 and 25 are set, and the label is hidden
        // inside the success branch.
        if (int.Parse(PlayerPrefs.GetString("marsreputationLevel26")) >= 3)
        {
            marsReputationNormalObject[24].SetActive(true);
            marsReputationNormalObject[25].SetActive(true);

            marsReputationQuestionObject[24].SetActive(false);
            marsReputationQuestionObject[25].SetActive(false);

            // Reached only when marsreputationLevel26 is at least 3. With a lower value the label
            // stays on from the top of the method, whatever the other blocks show.
            marsReputationCustmLabel.gameObject.SetActive(false);
        }
        else {
            marsReputationNormalObject[24].SetActive(false);
            marsReputationNormalObject[25].SetActive(false);

            marsReputationQuestionObject[24].SetActive(true);
            marsReputationQuestionObject[25].SetActive(true);
        }
    }

    /// <summary>
    /// Refreshes the operations grid, which, unlike the other two, is skipped entirely unless an
    /// integer flag is set. When unlocked, it reads marsoperationsLevel0 to marsoperationsLevel27
    /// in seven blocks of four. Block k needs keys 4k to 4k+3 all at least 3 and drives the slots
    /// with the same indices. marsOperationsNormalObject must hold at least 25 elements and
    /// marsOperationsQuestionObject at least 24.
    /// </summary>
    public void marscommonOperations()
    {
        // GetInt returns 0 for a missing key, so a flag that was never set counts as locked. Only
        // the exact value 1 enters this branch; any other value, such as 2, goes to the else.
        if (PlayerPrefs.GetInt("marsoperationsunlock") == 1) {

            // The label goes on only inside the unlocked branch, and the last block may turn it
            // off again.
            marsOperationsCustmLabel.gameObject.SetActive(true);

            // Four keys per block here rather than three. Example: Level0 "3", Level1 "3", Level2
            // "9", Level3 "3" all pass, so slots 0 to 3 show normal objects and hide question
            // marks. A missing or non-integer key throws from int.Parse before anything in the
            // block changes.
            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel3")) >= 3)
            {
                marsOperationsNormalObject[0].SetActive(true);
                marsOperationsNormalObject[1].SetActive(true);
                marsOperationsNormalObject[2].SetActive(true);
                marsOperationsNormalObject[3].SetActive(true);

                marsOperationsQuestionObject[0].SetActive(false);
                marsOperationsQuestionObject[1].SetActive(false);
                marsOperationsQuestionObject[2].SetActive(false);
                marsOperationsQuestionObject[3].SetActive(false);
            }
            else
            {
                // Failure branch sets all eight objects of the block, mirroring the success
                // branch, so no slot keeps a stale state.
                marsOperationsNormalObject[0].SetActive(false);
                marsOperationsNormalObject[1].SetActive(false);
                marsOperationsNormalObject[2].SetActive(false);
                marsOperationsNormalObject[3].SetActive(false);

                marsOperationsQuestionObject[0].SetActive(true);
                marsOperationsQuestionObject[1].SetActive(true);
                marsOperationsQuestionObject[2].SetActive(true);
                marsOperationsQuestionObject[3].SetActive(true);
            }

            // Block for keys and slots 4 to 7. It is evaluated even when the first block failed.
            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel7")) >= 3)
            {
                marsOperationsNormalObject[4].SetActive(true);
                marsOperationsNormalObject[5].SetActive(true);
                marsOperationsNormalObject[6].SetActive(true);
                marsOperationsNormalObject[7].SetActive(true);

                marsOperationsQuestionObject[4].SetActive(false);
                marsOperationsQuestionObject[5].SetActive(false);
                marsOperationsQuestionObject[6].SetActive(false);
                marsOperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                marsOperationsNormalObject[4].SetActive(false);
                marsOperationsNormalObject[5].SetActive(false);
                marsOperationsNormalObject[6].SetActive(false);
                marsOperationsNormalObject[7].SetActive(false);

                marsOperationsQuestionObject[4].SetActive(true);
                marsOperationsQuestionObject[5].SetActive(true);
                marsOperationsQuestionObject[6].SetActive(true);
                marsOperationsQuestionObject[7].SetActive(true);
            }

            // Third block, keys and slots 8 to 11. A single key under 3 keeps all four slots on
            // their placeholders.
            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel11")) >= 3)
            {
                marsOperationsNormalObject[8].SetActive(true);
                marsOperationsNormalObject[9].SetActive(true);
                marsOperationsNormalObject[10].SetActive(true);
                marsOperationsNormalObject[11].SetActive(true);

                marsOperationsQuestionObject[8].SetActive(false);
                marsOperationsQuestionObject[9].SetActive(false);
                marsOperationsQuestionObject[10].SetActive(false);
                marsOperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                marsOperationsNormalObject[8].SetActive(false);
                marsOperationsNormalObject[9].SetActive(false);
                marsOperationsNormalObject[10].SetActive(false);
                marsOperationsNormalObject[11].SetActive(false);

                marsOperationsQuestionObject[8].SetActive(true);
                marsOperationsQuestionObject[9].SetActive(true);
                marsOperationsQuestionObject[10].SetActive(true);
                marsOperationsQuestionObject[11].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel15")) >= 3)
            {
                marsOperationsNormalObject[12].SetActive(true);
                marsOperationsNormalObject[13].SetActive(true);
                marsOperationsNormalObject[14].SetActive(true);
                marsOperationsNormalObject[15].SetActive(true);

                marsOperationsQuestionObject[12].SetActive(false);
                marsOperationsQuestionObject[13].SetActive(false);
                marsOperationsQuestionObject[14].SetActive(false);
                marsOperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                marsOperationsNormalObject[12].SetActive(false);
                marsOperationsNormalObject[13].SetActive(false);
                marsOperationsNormalObject[14].SetActive(false);
                marsOperationsNormalObject[15].SetActive(false);

                marsOperationsQuestionObject[12].SetActive(true);
                marsOperationsQuestionObject[13].SetActive(true);
                marsOperationsQuestionObject[14].SetActive(true);
                marsOperationsQuestionObject[15].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel19")) >= 3)
            {
                marsOperationsNormalObject[16].SetActive(true);
                marsOperationsNormalObject[17].SetActive(true);
                marsOperationsNormalObject[18].SetActive(true);
                marsOperationsNormalObject[19].SetActive(true);

                marsOperationsQuestionObject[16].SetActive(false);
                marsOperationsQuestionObject[17].SetActive(false);
                marsOperationsQuestionObject[18].SetActive(false);
                marsOperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                marsOperationsNormalObject[16].SetActive(false);
                marsOperationsNormalObject[17].SetActive(false);
                marsOperationsNormalObject[18].SetActive(false);
                marsOperationsNormalObject[19].SetActive(false);

                marsOperationsQuestionObject[16].SetActive(true);
                marsOperationsQuestionObject[17].SetActive(true);
                marsOperationsQuestionObject[18].SetActive(true);
                marsOperationsQuestionObject[19].SetActive(true);
            }

            // Sixth block, slots 20 to 23, is the last full block of four in both arrays.
            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel23")) >= 3)
            {
                marsOperationsNormalObject[20].SetActive(true);
                marsOperationsNormalObject[21].SetActive(true);
                marsOperationsNormalObject[22].SetActive(true);
                marsOperationsNormalObject[23].SetActive(true);

                marsOperationsQuestionObject[20].SetActive(false);
                marsOperationsQuestionObject[21].SetActive(false);
                marsOperationsQuestionObject[22].SetActive(false);
                marsOperationsQuestionObject[23].SetActive(false);
            }
            else
            {

                // Same reverse pairing as the earlier blocks: real entries hidden, placeholders
                // shown.
                marsOperationsNormalObject[20].SetActive(false);
                marsOperationsNormalObject[21].SetActive(false);
                marsOperationsNormalObject[22].SetActive(false);
                marsOperationsNormalObject[23].SetActive(false);

                marsOperationsQuestionObject[20].SetActive(true);
                marsOperationsQuestionObject[21].SetActive(true);
                marsOperationsQuestionObject[22].SetActive(true);
                marsOperationsQuestionObject[23].SetActive(true);
            }

            // Final block tests four keys, 24 to 27, but sets only normal slot 24 and no
            // question-mark object. The question-mark array is left untouched from index 24 on.
            if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel27")) >= 3)
            {
                // Keys 25 to 27 are conditions only; no slot of their own is toggled here.
                marsOperationsNormalObject[24].SetActive(true);

                // Hides the label only when levels 24 to 27 all pass. Otherwise it stays on from
                // the start of the unlocked branch.
                marsOperationsCustmLabel.gameObject.SetActive(false);
            }
            else {

                // Only the single normal object is hidden; this method shows no placeholder in its
                // place.
                marsOperationsNormalObject[24].SetActive(false);
            }
           
        }
        else
        {
            // Locked path: the label is hidden and no slot in either operations array is touched,
            // so those objects keep whatever state they had before the call.
            marsOperationsCustmLabel.gameObject.SetActive(false);
        }

    }
}
