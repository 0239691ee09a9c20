/*
 * Sells a three-level upgrade for reputation slot 5, then for slot 6, paying with the Mars score.
 * Every value is kept in PlayerPrefs as a decimal string, and BigInteger does the arithmetic. Each
 * click method reads a per-slot stage counter (0, 1 or 2). A purchase subtracts the price from the
 * score, sets the level, scales the price, stores a new benefit text, moves the highlight box and
 * writes a fixed marstatalreput value. The third purchase on slot 5 sets marsreputationlock6 to 1,
 * which marsDeliveryBoyClick requires, and the third purchase on slot 6 unlocks slot 7 in the same
 * way.
 */
using System;
using UnityEngine;
using P31RestKit;
using UnityEngine.SocialPlatforms;

using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using System.Numerics;



public partial class GameManager : MonoBehaviour{
	/// <summary>
	/// Handles one buy attempt on slot 5. The marsThrusterClick counter picks the branch. Counter
	/// values other than 0, 1 or 2 match no branch, so once the slot is maxed at 3 further clicks
	/// do nothing.
	/// </summary>
	public void marsThrusterClick()
	{
		// The slot can only be bought after an earlier step has stored 1 under
		// marsreputationlock5. Otherwise the click is ignored and no popup is shown.
		if(PlayerPrefs.GetInt("marsreputationlock5") == 1)
		{
			// PlayerPrefs.GetInt returns 0 for a key that was never written, so a fresh save
			// starts in this first-level branch.
			if(PlayerPrefs.GetInt("marsThrusterClick") == 0)
			{
				// Score and price are compared as BigInteger, so values larger than a long work.
				// Both keys must hold plain integer strings, or Parse throws before anything is
				// changed.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")))
				{
					// The check above means the difference is never negative. It is kept in the
					// shared field mynumber and written back as a string, and the label shows it
					// with an "M " prefix.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M "  + PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString("marsreputationLevel5","1");
					marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");

					// After the first level the price doubles. For example, a stored price of 1000
					// becomes 2000. Only the label goes through Calculations; PlayerPrefs keeps
					// the raw digits for the next Parse.
					BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")) * 2;
					PlayerPrefs.SetString("marsreputationPrice5",number.ToString());
					marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));                                                                           

					// The benefit text describes what the next purchase gives. 240K is shown here,
					// and buying level 2 then stores 240000 as marstatalreput.
					PlayerPrefs.SetString("marsreputationBenifit5","240K");
					// marsbongBarValue0 values 1 to 4 add a 5, 10, 15 or 20 percent suffix to the
					// label. Any other value, including 0, shows the bare text. The suffix is only
					// display text; the stored benefit string keeps no suffix.
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						// The "Completed" test only matters in the level-3 branch, where the
						// benefit is set to "Completed". It keeps the percent suffix off a maxed
						// slot.
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[5].text =  PlayerPrefs.GetString("marsreputationBenifit5");
					}
					// Hides highlight boxes 0 through 28, so marsreputationTransperntBox must hold
					// at least 29 entries. Exactly one box is then shown again.
					for(int i =0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// While slot 5 still has levels left, the highlight stays on slot 5.
					marsreputationTransperntBox[5].gameObject.SetActive(true);

					// The fixed value for the level just bought: 120000 here, then 240000 and
					// 600000 for the later levels.
					PlayerPrefs.SetString("marstatalreput","120000");
					// Moves the counter forward only after a successful purchase. A click without
					// enough score leaves it unchanged.
					PlayerPrefs.SetInt("marsThrusterClick", 1);

					// Both calls come last, so they run after every PlayerPrefs key above has been
					// written.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// There is not enough score for the current price, so nothing is charged and
					// the store popup is opened.
					marsstorePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("marsThrusterClick") == 1)
			{
				// Same affordability check as level 1, now against the price that was doubled
				// there.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M "  + PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString("marsreputationLevel5","2");
					marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");

					// The second level raises the price by a factor of 2.5. Multiplying by 25 and
					// then dividing by 10 keeps it in integers, and BigInteger.Divide drops any
					// remainder. For example, 666 becomes 16650 and then 1665.
					BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")) * BigInteger.Parse("25");
					BigInteger number2 = BigInteger.Divide(number, BigInteger.Parse("10"));
					PlayerPrefs.SetString("marsreputationPrice5",number2.ToString());
					marsreputationPrice[5].text = Calculations(PlayerPrefs.GetString("marsreputationPrice5"));         

					// Shows the amount the final level will give. The last branch stores 600000 to
					// match it.
					PlayerPrefs.SetString("marsreputationBenifit5","600K");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[5].text =  PlayerPrefs.GetString("marsreputationBenifit5");
					}
					for(int i =0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[5].gameObject.SetActive(true);

					// Stores the amount that the previous branch showed as 240K.
					PlayerPrefs.SetString("marstatalreput","240000");
					PlayerPrefs.SetInt("marsThrusterClick", 2);

					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("marsThrusterClick") == 2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M "  + PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString("marsreputationLevel5","3");
					marsreputationLevel[5].text = PlayerPrefs.GetString("marsreputationLevel5");

					// "-" replaces the numeric price. That key is only parsed again in branches
					// that need the counter below 3, so this text is never read by
					// BigInteger.Parse in this method.
					PlayerPrefs.SetString("marsreputationPrice5","-");
					// The label is set directly here because the price is no longer a number to
					// format.
					marsreputationPrice[5].text = PlayerPrefs.GetString("marsreputationPrice5");                                                                  

					// With "Completed" stored, every bar-value branch below shows plain
					// "Completed" without a suffix.
					PlayerPrefs.SetString("marsreputationBenifit5","Completed");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit5").Contains("Completed") )
						{
							marsreputationBenifit[5].text = "Completed";
						}
						else
						{
							marsreputationBenifit[5].text = PlayerPrefs.GetString("marsreputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[5].text =  PlayerPrefs.GetString("marsreputationBenifit5");
					}
					for(int i =0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 6, the next slot to buy.
					marsreputationTransperntBox[6].gameObject.SetActive(true);

					PlayerPrefs.SetString("marstatalreput","600000");
					PlayerPrefs.SetInt("marsThrusterClick", 3);


					// Unlocks slot 6 by setting the flag that marsDeliveryBoyClick checks first,
					// and resets slot 6's level to 0.
					PlayerPrefs.SetInt("marsreputationlock6",1);
					PlayerPrefs.SetString("marsreputationLevel6","0");
					marsreputationLevel[6].text = PlayerPrefs.GetString("marsreputationLevel6");
					// Parses and re-saves the existing slot 6 price, which puts it in BigInteger's
					// canonical digit form. The key must already hold an integer, or the click
					// fails here after slot 5 has been charged and saved.
					BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6"));
					PlayerPrefs.SetString("marsreputationPrice6",number.ToString());
					marsreputationPrice[6].text = Calculations(PlayerPrefs.GetString("marsreputationPrice6"));                                                                           

					// 1.2M is what slot 6's first level gives, and marsDeliveryBoyClick later
					// stores 1200000 to match.
					PlayerPrefs.SetString("marsreputationBenifit6","1.2M");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[6].text =  PlayerPrefs.GetString("marsreputationBenifit6");
					}
					// Swaps the lock overlay on slot 6 for its benefit label, so the unlock shows
					// straight away.
					marsreputationLock[6].gameObject.SetActive(false);
					marsreputationBenifit[6].gameObject.SetActive(true);

					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}


	

		}
	}

