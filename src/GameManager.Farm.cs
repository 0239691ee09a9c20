/*
 * Runs the farm popups for two parallel economies, the base one and a copy whose keys and fields
 * start with "mars", and handles the rewarded-ad result for the mars customize popup. All farm
 * state lives in PlayerPrefs: earned value, total capacity, hours, game score and level indicator
 * are stored as decimal strings, parsed to BigInteger for arithmetic and written back as strings.
 * Opening a farm checks that no other panel is showing, scales a progress bar from earned against
 * capacity, caps earned at capacity and shows a notification when full. Collecting adds earned
 * plus an optional percentage bonus to both score and level progress, runs the level
 * recalculations, then zeroes the earned value and the farm timer and redraws the label. The ad
 * handler unlocks one more mars level per finished ad, checking a chain of 29 flags in order.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;
using P31.RestKit;

public partial class GameManager : MonoBehaviour
{

/// <summary>
/// Receives the Unity Ads ShowResult for the mars customize ad. Only Finished grants a reward.
/// Skipped resets the ad buffer timer without a reward. Failed only logs and leaves every flag and
/// timer unchanged.
/// </summary>
private void marsHandleCustomizeShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                
                Debug.Log("Video completed.");
                
               
                // The chain checks marstempCustBtn0 through marstempCustBtn28 in order and acts
                // only on the first flag still at 0, so each finished ad unlocks exactly one
                // level. Btn0 unlocks marscurrentlevel2 and BtnN unlocks marscurrentlevel(N+2), up
                // to marscurrentlevel30. For example, if Btn0 and Btn1 are 1 and Btn2 is 0, this
                // run sets marscurrentlevel4 and Btn2 to 1. Once all 29 flags are 1, no branch
                // matches, but the popup and cleanup steps below still run.
                if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn0") == 0){
                  
                // Every branch does the same four writes: clear marscustomizeShowAdBtn, set its
                // level flag, and restart marscdt4 at a counter value of 3600 with its timer
                // active. The branches differ only in which level key and which tempCustBtn key
                // they touch.
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel2",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                // Setting this flag last is what moves the next finished ad on to the following
                // branch. If it were left out, every ad would unlock the same level again.
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn0",1);

                    
                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn1") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel3",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn1",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn2") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel4",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn2",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn3") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel5",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn3",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn4") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel6",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn4",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn5") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel7",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn5",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn6") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel8",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn6",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn7") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel9",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn7",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn8") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel10",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn8",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn9") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel11",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn9",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn10") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel12",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn10",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn11") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel13",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn11",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn12") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel14",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn12",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn13") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel15",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn13",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn14") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel16",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn14",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn15") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel17",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn15",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn16") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel18",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn16",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn17") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel19",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn17",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn18") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel20",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn18",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn19") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel21",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn19",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn20") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel22",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn20",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn21") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel23",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn21",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn22") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel24",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn22",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn23") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel25",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn23",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn24") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel26",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn24",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn25") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel27",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn25",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn26") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel28",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn26",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn27") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel29",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn27",1);

                }else if (UnityEngine.PlayerPrefs.GetInt("marstempCustBtn28") == 0){
                UnityEngine.PlayerPrefs.SetInt("marscustomizeShowAdBtn",0);
                UnityEngine.PlayerPrefs.SetInt("marscurrentlevel30",1);
                marscdt4.counterValue = 3600;
                marscdt4.activatetimer = true;
                UnityEngine.PlayerPrefs.SetInt("marstempCustBtn28",1);

                }


                 // Hides every ad-offer object before the popup is shown. This happens even when
                 // no branch above matched.
                 for(int i =0;i<marscustomizeShowAdObjects.Length;i++)
                 {
                    marscustomizeShowAdObjects[i].SetActive(false);
                 }
               
                marscustomizePopup.SetActive(true);

              

                // Clears the ad buffer timer after a finished ad, as the Skipped case also does.
                // marsPropObjects then runs after the new level flags have been written to
                // PlayerPrefs.
                marsadBufferTimer = 0;
                marsPropObjects();

               
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                marsadBufferTimer = 0;
                break;
            // A failed show keeps marsadBufferTimer as it was, unlike Finished and Skipped.
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }


    /// <summary>
    /// Hides the popup first, then hands off to marsCustomizeClose for the rest of the closing
    /// work.
    /// </summary>
    public void marscustomizePopupClose(){
        
        marscustomizePopup.SetActive(false);

        marsCustomizeClose();
    }


/*Button Clicks Start*/

