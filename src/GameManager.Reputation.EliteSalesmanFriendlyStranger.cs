/*
 * Two reputation upgrades, slots 12 and 13, are sold as three-step purchase chains, with all
 * progress kept in PlayerPrefs. Scores and prices are stored as decimal strings and handled as
 * BigInteger. Each click reads a per-upgrade counter, charges the current price, writes the new
 * level, price and benefit text, and advances the counter. The third purchase marks the slot
 * finished and unlocks the next slot: 12 unlocks 13 and 13 unlocks 14. After every successful
 * purchase, perclickvalueOfprestiage and then commonReputation run once the keys are saved.
 */
using UnityEngine;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour{
	/// <summary>
	/// Click handler for slot 12. The value of EliteSalesmanClick (0, 1 or 2) picks the tier being
	/// bought. Once it reaches 3, no branch matches, so later clicks do nothing and the "-" price
	/// is never parsed.
	/// </summary>
	public void EliteSalesmanClick () {
		// Nothing happens until reputationlock12 is 1, so the slot cannot be bought while it is
		// locked.
		if(PlayerPrefs.GetInt("reputationlock12")==1)
		{
			// Tier 1 purchase. The counter is only advanced inside the affordable branch, so a
			// failed attempt leaves the tier unchanged.
			if(PlayerPrefs.GetInt("EliteSalesmanClick")==0)
			{
				// Both values are parsed from PlayerPrefs on every check. A non-numeric stored
				// string makes BigInteger.Parse throw before anything is written.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")))
				{
					// The >= test above keeps the result at zero or more. For example, a score of
					// 500 and a price of 200 leave 300, which is stored back as text in the shared
					// mynumber field.
					mynumber=BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					// The score label shows the raw digit string with a "$ " prefix, while price
					// labels below pass through Calculations first.
					gameScoreLabel.text="$ "+PlayerPrefs.GetString ("gamescore");
					
					// The level is stored as a string and the label is read back from PlayerPrefs,
					// so the text shown matches what was saved.
					PlayerPrefs.SetString("reputationLevel12","1");
					reputationLevel[12].text=PlayerPrefs.GetString ("reputationLevel12");
					
					// The first purchase doubles the price for the next tier. For example, 100
					// becomes 200.
					BigInteger doubledPrice=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"))*2;
					PlayerPrefs.SetString("reputationPrice12",doubledPrice.ToString());
					reputationPrice[12].text=Calculations(PlayerPrefs.GetString ("reputationPrice12"));
					
					// The benefit text is saved before the bonus branches, because they read it
					// back from PlayerPrefs.
					PlayerPrefs.SetString("reputationBenifit12","2KB");
					// bongBarValue0 values 1 to 4 append " + 5 % " through " + 20 % " to the shown
					// benefit. Any other value, including 0, shows the stored benefit unchanged.
					// The Contains check only matters when the stored text is "Completed".
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12");
					}
					// Hides all 29 highlight boxes, indices 0 to 28, before showing one.
					// reputationTransperntBox must therefore hold at least 29 entries, or this
					// loop throws.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight stays on slot 12 while the slot has tiers left to buy.
					reputationTransperntBox[12].gameObject.SetActive(true);
					
					// tatalreput is overwritten with a fixed value for this tier, not added to, so
					// buying tiers in order decides its final value.
					PlayerPrefs.SetString("tatalreput","1000000000000");
					
					// Advancing the counter is the last PlayerPrefs write of this tier, so the
					// next click runs the tier 2 branch.
					PlayerPrefs.SetInt("EliteSalesmanClick",1);
					// Both refresh calls come after every key for this purchase is saved, so
					// anything they read from PlayerPrefs already reflects the purchase.
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// When the player cannot afford the tier, only the store popup opens; score,
					// price and counter stay as they were.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EliteSalesmanClick")==1)
			{
				// Tier 2 purchase. It charges the doubled price that tier 1 stored.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString ("gamescore");
					
					PlayerPrefs.SetString("reputationLevel12","2");
					reputationLevel[12].text=PlayerPrefs.GetString ("reputationLevel12");
					
					// The second price step multiplies by 25 and then divides by 10, giving a
					// factor of 2.5 without fractions.
					BigInteger scaledPrice=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")),BigInteger.Parse("25"));
					// BigInteger division truncates. For example, 200 gives 5000 / 10 = 500, but
					// 201 gives 5025 / 10 = 502, dropping the half.
					BigInteger newPrice=BigInteger.Divide(scaledPrice,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice12",newPrice.ToString());
					reputationPrice[12].text=Calculations(PlayerPrefs.GetString ("reputationPrice12"));
					
					PlayerPrefs.SetString("reputationBenifit12","5KB");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[12].gameObject.SetActive(true);
					
					// A fixed tatalreput value again replaces the earlier one rather than adding
					// to it.
					PlayerPrefs.SetString("tatalreput","2000000000000");
					
					// Counter 2 routes the next click to the final tier.
					PlayerPrefs.SetInt("EliteSalesmanClick",2);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EliteSalesmanClick")==2)
			{
				// Final tier of slot 12. It charges the 2.5x price that tier 2 stored.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString ("gamescore");
					
					PlayerPrefs.SetString("reputationLevel12","3");
					reputationLevel[12].text=PlayerPrefs.GetString ("reputationLevel12");
					
					// The price becomes "-", which is shown as is without Calculations. It is
					// never parsed again because counter 3 matches no branch.
					PlayerPrefs.SetString("reputationPrice12","-");
					reputationPrice[12].text=PlayerPrefs.GetString ("reputationPrice12");
					
					// Storing "Completed" makes every bonus branch below show plain "Completed",
					// since each one checks Contains("Completed") first.
					PlayerPrefs.SetString("reputationBenifit12","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed"))
						{
							reputationBenifit[12].text="Completed";
						}
						else
						{
							reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[12].text=PlayerPrefs.GetString ("reputationBenifit12");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// The highlight moves to slot 13, the slot this purchase unlocks, instead of
					// staying on 12.
					reputationTransperntBox[13].gameObject.SetActive(true);
					
					// Counter 3 ends the chain for slot 12; no branch handles it.
					PlayerPrefs.SetInt("EliteSalesmanClick",3);
					// This is the gate FriendlyStrangerClick checks. Until it is set, clicks on
					// slot 13 do nothing.
					PlayerPrefs.SetInt("reputationlock13",1);
					
					
					PlayerPrefs.SetString("tatalreput","5000000000000");
					
					// Slot 13 starts at level 0 here, before its own tier 1 sets level 1.
					PlayerPrefs.SetString("reputationLevel13","0");
					reputationLevel[13].text=PlayerPrefs.GetString ("reputationLevel13");
					
					// The slot 13 price is parsed and written back with the same amount, so
					// reputationPrice13 must already hold a number. A bad value would throw here,
					// after slot 12's completion has already been saved.
					BigInteger nextPrice=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString("reputationPrice13",nextPrice.ToString());
					reputationPrice[13].text=Calculations(PlayerPrefs.GetString ("reputationPrice13"));
					
					// The starting benefit text for slot 13 is saved first so the bonus branches
					// can read it back.
					PlayerPrefs.SetString("reputationBenifit13","10KB");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13");
					}
					// The lock overlay on slot 13 is hidden and its benefit label shown, so the
					// newly unlocked slot becomes visible.
					reputationLock[13].gameObject.SetActive(false);
					reputationBenifit[13].gameObject.SetActive(true);
					
					
					// The refreshes run only after both slot 12's completion and slot 13's unlock
					// are saved.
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
	/// Click handler for slot 13. It follows the same three-tier pattern as slot 12, keyed by
	/// FriendlyStrangerClick and the reputation*13 keys, and its last tier unlocks slot 14.
	/// </summary>
	public void FriendlyStrangerClick () {
		// reputationlock13 is the flag set by EliteSalesmanClick's final purchase.
		if(PlayerPrefs.GetInt("reputationlock13")==1)
		{
			if(PlayerPrefs.GetInt("FriendlyStrangerClick")==0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString ("gamescore");
					
					PlayerPrefs.SetString("reputationLevel13","1");
					reputationLevel[13].text=PlayerPrefs.GetString ("reputationLevel13");
					
					// Tier 1 doubles slot 13's price. For example, a starting price of 1000
					// becomes 2000.
					BigInteger doubledPrice=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13"))*2;
					PlayerPrefs.SetString("reputationPrice13",doubledPrice.ToString());
					reputationPrice[13].text=Calculations(PlayerPrefs.GetString ("reputationPrice13"));
					
					PlayerPrefs.SetString("reputationBenifit13","20KB");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[13].gameObject.SetActive(true);
					
					// tatalreput is again replaced by a fixed value for this tier.
					PlayerPrefs.SetString("tatalreput","10000000000000");
					
					PlayerPrefs.SetInt("FriendlyStrangerClick",1);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// An unaffordable click only shows the store popup and leaves the counter at
					// 0.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("FriendlyStrangerClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString ("gamescore");
					
					PlayerPrefs.SetString("reputationLevel13","2");
					reputationLevel[13].text=PlayerPrefs.GetString ("reputationLevel13");
					
					// The same 2.5x step as slot 12. For example, 2000 becomes 5000, and odd
					// amounts lose the half through truncating division.
					BigInteger scaledPrice=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13")),BigInteger.Parse("25"));
					BigInteger newPrice=BigInteger.Divide(scaledPrice,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice13",newPrice.ToString());
					reputationPrice[13].text=Calculations(PlayerPrefs.GetString ("reputationPrice13"));
					
					PlayerPrefs.SetString("reputationBenifit13","50KB");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[13].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","20000000000000");
					
					
					// Counter 2 makes the next affordable click the final tier.
					PlayerPrefs.SetInt("FriendlyStrangerClick",2);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("FriendlyStrangerClick")==2)
			{
				// Final tier of slot 13. It charges the price stored by tier 2.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice13"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString ("gamescore");
					
					PlayerPrefs.SetString("reputationLevel13","3");
					reputationLevel[13].text=PlayerPrefs.GetString ("reputationLevel13");
					
					// The "-" placeholder is shown directly. Counter 3 keeps it from ever reaching
					// BigInteger.Parse.
					PlayerPrefs.SetString("reputationPrice13","-");
					reputationPrice[13].text=PlayerPrefs.GetString ("reputationPrice13");
					
					// With "Completed" stored, every bonus branch displays "Completed" without a
					// percentage.
					PlayerPrefs.SetString("reputationBenifit13","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit13").Contains ("Completed"))
						{
							reputationBenifit[13].text="Completed";
						}
						else
						{
							reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[13].text=PlayerPrefs.GetString ("reputationBenifit13");
					}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					// The highlight moves on to slot 14, which this purchase unlocks.
					reputationTransperntBox[14].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("tatalreput","50000000000000");
					
					PlayerPrefs.SetInt("FriendlyStrangerClick",3);
					// Sets slot 14's lock flag, which slot 14's own handler would check in the
					// same way this file checks reputationlock12 and reputationlock13.
					PlayerPrefs.SetInt("reputationlock14",1);
					
					PlayerPrefs.SetString("reputationLevel14","0");
					reputationLevel[14].text=PlayerPrefs.GetString ("reputationLevel14");
					
					// reputationPrice14 must already hold a numeric price. It is parsed and stored
					// back with the same amount, and a bad value throws after slot 13's completion
					// is saved.
					BigInteger nextPrice=BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice14"));
					PlayerPrefs.SetString("reputationPrice14",nextPrice.ToString());
					reputationPrice[14].text=Calculations(PlayerPrefs.GetString ("reputationPrice14"));
					
					// The starting benefit text for slot 14 is saved before the bonus branches
					// read it back.
					PlayerPrefs.SetString("reputationBenifit14","100KB");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed"))
						{
							reputationBenifit[14].text="Completed";
						}
						else
						{
							reputationBenifit[14].text=PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed"))
						{
							reputationBenifit[14].text="Completed";
						}
						else
						{
							reputationBenifit[14].text=PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % ";
						}
						
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed"))
						{
							reputationBenifit[14].text="Completed";
						}
						else
						{
							reputationBenifit[14].text=PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains ("Completed"))
						{
							reputationBenifit[14].text="Completed";
						}
						else
						{
							reputationBenifit[14].text=PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % ";
						}
					}
					else
					{
						reputationBenifit[14].text=PlayerPrefs.GetString ("reputationBenifit14");
					}
					// The lock overlay on slot 14 is hidden and its benefit label revealed.
					reputationLock[14].gameObject.SetActive(false);
					reputationBenifit[14].gameObject.SetActive(true);
					
					
					// Refreshes run last, after slot 13's completion and slot 14's unlock are both
					// in PlayerPrefs.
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
}
