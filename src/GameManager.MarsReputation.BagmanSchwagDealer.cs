/// <summary>
/// ****Game Manager Class****
/// </summary>
using System;
using System.Linq;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    //For bagman   
    public void marsBagmanClick()
    {
        // The bagman can be upgraded only after its lock flag is saved as 1. Any other value makes
        // a tap do nothing at all, and the store popup stays closed.
        if (PlayerPrefs.GetInt("marsreputationlock9") == 1)
        {
            // marsBagmanClick holds how many tiers were bought, from 0 to 3. At 3 no branch
            // matches, so a tap after the final tier does nothing.
            if (PlayerPrefs.GetInt("marsBagmanClick") == 0)
            {
                // Only scores at or above the stored price may buy. An exact match leaves a score
                // of zero. The tier is chosen by the saved click count, so each tap buys at most
                // one tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")))
                {
                    // Reads the score and the price again instead of reusing the parsed values
                    // from the check above. Both keys must hold plain decimal digit strings, or
                    // BigInteger.Parse throws and the purchase stops partway.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"));   //Substract
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());  //Save Game Score
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");   //Update Game Score                   

                    PlayerPrefs.SetString("marsreputationLevel9", "1");  //Save Rep Level
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");  //Update Rep Level

                    // The first tier doubles the price. For example, a price of 500 becomes 1000.
                    BigInteger bigNum1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")) * 2;  //Updae Rep Price= curnt rep price* 2
                    PlayerPrefs.SetString("marsreputationPrice9", bigNum1.ToString());  //Save New Rep Price
                    marsreputationPrice[9].text = Calculations(PlayerPrefs.GetString("marsreputationPrice9"));  //Update New Rep Price

                    PlayerPrefs.SetString("marsreputationBenifit9", "2.4B");  //Update New Rep Ben    

                    // marsbongBarValue0 picks the prestige suffix shown after the benefit: 1 gives
                    // 5 %, 2 gives 10 %, 3 gives 15 % and 4 gives 20 %. Any other value, including
                    // 0, shows the plain benefit. Only the label changes here, and the saved
                    // benefit string keeps no percentage.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        // The benefit was just saved as "2.4B", so this Completed check cannot
                        // match in this branch.
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";   //Display Completed     
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % ";   //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else       
                        marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9");  //Display Rep Ben XB

                    // Indexes 0 to 28 are cleared, so the marsreputationTransperntBox array must
                    // hold at least 29 entries. Afterwards exactly one box is active.
                    for (int j = 0; j < 29; j++)  //Disables all transperent box  
                        marsreputationTransperntBox[j].gameObject.SetActive(false); 
                    marsreputationTransperntBox[9].gameObject.SetActive(true); //Enables this box                                             
                  
                    // The total reputation is overwritten with a fixed string for this tier, not
                    // added to. Each tier stores 1.2, 2.4 or 6 billion. The tiers have to stay in
                    // this order, or the total would go backward.
                    PlayerPrefs.SetString("marstatalreput", "1200000000"); //Save total reputation
                    // The click count is saved only after every other value has changed. If a
                    // parse throws earlier, the count stays the same and the same tier is offered
                    // again.
                    PlayerPrefs.SetInt("marsBagmanClick", 1); //Save number of click on file:1

                    // Runs after the new values are saved, so both recalculations read the updated
                    // total and benefit from PlayerPrefs.
                    marsperclickvalueOfprestiage(); //Call function
                    marscommonReputation(); //Call function to calclulate total rep                
                }                
                else  //When gamescore is insuffieient
                {
                    //Store popup placed in every scene which is diabled by default. So when condition matches this will enable
                    marsstorePopUp.SetActive(true);                    
                }
            }
            else if (PlayerPrefs.GetInt("marsBagmanClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"));                    
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());  //Save Game Score
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");   //Update Game Score                    

                    PlayerPrefs.SetString("marsreputationLevel9", "2");  //Save Rep Level
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");  //Update Rep Level

                    // The second tier multiplies the price by 25 and then divides by 10, so the
                    // price grows by 2.5 times. The division is integer division done after the
                    // multiply, so only the final result loses its fraction. For example, 1000
                    // becomes 25000 and then 2500, and 333 becomes 8325 and then 832.
                    BigInteger bigNum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")) , BigInteger.Parse("25")); //Updte Rep price = curnt rep price* 25  
                    // BigInteger.Divide truncates toward zero, so any remainder from the multiply
                    // step is dropped.
                    BigInteger bigNum2 = BigInteger.Divide(bigNum1, BigInteger.Parse("10")); //Updte Rep price =  curnt rep price/ 10  
                    PlayerPrefs.SetString("marsreputationPrice9", bigNum2.ToString());  //Save New Rep Price
                    marsreputationPrice[9].text = Calculations(PlayerPrefs.GetString("marsreputationPrice9"));  //Update New Rep Price

                    PlayerPrefs.SetString("marsreputationBenifit9", "6B");  //Update New Rep Ben    

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else
                        marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9");  //Display Rep Ben XB 


                    for (int j = 0; j < 29; j++)  //Disables all transperent box  
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    marsreputationTransperntBox[9].gameObject.SetActive(true); //Enables this box                                             

                    PlayerPrefs.SetString("marstatalreput", "2400000000"); //Save total reputation
                    PlayerPrefs.SetInt("marsBagmanClick", 2); //Save number of click on file:2

                    marsperclickvalueOfprestiage(); //Call function
                    marscommonReputation(); //Call function to calclulate total rep                
                }                
                else  //When gamescore is insufficient
                {
                    //Store popup placed in game scene which is diabled by default. So when condition matches this will enable
                    marsstorePopUp.SetActive(true);                    
                }
            }
            else if (PlayerPrefs.GetInt("marsBagmanClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"));                    
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());  //Save Game Score
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");   //Update Game Score                    

                    PlayerPrefs.SetString("marsreputationLevel9", "3");  //Save Rep Level
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");  //Update Rep Level
                  
                    // After the final tier the price is saved as "-" and not as a number. Any
                    // later BigInteger.Parse of marsreputationPrice9 would throw. Nothing in this
                    // method parses it again, because the click count of 3 blocks every branch.
                    PlayerPrefs.SetString("marsreputationPrice9", "-");  //Save New Rep Price
                    // The "-" is shown as it is, without going through Calculations, because it
                    // cannot be parsed as a number.
                    marsreputationPrice[9].text = PlayerPrefs.GetString("marsreputationPrice9");  //Update New Rep price

                    // The benefit is saved as the word "Completed". The Contains checks below rely
                    // on that word to skip the prestige suffix.
                    PlayerPrefs.SetString("marsreputationBenifit9", "Completed");  //Update New Rep Ben   

                    // The benefit was just saved as "Completed", so every prestige level shows
                    // "Completed" here and no percentage is added.
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[9].text = "Completed";   //Display Completed   
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else
                        marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9");  //Display Rep Ben XB


                    
                    for (int j = 0; j < 29; j++) //Disables all transperent box  
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    // After the final bagman tier the highlight moves to box 10, the schwag
                    // dealer, and no longer stays on box 9.
                    marsreputationTransperntBox[10].gameObject.SetActive(true); //Enables this box                                             

                    PlayerPrefs.SetString("marstatalreput", "6000000000"); //Save total reputation
                    // A count of 3 matches no branch, so the bagman can never be bought again.
                    PlayerPrefs.SetInt("marsBagmanClick", 3); //Save number of click on file: 3

                    //Additional for schwag dealer: Enables all schwag dealer icons to upgrade
                    PlayerPrefs.SetInt("marsreputationlock10", 1);

                    // Unlocking the schwag dealer resets its level to 0. That matches
                    // marsSchwagDealerClick being expected at 0 for its first purchase.
                    PlayerPrefs.SetString("marsreputationLevel10", "0");  //Save Rep Level for Schwag dealer
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");  //Update Rep Level  for Schwag dealer

                    // The parse and save write back the same value. They still require
                    // marsreputationPrice10 to already hold a number, or the unlock throws after
                    // the bagman purchase has been saved.
                    BigInteger bigNum1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10"));  //Save New Rep Price for Schwag dealer
                    PlayerPrefs.SetString("marsreputationPrice10", bigNum1.ToString());  //Save New Rep Price for Schwag dealer
                    marsreputationPrice[10].text = Calculations(PlayerPrefs.GetString("marsreputationPrice10"));  //Update New Rep Price for Schwag dealer

                    // The first schwag dealer benefit of 12B is shown as soon as it unlocks,
                    // before any dealer tier is bought.
                    PlayerPrefs.SetString("marsreputationBenifit10", "12B");  //Update New Rep Ben for Schwag dealer  

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10");  //Display Rep Ben XB for Schwag dealer

                    //Additional to unlock schwag dealer icons
                    marsreputationLock[10].gameObject.SetActive(false);
                    // Hiding the lock and showing the benefit label makes the dealer look
                    // purchasable. The marsreputationlock10 flag saved above is what lets
                    // marsSchwagDealerClick actually go ahead.
                    marsreputationBenifit[10].gameObject.SetActive(true);

                    marsperclickvalueOfprestiage(); //Call function
                    marscommonReputation(); //Call function to calclulate total rep                
                }                
                else  //When gamescore is insufficient
                {
                    //Store popup placed in every scene which is diabled by default. So when condition matches this will enable
                    marsstorePopUp.SetActive(true);                                       
                }
            }
        }       
    } //Function ends

    //For schwag dealer   
    public void marsSchwagDealerClick()
    {
        // This uses the same tier flow as the bagman but on index 10. It stays locked until the
        // final bagman tier saves marsreputationlock10 as 1.
        if (PlayerPrefs.GetInt("marsreputationlock10") == 1)
        {
            // marsSchwagDealerClick runs from 0 to 3, and at 3 a tap does nothing.
            if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 0)
            {
                // An out-of-money tap only opens the store and saves nothing, so the dealer stays
                // on the same tier.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10"));   //Substract
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());  //Save Game Score
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");   //Update Game Score                   

                    PlayerPrefs.SetString("marsreputationLevel10", "1");  //Save Rep Level
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");  //Update Rep Level

                    // Doubling works as in the bagman's first tier. For example, 2000 becomes
                    // 4000.
                    BigInteger bigNum1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")) * 2;  //Updae Rep Price= curnt rep price* 2
                    PlayerPrefs.SetString("marsreputationPrice10", bigNum1.ToString());  //Save New Rep Price
                    marsreputationPrice[10].text = Calculations(PlayerPrefs.GetString("marsreputationPrice10"));  //Update New Rep Price

                    PlayerPrefs.SetString("marsreputationBenifit10", "24B");  //Update New Rep Ben    

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else       
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10");  //Display Rep Ben XB

                    for (int j = 0; j < 29; j++)  //Disables all transperent box                        
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    marsreputationTransperntBox[10].gameObject.SetActive(true); //Enables this box                                                                        

                    // The fixed total here is 12 billion. It replaces the bagman's last value of 6
                    // billion instead of adding to it.
                    PlayerPrefs.SetString("marstatalreput", "12000000000"); //Save total reputation: total rep = 12,000,000,000
                    PlayerPrefs.SetInt("marsSchwagDealerClick", 1); //Save number of click on file:1

                    marsperclickvalueOfprestiage(); //Call function
                    marscommonReputation(); //Call function to calclulate total rep                
                }                
                else  //When gamescore is insuffieient
                {
                    //Store popup placed in every scene which is diabled by default. So when condition matches this will enable
                    marsstorePopUp.SetActive(true);                    
                }
            }
            else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10"));                    
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());  //Save Game Score
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");   //Update Game Score                    

                    PlayerPrefs.SetString("marsreputationLevel10", "2");  //Save Rep Level
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");  //Update Rep Level

                    // The price grows by 2.5 times with truncation. For example, 4000 becomes
                    // 100000 and then 10000.
                    BigInteger bigNum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")), BigInteger.Parse("25")); //Updte Rep price = curnt rep price* 25  
                    BigInteger bigNum2 = BigInteger.Divide(bigNum1, BigInteger.Parse("10")); //Updte Rep price =  curnt rep price/ 10  
                    PlayerPrefs.SetString("marsreputationPrice10", bigNum2.ToString());  //Save New Rep Price
                    marsreputationPrice[10].text = Calculations(PlayerPrefs.GetString("marsreputationPrice10"));  //Update New Rep Price

                    PlayerPrefs.SetString("marsreputationBenifit10", "60B");  //Update New Rep Ben    

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10");  //Display Rep Ben XB


                    for (int j = 0; j < 29; j++)  //Disables all transperent box                        
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    // The highlight stays on box 10 for the first two dealer tiers and moves to
                    // box 11 only after the last one.
                    marsreputationTransperntBox[10].gameObject.SetActive(true); //Enables this box                                                                        

                    PlayerPrefs.SetString("marstatalreput", "24000000000"); //Save total reputation
                    PlayerPrefs.SetInt("marsSchwagDealerClick", 2); //Save number of click on file:2

                    marsperclickvalueOfprestiage(); //Call function
                    marscommonReputation(); //Call function to calclulate total rep                
                }                
                else  //When gamescore is insufficient
                {
                    //Store popup placed in every scene which is diabled by default. So when condition matches this will enable
                    marsstorePopUp.SetActive(true);                    
                }
            }
            else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10"));                    
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());  //Save Game Score
                    marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");   //Update Game Score                    

                    PlayerPrefs.SetString("marsreputationLevel10", "3");  //Save Rep Level
                    marsreputationLevel[10].text = PlayerPrefs.GetString("marsreputationLevel10");  //Update Rep Level
                   
                    // As with the bagman, "-" marks the finished dealer. Its price must not be
                    // parsed after this point.
                    PlayerPrefs.SetString("marsreputationPrice10", "-");  //Save New Rep Price
                    marsreputationPrice[10].text = PlayerPrefs.GetString("marsreputationPrice10");  //Update New Rep price

                    PlayerPrefs.SetString("marsreputationBenifit10", "Completed");  //Update New Rep Ben     

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit10").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[10].text = "Completed";   //Display Completed   
                        else
                        {
                            marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else
                        marsreputationBenifit[10].text = PlayerPrefs.GetString("marsreputationBenifit10");  //Display Rep Ben XB


                    for (int j = 0; j < 29; j++)  //Disables all transperent box                        
                        marsreputationTransperntBox[j].gameObject.SetActive(false);
                    // After the final dealer tier the highlight moves to box 11, schwag logistics.
                    marsreputationTransperntBox[11].gameObject.SetActive(true); //Enables this box                                             

                    // The last dealer tier saves a total of 60 billion, again overwriting the
                    // value before it.
                    PlayerPrefs.SetString("marstatalreput", "60000000000"); //Save total reputation
                    PlayerPrefs.SetInt("marsSchwagDealerClick", 3); //Save number of click on file: 3

                    //Additional for schwag logistics: Enables all icons to upgrade schwag logistics
                    PlayerPrefs.SetInt("marsreputationlock11", 1);

                    // Schwag logistics starts at level 0 when it unlocks, ready for its own first
                    // purchase.
                    PlayerPrefs.SetString("marsreputationLevel11", "0");  //Save Rep Level for Schwag logistics
                    marsreputationLevel[11].text = PlayerPrefs.GetString("marsreputationLevel11");  //Update Rep Level  for Schwag logistics

                    // marsreputationPrice11 must already hold a numeric string. This step only
                    // checks and re-saves it, and the price does not change.
                    BigInteger bigNum1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11"));  //Save New Rep Price for Schwag logistics
                    PlayerPrefs.SetString("marsreputationPrice11", bigNum1.ToString());  //Save New Rep Price for Schwag logistics
                    marsreputationPrice[11].text = Calculations(PlayerPrefs.GetString("marsreputationPrice11"));  //Update New Rep Price for Schwag logistics

                    // The starting logistics benefit of 120B is shown as soon as it unlocks, and
                    // takes the same prestige suffix as the other businesses.
                    PlayerPrefs.SetString("marsreputationBenifit11", "120B");  //Update New Rep Ben for Schwag logistics  

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)  //Add eight level of prestiage                    
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[11].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 20 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)  //Add sixth level of prestiage         
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[11].text = "Completed";  //Display Completed   
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 15 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)    //Add fourth level of prestiage           
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[11].text = "Completed";  //Display Rep Ben Completed   
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 10 % ";  //Display prestiage+current
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)  //Add second level of prestiage       
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit11").Contains("Completed"))  //When rep level completed dont do anything          
                            marsreputationBenifit[11].text = "Completed";   //Display Completed    
                        else
                        {
                            marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11") + " + 5 % ";  //Display prestiage+current
                        }
                    }
                    else
                        marsreputationBenifit[11].text = PlayerPrefs.GetString("marsreputationBenifit11");  //Display Rep Ben XB for Schwag logistics

                    //Additional to unlock schwag logistics icons
                    marsreputationLock[11].gameObject.SetActive(false);
                    // The logistics lock icon is hidden and its benefit label is shown, to match
                    // the lock flag saved above.
                    marsreputationBenifit[11].gameObject.SetActive(true);

                    // The recalculation runs last, after the logistics entries exist, so it sees
                    // the newly unlocked business.
                    marsperclickvalueOfprestiage(); //Call function
                    marscommonReputation(); //Call function to calclulate total rep                
                }                
                else  //When gamescore is insufficient
                {
                    //Store popup placed in every scene which is diabled by default. So when condition matches this will enable
                    marsstorePopUp.SetActive(true);                    
                }
            }
        }       
    } //Function ends
}