public void FarmClick()
{

// The farm opens only when none of the listed panels, popups or tutorials is active. The farm
// panel itself is in the list, so a second click while it is open does nothing.
if((!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf
        && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
        && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf  && !tutorial2.activeSelf  && !tutoria3.activeSelf
         && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf
        && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf))
{

farm.SetActive(true);

// Both total capacity and total hours must be above zero before the bar and notification are
// updated. Otherwise the panel opens with whatever they last showed.
if(BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))>BigInteger.Parse("0"))
{
if(BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))>BigInteger.Parse("0"))
   
    {
      // Bar width = earned × 125 / capacity, with BigInteger integer division, so 125 means full.
      // Example: earned 30, capacity 100 gives 3750 / 100 = 37.
      BigInteger earnnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse("125"));
        BigInteger FinalIndicator = BigInteger.Divide(earnnumber,BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));

        // The quotient is turned into an int through its string form and used as the x scale. y
        // and z stay at 1.
        farmindicator.transform.localScale = new Vector3((int.Parse(FinalIndicator.ToString())),1f,1f);

        // When earned has reached or passed capacity, the bar is pinned at full width. This
        // overrides the scale just set, which could have been above 125.
        if(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))>= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {
                   farmindicator.transform.localScale = new Vector3(125f,1f,1f);

                    // Clamps the stored earned value down to capacity, so a later collect pays out
                    // at most the capacity. Example: earned 130, capacity 100 is stored back as
                    // 100.
                    PlayerPrefs.SetString("earnedvalue",PlayerPrefs.GetString("totalcapacity"));
                   
         
                         // The label suffix follows bongBarValue1: 4 shows "+ 20 %", 3 shows 15, 2
                         // shows 10, 1 shows 5, and any other value shows no suffix. In FarmClick
                         // the label is only redrawn in this full-capacity branch.
                         if(PlayerPrefs.GetInt("bongBarValue1")==4)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % " ;
                        }
                        else if(PlayerPrefs.GetInt("bongBarValue1")==3)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
                        }
                        else if(PlayerPrefs.GetInt("bongBarValue1")==2)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
                        }
                        else if(PlayerPrefs.GetInt("bongBarValue1")==1)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
                        }
                        else
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) ;
                        }



           

           // The notification shows only when the farm is full. The else branch hides it while
           // earned is below capacity.
           farmNotification.SetActive(true);

        }
        else
        {
            farmNotification.SetActive(false);
        }
    }
}
}
}



/// <summary>
/// Only hides the farm panel. Earned value and timers are left as they are.
/// </summary>
public void FarmClose()
{
farm.SetActive(false);
}
/// <summary>
/// Closes the farm and opens the Operations view through its own click handler, which applies its
/// own checks.
/// </summary>
public void increaseFarmClick()
{
farm.SetActive(false);
OperationsClick();
}
/// <summary>
/// Pays out the farm. It does not check capacity or whether the panel was open, so with earned at 0
/// it adds nothing to score but still resets the timer and label.
/// </summary>
public void collectFarmClick()
{
farm.SetActive(false);

BigInteger mynumber1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
BigInteger mynumber2 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

// The bonus applies only when bongBarValue1 is above zero. It equals earned × bongPercentageValue1
// / 100, truncated. Example: earned 250 at 15 gives 3750 / 100 = 37.
if(PlayerPrefs.GetInt("bongBarValue1")>0)
{  BigInteger bongfarmnumber3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse(""+PlayerPrefs.GetInt("bongPercentageValue1")));
    // collectFarmmynumber3 is a class field shared with the mars collect method. Each collect
    // overwrites it in both branches before using it, so no stale value carries over.
    collectFarmmynumber3 = BigInteger.Divide(bongfarmnumber3,BigInteger.Parse("100"));
}
else
{
    collectFarmmynumber3 = BigInteger.Zero;
}

