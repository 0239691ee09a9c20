/*
 * Turns saved player progress into on-screen state for the game manager. One method converts the
 * "levelindicate" progress string into a horizontal scale for levelIndicator. The other switches
 * on reward props according to the highest unlocked stage. Both read numbered PlayerPrefs flags,
 * so what they show depends on which keys other code has set to 1 before they run. The progress
 * method walks stages upward and stops at the first stage whose two flags are both 1; only its
 * stage-30 branch writes back, resetting progress and raising "gamelevel" once the bar reaches
 * 375. The prop method walks downward, so the highest flagged stage decides how many props appear.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each stage branch computes floor(levelindicate × 375 / divisor) and uses it as the x scale,
    /// so progress equal to the divisor gives exactly 375. The divisor therefore sets how much
    /// stored progress one stage needs. If no stage has both flags at 1 (GetInt returns 0 for
    /// missing keys), the method changes nothing.
    /// </summary>
    void levelCalucation()
    {
        // Stage 1 needs both its "maincurrent" and "mainonlyone" flags. Because this is an else-if
        // chain, a lower stage with both flags set shadows every higher one.
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 && PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // Progress is stored as a decimal string so it can exceed any built-in integer type.
            // BigInteger.Parse throws if the stored string is not an integer, so whatever writes
            // "levelindicate" must store digits only. Multiplying before dividing keeps precision
            // that dividing first would lose.
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Integer division truncates. With levelindicate "5000", 5000 × 375 = 1,875,000 and
            // 1,875,000 / 10000 = 187, so the bar scale is 187; at "10000" it reaches exactly 375.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("10000"));

            // Going through a string converts the BigInteger to int. int.Parse throws an
            // OverflowException if progress runs so far past the divisor that the quotient leaves
            // int range. Only x is scaled; y and z stay 1.
            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The divisor grows with the stage, so the same stored progress fills less of the bar.
            // Here 70000 × 375 / 70000 = 375, while the stage-1 amount of 10000 gives only
            // 3,750,000 / 70000 = 53.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("70000"));
           
            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
           

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Stage 3 needs 560000 progress for a scale of 375. None of the branches below stage
            // 30 resets progress or advances "gamelevel", so in these stages the scale keeps
            // growing past 375 if progress does.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("560000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
           
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("4480000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("35840000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("286720000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // This divisor is already larger than int.MaxValue; BigInteger handles it the same way
            // as the small ones, but the quotient must still fit in int for the scale.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("2293760000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("18350080000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("146800640000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("1174405120000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("9395240960000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("75161927680000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("601295421440000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("4810363371520000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The divisor still fits in a long here, but progress × 375 can exceed long for large
            // progress, and BigInteger keeps that product exact.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("38482906972160000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("307863255777280000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {

            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("2462906046218240000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }

        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // From this stage on the divisor is larger than ulong.MaxValue, so no built-in integer
            // type could hold it. Progress below about 5.25 × 10^16 (19703248369745920000 / 375)
            // still yields a scale of 0.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("19703248369745920000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
         
        }
       
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        { 
          
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("157625986957967360000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
       
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        { 
         
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // At stage 20 the bar reaches 375 once progress equals 1261007895663738880000; half of
            // that gives 187.5, truncated to 187.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("1261007895663738880000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("10088063165309911040000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("80704505322479288320000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
           
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("92233720368547758070000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("737869762948382064560000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
          
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("5902958103587056516480000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("47223664828696452131840000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("377789318629571617064720000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
          
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("3022314549036572936437760000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
            
         }
         else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        { 
            
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("24178516392292583491502080000"));

            levelIndicator.transform.localScale = new Vector3(int.Parse(currentnumber.ToString()), 1, 1);
           
         }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            BigInteger levelcurrent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The last stage uses a divisor of 10^36, so a full bar of 375 needs progress of at
            // least 10^36. For example, progress of 2 × 10^35 gives 7.5 × 10^37 / 10^36 = 75.
            BigInteger currentnumber = BigInteger.Divide(levelcurrent, BigInteger.Parse("1000000000000000000000000000000000000"));


            // Only this final stage checks for a full bar. Once the quotient reaches 375, the
            // progress is spent and turned into one game level.
            if (currentnumber >= 375)
            {
                // Resetting the stored string to "0" restarts the bar. This method leaves the
                // stage-30 flags as they are, so the next call lands in this branch again and
                // counts from zero.
                PlayerPrefs.SetString("levelindicate", "0");
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);

                // "gamelevel" reads as 0 if never set, so the first completion stores 1. Exactly
                // one level is added per call, even if progress was many times the threshold,
                // because the surplus is discarded by the reset above.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                // The label shows the freshly stored value, read back from PlayerPrefs.
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

                currentnumber = 0;
            }
            else
            {
                // Below the threshold the bar simply follows progress, with the same int
                // conversion as the other stages; quotients 0 to 374 reach here.
                levelIndicator.transform.localScale = new Vector3((int.Parse(currentnumber.ToString())), 1, 1);
            }
        }
    }
    /// <summary>
    /// Unlocks reward props by index. The highest stage whose "currentlevelN" flag is 1 decides a
    /// count N; the first N entries of activateobjects are shown and the matching
    /// customizePropsUnlockLabel entries are hidden. These keys differ from the "maincurrentlevelN"
    /// pairs read by levelCalucation. Entries beyond N are not touched, so this method never
    /// deactivates a prop that is already shown.
    /// </summary>
    void earthPropObjects()
    {
        // Flags are checked from the top down, so a player with several stage flags set gets the
        // largest count; stage 30 unlocks 22 props.
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            // Indexes 0 to 21 must exist in both arrays, or this loop throws
            // IndexOutOfRangeException. The two arrays are used in step, index for index.
            for (int i = 0; i < 22; i++)
            {
                // The prop is shown and its unlock label hidden at the same index, so a prop
                // turned on here never keeps its label showing.
                activateobjects[i].SetActive(true);
                // Each label is a component, so its GameObject is what gets deactivated.
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            for (int i = 0; i < 21; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            for (int i = 0; i < 20; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            for (int i = 0; i < 19; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            for (int i = 0; i < 18; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            // Stages 22 to 25 all unlock 17 props, so advancing through them adds nothing here;
            // the next prop comes at stage 26.
            for (int i = 0; i < 17; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            for (int i = 0; i < 17; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            for (int i = 0; i < 17; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            for (int i = 0; i < 17; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            // Stage 21 unlocks 16 props. For example, with only currentlevel21 and currentlevel3
            // set to 1, this branch wins and indexes 0 to 15 are shown.
            for (int i = 0; i < 16; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            for (int i = 0; i < 15; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            for (int i = 0; i < 14; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            for (int i = 0; i < 13; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            for (int i = 0; i < 12; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            // Stages 14 to 17 share a count of 12, another run where the stage rises but the
            // number of props does not.
            for (int i = 0; i < 12; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            for (int i = 0; i < 12; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            for (int i = 0; i < 12; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            for (int i = 0; i < 11; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            for (int i = 0; i < 10; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            for (int i = 0; i < 9; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            for (int i = 0; i < 8; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            // Stages 7 to 9 all unlock 7 props.
            for (int i = 0; i < 7; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            for (int i = 0; i < 7; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            for (int i = 0; i < 7; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            for (int i = 0; i < 6; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            // Below stage 7 the count equals the stage number, one prop per stage.
            for (int i = 0; i < 5; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            for (int i = 0; i < 4; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            for (int i = 0; i < 3; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            for (int i = 0; i < 2; i++)
            {
                activateobjects[i].SetActive(true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {

            // The single-prop case indexes directly instead of looping, with the same effect as a
            // loop with a count of 1. With no stage flag set, the method shows nothing.
            activateobjects[0].SetActive(true);
            customizePropsUnlockLabel[0].gameObject.SetActive(false);

        }
    }
}