	/// <summary>
	/// Handles one buy attempt on slot 6, following the same three-stage pattern as
	/// marsThrusterClick but driven by the marsDeliveryBoyClick counter. The amounts are ten times
	/// those of slot 5.
	/// </summary>
	public void marsDeliveryBoyClick()
	{
		// This flag is only set by the final level of marsThrusterClick, so slot 6 cannot be
		// bought before slot 5 is maxed.
		if(PlayerPrefs.GetInt("marsreputationlock6") == 1)
		{
			if(PlayerPrefs.GetInt("marsDeliveryBoyClick") == 0)
			{
				// The price check reads marsreputationPrice6, the value that the slot 5 unlock
				// re-saved.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M "  + PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString("marsreputationLevel6","1");
					marsreputationLevel[6].text = PlayerPrefs.GetString("marsreputationLevel6");

					// The price doubles after the first level, as in slot 5. For example, 5000
					// becomes 10000.
					BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")) * 2;
					PlayerPrefs.SetString("marsreputationPrice6",number.ToString());
					marsreputationPrice[6].text = Calculations(PlayerPrefs.GetString("marsreputationPrice6"));                                                                           

					// Shows 2.4M, the amount that level 2 of this slot later stores as 2400000.
					PlayerPrefs.SetString("marsreputationBenifit6","2.4M");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[6].text =  PlayerPrefs.GetString("marsreputationBenifit6");
					}
					for(int i =0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight stays on slot 6 until its last level is bought.
					marsreputationTransperntBox[6].gameObject.SetActive(true);

					// Stores 1200000 for level 1, which matches the 1.2M label shown when the slot
					// was unlocked.
					PlayerPrefs.SetString("marstatalreput","1200000");
					PlayerPrefs.SetInt("marsDeliveryBoyClick", 1);

					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("marsDeliveryBoyClick") == 1)
			{
				// The level-2 check compares against the doubled price from level 1.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M "  + PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString("marsreputationLevel6","2");
					marsreputationLevel[6].text = PlayerPrefs.GetString("marsreputationLevel6");

					// Scales the price by 25/10, truncating, so 10000 becomes 25000 and an odd
					// value like 3 becomes 7.
					BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")) * BigInteger.Parse("25");
					BigInteger number2 = BigInteger.Divide(number, BigInteger.Parse("10"));
					PlayerPrefs.SetString("marsreputationPrice6",number2.ToString());
					marsreputationPrice[6].text = Calculations(PlayerPrefs.GetString("marsreputationPrice6"));         

					// 6M is what the final level gives, and the last branch stores 6000000 to
					// match.
					PlayerPrefs.SetString("marsreputationBenifit6","6M");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[6].text =  PlayerPrefs.GetString("marsreputationBenifit6");
					}
					for(int i =0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[6].gameObject.SetActive(true);

					// Stores 2400000, the amount that was shown as 2.4M before this purchase.
					PlayerPrefs.SetString("marstatalreput","2400000");
					PlayerPrefs.SetInt("marsDeliveryBoyClick", 2);

					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("marsDeliveryBoyClick") == 2)
			{
				// The final level of slot 6. It maxes this slot and unlocks slot 7 in the same
				// click.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M "  + PlayerPrefs.GetString("marsgamescore");
					PlayerPrefs.SetString("marsreputationLevel6","3");
					marsreputationLevel[6].text = PlayerPrefs.GetString("marsreputationLevel6");

					// Marks the price as spent. With the counter at 3, no branch here parses it
					// again.
					PlayerPrefs.SetString("marsreputationPrice6","-");
					marsreputationPrice[6].text = PlayerPrefs.GetString("marsreputationPrice6");                                                                  

					// Stores "Completed", so every bar-value case below shows the plain word.
					PlayerPrefs.SetString("marsreputationBenifit6","Completed");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed") )
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[6].text =  PlayerPrefs.GetString("marsreputationBenifit6");
					}
					for(int i =0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to slot 7, the next slot to buy.
					marsreputationTransperntBox[7].gameObject.SetActive(true);

					// Stores 6000000, the value of the final slot 6 level.
					PlayerPrefs.SetString("marstatalreput","6000000");
					PlayerPrefs.SetInt("marsDeliveryBoyClick", 3);


					// Sets the slot 7 unlock flag and resets that slot's level to 0, as the slot 5
					// final level did for slot 6.
					PlayerPrefs.SetInt("marsreputationlock7",1);
					PlayerPrefs.SetString("marsreputationLevel7","0");
					marsreputationLevel[7].text = PlayerPrefs.GetString("marsreputationLevel7");
					// Normalizes the existing slot 7 price through BigInteger. It throws if the
					// key does not hold an integer, and by then the slot 6 payment is already
					// saved.
					BigInteger number = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));
					PlayerPrefs.SetString("marsreputationPrice7",number.ToString());
					marsreputationPrice[7].text = Calculations(PlayerPrefs.GetString("marsreputationPrice7"));                                                                           

					// 12M is shown as the first-level benefit of slot 7, following the tenfold
					// step from slot 6's 1.2M.
					PlayerPrefs.SetString("marsreputationBenifit7","12M");
					if(PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed") )
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")  +  " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed") )
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")  +  " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed") )
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")  +  " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed") )
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7");
					}
					// Hides the lock overlay on slot 7 and shows its benefit text.
					marsreputationLock[7].gameObject.SetActive(false);
					marsreputationBenifit[7].gameObject.SetActive(true);

					marsperclickvalueOfprestiage();
					// As in every successful branch, both refresh calls run after all keys have
					// been written. A failed price check reaches the popup without calling them.
					marscommonReputation();
				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}


	

		}
	}
}