// New score = old score + earned + bonus. With the numbers above and a score of 1000, that is 1000
// + 250 + 37 = 1287.
BigInteger TotalScore = mynumber1 + mynumber2 + collectFarmmynumber3;
PlayerPrefs.SetString("gamescore", ""+TotalScore); 

gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");

// earnedvalue has not been reset yet, so this reads the same amount that was just added to the
// score.
BigInteger mynumber3 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
BigInteger mynumber4 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));

// The same earned-plus-bonus amount is added to the level indicator and saved before both level
// calculations run, so they work from the updated totals.
BigInteger TotalLevelValue = mynumber3 + mynumber4 + collectFarmmynumber3;
PlayerPrefs.SetString("levelindicate", ""+TotalLevelValue); 


commonlevelCalucation();


levelCalucation();

// The reset comes only after earned has been read for both the score and the level. Moving these
// lines earlier would pay out zero. The cdt counter, farmtime and earnedvalue all restart from 0.
cdt.counterValue = 0;

PlayerPrefs.SetInt("farmtime", 0);

PlayerPrefs.SetString("earnedvalue","0");

// Redraws the capacity label with earned now at 0. The suffix is chosen by bongBarValue1 in the
// same way as in FarmClick.
if(PlayerPrefs.GetInt("bongBarValue1")==4)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % " ;
                        }
                        else if(PlayerPrefs.GetInt("bongBarValue1")==3)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
                        }
                        else if(PlayerPrefs.GetInt("bongBarValue1")==2)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
                        }
                        else if(PlayerPrefs.GetInt("bongBarValue1")==1)
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
                        }
                        else
                        {
                            farmTotalCapacity.text ="$ "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) ;
                        }


}

//Mars Farm Start

public void marsFarmClick()
{

// Mars version of the open guard, with its own list of mars panels plus the exchange popups and
// the shared QuitApplication panel. It also blocks reopening while marsfarm is already active.
if((!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf
        && !marsstore.activeSelf && !marsClaimGift.activeSelf && !marscommonPopUp.activeSelf && !marsMagicBallPopUp.activeSelf
        && !marsfarmUnlockpopup.activeSelf && !QuitApplication.activeSelf && !marsbongPrestiage.activeSelf && !marspresstigePopUP.activeSelf && !ExchangeObject.activeSelf
        && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf))
{

marsfarm.SetActive(true);

// Same gate as the base farm: both marstotalcapacity and marstotalhrs must be positive before
// anything below runs.
if(BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity"))>BigInteger.Parse("0"))
{
if(BigInteger.Parse(PlayerPrefs.GetString("marstotalhrs"))>BigInteger.Parse("0"))
   
    {
      // Bar width = marsearnedvalue × 125 / marstotalcapacity, truncated. Example: earned 80 of
      // 200 gives 10000 / 200 = 50.
      BigInteger earnnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")),BigInteger.Parse("125"));
        BigInteger FinalIndicator = BigInteger.Divide(earnnumber,BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")));

        marsfarmindicator.transform.localScale = new Vector3((int.Parse(FinalIndicator.ToString())),1f,1f);

        // At or above capacity, the bar is set to full width and the stored mars earned value is
        // clamped down to capacity.
        if(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue"))>= BigInteger.Parse(PlayerPrefs.GetString("marstotalcapacity")))
        {
            marsfarmindicator.transform.localScale = new Vector3(125f,1f,1f);

            PlayerPrefs.SetString("marsearnedvalue",PlayerPrefs.GetString("marstotalcapacity"));

              // Same suffix mapping as the base farm, but read from marsbongBarValue1 and written
              // with an "M " prefix instead of "$ ".
              if(PlayerPrefs.GetInt("marsbongBarValue1")==4)
               {
                    marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % " ;
               }
               else if(PlayerPrefs.GetInt("marsbongBarValue1")==3)
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % " ;
               }
               else if(PlayerPrefs.GetInt("marsbongBarValue1")==2)
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % " ;
               }
               else if(PlayerPrefs.GetInt("marsbongBarValue1")==1)
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % " ;
               }
               else
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) ;
               }
                   

                   // The mars notification shows only when full and is hidden otherwise.
                   marsfarmNotification.SetActive(true);

        }
        else
        {
            marsfarmNotification.SetActive(false);
        }
    }
}
}
}


