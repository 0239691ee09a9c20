/*
 * Buys the three levels of two consecutive reputation slots, 2 and 3, keeping all their state in
 * PlayerPrefs. Each click method first checks its slot's lock flag, then branches on a counter
 * stored under the method's own name (0, 1 or 2). It charges the stored price against the game
 * score, which is kept as a BigInteger decimal string, and rewrites the level, the next price, the
 * benefit text and the shared tatalreput value. The last level of one slot unlocks the next:
 * LocalHippyClick opens slot 3 for InternClick, and InternClick's last level opens slot 4. Every
 * successful purchase ends by calling perclickvalueOfprestiage and then commonReputation after all
 * keys are written, while an unaffordable one only shows storePopUp.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Handles a click on reputation slot 2. Nothing happens unless reputationlock2 is 1, and once
	/// the LocalHippyClick counter reaches 3 no branch matches, so further clicks are ignored. Each
	/// level costs the current reputationPrice2, which must be stored as a decimal integer string
	/// for BigInteger.Parse to succeed.
	/// </summary>
	public void LocalHippyClick()
	{
		if(PlayerPrefs.GetInt("reputationlock2")==1)
		{
			// First level. The price doubles afterwards, so a stored price of 1000 becomes 2000
			// for the next level.
			if(PlayerPrefs.GetInt("LocalHippyClick")==0)
			{
				// Both values are compared as BigInteger, so scores beyond the range of long still
				// compare correctly. Equality is enough to buy.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					
					// The score is read and parsed again rather than reused from the comparison.
					// The difference goes into mynumber and is stored back as a decimal string, so
					// later parses of gamescore keep working.
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					// The label is read back from PlayerPrefs, so it shows exactly what was
					// persisted. It is prefixed with a dollar sign and skips the Calculations
					// formatting used for prices.
					gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel2","1");
					// The level is stored as a string and the label copies it as is.
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					
					// Doubling the price just charged gives the cost of the next level.
					// Calculations only formats the label text; the raw digits stay in
					// PlayerPrefs.
					BigInteger newPrice3=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))*2;
					PlayerPrefs.SetString("reputationPrice2",newPrice3.ToString());
					reputationPrice[2].text =Calculations(PlayerPrefs.GetString("reputationPrice2"));
					
					// The benefit label gets a suffix chosen by bongBarValue0: 1, 2, 3 and 4
					// append 5, 10, 15 and 20 percent, and any other value shows the bare benefit.
					// A benefit containing Completed is shown as just Completed.
					PlayerPrefs.SetString("reputationBenifit2","200");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 5 % ";
					}
					else
						reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
					
					// Hides all 29 highlight boxes before showing this slot's box, so only one is
					// visible. reputationTransperntBox must hold at least 29 entries or the loop
					// throws.
					for(int r=0;r<29;r++)
					{
						reputationTransperntBox[r].gameObject.SetActive(false);
					}
					reputationTransperntBox[2].gameObject.SetActive(true);
					
					// tatalreput is overwritten, not added to. Each level stores a fixed total:
					// 100 here, then 200 and 500 for the later levels of this slot.
					PlayerPrefs.SetString("tatalreput","100");
					
					// The counter advances only after every other key is written. Then
					// perclickvalueOfprestiage and commonReputation run, in that order, on the
					// updated values.
					PlayerPrefs.SetInt("LocalHippyClick",1);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// When the score is below the price, nothing is charged or stored and the
					// counter stays put, so the same level is offered on the next click.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("LocalHippyClick")==1)
			{
				// Second level. Same flow as the first, with level 2, benefit 500 and a different
				// price step.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel2","2");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					// The next price is the charged price times 2.5, done as multiply by 25 then
					// integer divide by 10, so the result is truncated. For example, 2000 becomes
					// 5000, and 333 becomes 8325 / 10 = 832.
					BigInteger newPrice3=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")),BigInteger.Parse("25"));
					BigInteger newPrice4=BigInteger.Divide(newPrice3,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice2",newPrice4.ToString());
					reputationPrice[2].text =Calculations(PlayerPrefs.GetString("reputationPrice2"));
					
					PlayerPrefs.SetString("reputationBenifit2","500");
					// Same bongBarValue0 percentage mapping as the first level, applied to the new
					// benefit of 500.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 5 % ";
					}
					else
						reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
					
					for(int r=0;r<29;r++)
					{
						reputationTransperntBox[r].gameObject.SetActive(false);
					}
					// The highlight stays on box 2 because slot 2 still has a level left to buy.
					reputationTransperntBox[2].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","200");
					
					PlayerPrefs.SetInt("LocalHippyClick",2);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("LocalHippyClick")==2)
			{
				// Final level. Slot 2 is finished and slot 3 is unlocked in the same click.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel2","3");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					
					// The price is replaced by a dash and shown as is, without Calculations, since
					// there is no further level to price.
					PlayerPrefs.SetString("reputationPrice2","-");
					reputationPrice[2].text =PlayerPrefs.GetString("reputationPrice2");
					
					// Because the stored benefit now contains Completed, the label reads Completed
					// whatever bongBarValue0 holds.
					PlayerPrefs.SetString("reputationBenifit2","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
							reputationBenifit[2].text = "Completed";
						else
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2")+" + 5 % ";
					}
					else
						reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
					
					for(int r=0;r<29;r++)
					{
						reputationTransperntBox[r].gameObject.SetActive(false);
					}
					// The highlight moves to box 3, the slot this purchase opens.
					reputationTransperntBox[3].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","500");
					
					PlayerPrefs.SetInt("LocalHippyClick",3);
					
					// Unlocks slot 3. Setting its lock flag lets InternClick accept clicks, its
					// level resets to 0, and its starting benefit of 1K gets the same percentage
					// suffix rules.
					PlayerPrefs.SetInt("reputationlock3",1);
					PlayerPrefs.SetString("reputationLevel3","0");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
					// reputationPrice3 is parsed and written back, so its amount is unchanged by
					// this click. The key must already hold a numeric string for the parse to
					// succeed.
					BigInteger reputPrice4=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("reputationPrice3",reputPrice4.ToString());
					reputationPrice[3].text =Calculations(PlayerPrefs.GetString("reputationPrice3"));
						
					PlayerPrefs.SetString("reputationBenifit3","1K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 5 % ";
					}
					else
						reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
						
					// Hides slot 3's lock overlay and shows its benefit label, so the slot appears
					// open for purchase.
					reputationLock[3].gameObject.SetActive(false);
					reputationBenifit[3].gameObject.SetActive(true);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	/// <summary>
	/// Handles a click on reputation slot 3. It runs the same three-level purchase as
	/// LocalHippyClick, driven by reputationlock3, the InternClick counter and reputationPrice3.
	/// Benefits go 2K, 5K, then Completed, and tatalreput is set to 1000, 2000 and 5000. Clicks do
	/// nothing while reputationlock3 is not 1 or after the counter reaches 3.
	/// </summary>
	public void InternClick()
	{
		if(PlayerPrefs.GetInt("reputationlock3")==1)
		{
			if(PlayerPrefs.GetInt("InternClick")==0)
			{
				// Affordability check against the slot 3 price. On failure only storePopUp opens
				// and no key changes.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
				{
					
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel3","1");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
					
					// Doubles the price after the first level, so 5000 would become 10000.
					BigInteger newPrice3=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))*2;
					PlayerPrefs.SetString("reputationPrice3",newPrice3.ToString());
					reputationPrice[3].text =Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					PlayerPrefs.SetString("reputationBenifit3","2K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 5 % ";
					}
					else
						reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
					
					// Same reset of all 29 highlight boxes before one is shown.
					for(int r=0;r<29;r++)
					{
						reputationTransperntBox[r].gameObject.SetActive(false);
					}
					// The highlight stays on box 3 for the first two levels of this slot.
					reputationTransperntBox[3].gameObject.SetActive(true);
					
					// Fixed total for this level, replacing whatever value slot 2 stored.
					PlayerPrefs.SetString("tatalreput","1000");
					
					PlayerPrefs.SetInt("InternClick",1);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("InternClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
				{
					
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel3","2");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
					
					// Same times 2.5 step with truncation as in LocalHippyClick. For example,
					// 10000 becomes 250000 / 10 = 25000.
					BigInteger newPrice3=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")),BigInteger.Parse("25"));
					BigInteger newPrice4=BigInteger.Divide(newPrice3,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice3",newPrice4.ToString());
					reputationPrice[3].text =Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					PlayerPrefs.SetString("reputationBenifit3","5K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 5 % ";
					}
					else
						reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
					
					for(int r=0;r<29;r++)
					{
						reputationTransperntBox[r].gameObject.SetActive(false);
					}
					reputationTransperntBox[3].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","2000");
					
					// Counter 2 makes the next affordable click the final level of this slot.
					PlayerPrefs.SetInt("InternClick",2);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("InternClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
				{
					
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
					
					// Final level of slot 3. After this, slot 4 is opened in the same click.
					PlayerPrefs.SetString("reputationLevel3","3");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
					
					// With no further level, the dash replaces the price and the label shows it
					// directly.
					PlayerPrefs.SetString("reputationPrice3","-");
					reputationPrice[3].text =PlayerPrefs.GetString("reputationPrice3");
					
					// Completed makes the label read Completed for any bongBarValue0.
					PlayerPrefs.SetString("reputationBenifit3","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
							reputationBenifit[3].text = "Completed";
						else
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3")+" + 5 % ";
					}
					else
						reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
					
					for(int r=0;r<29;r++)
					{
						reputationTransperntBox[r].gameObject.SetActive(false);
					}
					// The highlight moves on to box 4, the slot being opened.
					reputationTransperntBox[4].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","5000");
					
					PlayerPrefs.SetInt("InternClick",3);
					
					// Opens slot 4 with level 0 and benefit 10K. reputationPrice4 must already be
					// a numeric string, because it is parsed and written back as it stands.
					PlayerPrefs.SetInt("reputationlock4",1);
					PlayerPrefs.SetString("reputationLevel4","0");
					reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
					BigInteger reputPrice4=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("reputationPrice4",reputPrice4.ToString());
					reputationPrice[4].text =Calculations(PlayerPrefs.GetString("reputationPrice4"));
						
					PlayerPrefs.SetString("reputationBenifit4","10K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							reputationBenifit[4].text = "Completed";
						else
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4")+" + 20 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							reputationBenifit[4].text = "Completed";
						else
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4")+" + 15 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							reputationBenifit[4].text = "Completed";
						else
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4")+" + 10 % ";
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							reputationBenifit[4].text = "Completed";
						else
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4")+" + 5 % ";
					}
					else
						reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
						
					// Removes slot 4's lock overlay and reveals its benefit. The shared
					// recalculation then runs as for every purchase.
					reputationLock[4].gameObject.SetActive(false);
					reputationBenifit[4].gameObject.SetActive(true);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// Not enough score: the popup opens and the counter stays at 2, so the final
					// level can be retried.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