public void marsFarmClose()
{
marsfarm.SetActive(false);
}

/// <summary>
/// Closes the mars farm and opens the mars Operations view.
/// </summary>
public void marsincreaseFarmClick()
{
marsfarm.SetActive(false);
marsOperationsClick();
}

/// <summary>
/// Mars payout, step for step the same as collectFarmClick, but using the mars keys, the marscdt
/// timer and the mars level calculations.
/// </summary>
public void marscollectFarmClick()
{
marsfarm.SetActive(false);

BigInteger mynumber1 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
BigInteger mynumber2 = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue"));

// Bonus = marsearnedvalue × marsbongPercentageValue1 / 100 when marsbongBarValue1 is above zero,
// otherwise zero. It is stored in the same shared collectFarmmynumber3 field.
if(PlayerPrefs.GetInt("marsbongBarValue1")>0)
{  BigInteger marsbongfarmnumber3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue")),BigInteger.Parse(""+PlayerPrefs.GetInt("marsbongPercentageValue1")));
    collectFarmmynumber3 = BigInteger.Divide(marsbongfarmnumber3,BigInteger.Parse("100"));
}
else
{
    collectFarmmynumber3 = BigInteger.Zero;
}

BigInteger TotalScore = mynumber1 + mynumber2 + collectFarmmynumber3;
PlayerPrefs.SetString("marsgamescore", ""+TotalScore); 

marsgameScoreLabel.text = "M "+PlayerPrefs.GetString("marsgamescore");

BigInteger mynumber3 = BigInteger.Parse(PlayerPrefs.GetString("marsearnedvalue"));
BigInteger mynumber4 = BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate"));

// The mars level indicator gains the same earned-plus-bonus amount as the mars score. This runs
// before marscommonlevelCalucation and marslevelCalucation read it.
BigInteger TotalLevelValue = mynumber3 + mynumber4+ collectFarmmynumber3;
PlayerPrefs.SetString("marslevelindicate", ""+TotalLevelValue); 


marscommonlevelCalucation();


marslevelCalucation();

// Timer, farm time and earned value are reset only after both totals have been saved, so the
// payout is not lost.
marscdt.counterValue = 0;

PlayerPrefs.SetInt("marsfarmtime", 0);

PlayerPrefs.SetString("marsearnedvalue","0");

               // Redraws the mars label with earned now at 0 and the suffix taken from
               // marsbongBarValue1.
               if(PlayerPrefs.GetInt("marsbongBarValue1")==4)
               {
                    marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % " ;
               }
               else if(PlayerPrefs.GetInt("marsbongBarValue1")==3)
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % " ;
               }
               else if(PlayerPrefs.GetInt("marsbongBarValue1")==2)
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % " ;
               }
               else if(PlayerPrefs.GetInt("marsbongBarValue1")==1)
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % " ;
               }
               else
               {
                   marsfarmTotalCapacity.text ="M "+ Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) ;
               }


}


/*Button Clicks End*/
}
