/*
 * Runs the paid upgrades for reputation slots 4 and 5, keeping the score, levels, prices and
 * benefit text as strings in PlayerPrefs. Each click reads a per-slot step counter, compares the
 * BigInteger score with the slot price, deducts it, raises the level, scales the price and
 * refreshes the labels. The first two purchases raise the price by ×2 and then ×2.5. The third
 * marks the slot Completed and opens the next slot by setting its lock flag, level 0, price label
 * and first benefit. After each successful purchase the code rewrites tatalreput, moves the single
 * visible transparent box, then calls perclickvalueOfprestiage and commonReputation in that order;
 * a short score only shows storePopUp.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    //<<<<<<<<<<<< runner
	public void RunnerClick()
	{


		// Slot 4 only reacts once reputationlock4 is 1; GetInt returns 0 for a missing key, so on
		// a fresh save the click does nothing.
		if (PlayerPrefs.GetInt("reputationlock4") == 1)
		{

			// RunnerClick counts purchases made in slot 4. The branches handle 0, 1 and 2, so any
			// other value, including the 3 written after completion, falls through and the click
			// has no effect.
			if (PlayerPrefs.GetInt("RunnerClick") == 0)
			{
				// Score and price are stored as decimal strings and parsed on every read;
				// BigInteger.Parse throws FormatException if either stored string is not a number.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))))
				{

					// mynumber is a class field, not a local, and receives the new score. The
					// comparison above keeps it non-negative: a score of 15000 against a price of
					// 10000 leaves 5000.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// The score label shows the raw digit string with a dollar prefix; only prices
					// go through Calculations.
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");



					// Levels are kept as strings, so the label is copied straight from the stored
					// value.
					PlayerPrefs.SetString("reputationLevel4", "1");
					reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

					// The first purchase doubles the price, for example 10000 becomes 20000, and
					// the stored string is formatted by Calculations for display.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * (2);
					PlayerPrefs.SetString("reputationPrice4", num.ToString());
					reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));

					// The stored benefit has no bonus suffix; the suffix below is added only to
					// the label text.
					PlayerPrefs.SetString("reputationBenifit4", "20K");
					// bongBarValue0 values 1, 2, 3 and 4 add a "+5 %", "+10 %", "+15 %" or "+20 %"
					// suffix, and any other value, such as the default 0, shows the bare benefit.
					// The Contains("Completed") test is false here because "20K" was just written.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
					}

					// Hides all 29 transparent boxes before showing the one for slot 4; the array
					// needs at least 29 entries or the loop throws IndexOutOfRangeException.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[4].gameObject.SetActive(true);
					// tatalreput is overwritten with a fixed figure for each step rather than
					// added to: 10000, 20000 and 50000 for slot 4.
					PlayerPrefs.SetString("tatalreput", "10000");
					// The counter moves only after the score has been charged, so a purchase that
					// fails leaves the step unchanged and the next click retries it.
					PlayerPrefs.SetInt("RunnerClick", 1);
					// perclickvalueOfprestiage runs before commonReputation, and both run after
					// every PlayerPrefs write for this step.
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// Not enough score: nothing is charged or saved, and the store popup opens
					// instead.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("RunnerClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))))
				{

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					PlayerPrefs.SetString("reputationLevel4", "2");
					reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

					// ×25 then /10 gives ×2.5 with truncating integer division: 20000 becomes
					// 50000, while 3 would become 7 because 75/10 drops the half.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * (25);
					BigInteger d = num / (10);
					PlayerPrefs.SetString("reputationPrice4", d.ToString());
					reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));

					// Benefit text for level 2; as in step 0, only the label gets the bong suffix.
					PlayerPrefs.SetString("reputationBenifit4", "50K");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[4].gameObject.SetActive(true);
					// Fixed reputation total for the second slot-4 step.
					PlayerPrefs.SetString("tatalreput", "20000");
					PlayerPrefs.SetInt("RunnerClick", 2);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("RunnerClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					PlayerPrefs.SetString("reputationLevel4", "3");
					reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

					// The price becomes "-", which BigInteger.Parse would reject; it is never
					// parsed again because the counter moves to 3 and no branch handles that
					// value.
					PlayerPrefs.SetString("reputationPrice4", "-");
					reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
					// Storing "Completed" makes every Contains test true, so each bong branch
					// below shows "Completed" without a suffix.
					PlayerPrefs.SetString("reputationBenifit4", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
						{
							reputationBenifit[4].text = "Completed";
						}
						else
						{
							reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to box 5, the slot that this purchase unlocks.
					reputationTransperntBox[5].gameObject.SetActive(true);

					PlayerPrefs.SetInt("RunnerClick", 3);


					// Setting reputationlock5 to 1 passes the gate at the top of ThrusterClick.
					PlayerPrefs.SetInt("reputationlock5", 1);


					// Fixed reputation total after slot 4 is finished.
					PlayerPrefs.SetString("tatalreput", "50000");


					// Slot 5 opens at level 0; ThrusterClick step 0 raises it to 1.
					PlayerPrefs.SetString("reputationLevel5", "0");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

					// reputationPrice5 is parsed and written back unchanged in value, which turns
					// a string such as "007" into "7". It must already hold a number, or Parse
					// throws before the slot 5 labels are filled.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("reputationPrice5", num.ToString());
					reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));



					// First benefit shown for slot 5 before any purchase there.
					PlayerPrefs.SetString("reputationBenifit5", "100K");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
					}
					// Hides the lock overlay and shows the benefit label so the opened slot
					// becomes visible.
					reputationLock[5].gameObject.SetActive(false);
					reputationBenifit[5].gameObject.SetActive(true);
					// Same recalculation order as the other steps, run after the new slot's values
					// are saved.
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// Final step unaffordable: slot 5 stays locked and the popup opens.
					storePopUp.SetActive(true);
				}
			}
		}
    }

    //<<<<<<<< thruster
    public void ThrusterClick()
	{

		// Slot 5 works like slot 4 and is only reachable after RunnerClick's third purchase sets
		// reputationlock5.
		if (PlayerPrefs.GetInt("reputationlock5") == 1)
		{
			// ThrusterClick counts slot 5 purchases from 0 to 3; once it reaches 3, no branch
			// matches and clicks are ignored.
			if (PlayerPrefs.GetInt("ThrusterClick") == 0)
			{

				// The price compared here is the value set when slot 5 was opened.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"))))
				{

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					PlayerPrefs.SetString("reputationLevel5", "1");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

					// Doubles the slot 5 price: a price P becomes 2P for the next purchase.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * (2);
					PlayerPrefs.SetString("reputationPrice5", num.ToString());
					reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));

					// Level 1 benefit for slot 5; only the label carries the bong suffix.
					PlayerPrefs.SetString("reputationBenifit5", "200K");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[5].gameObject.SetActive(true);
					// tatalreput is replaced, not increased: 100000, 200000 and 500000 for the
					// three slot 5 steps.
					PlayerPrefs.SetString("tatalreput", "100000");
					// Advanced only after the charge, so a failed click repeats this step.
					PlayerPrefs.SetInt("ThrusterClick", 1);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"))))
				{

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					PlayerPrefs.SetString("reputationLevel5", "2");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

					// Same ×2.5 rule as slot 4, truncated by integer division: 2P becomes 5P.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * (25);
					BigInteger d = num / (10);
					PlayerPrefs.SetString("reputationPrice5", d.ToString());
					reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));

					// Level 2 benefit text for slot 5.
					PlayerPrefs.SetString("reputationBenifit5", "500K");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[5].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "200000");
					// The next click on slot 5 will run the completing purchase.
					PlayerPrefs.SetInt("ThrusterClick", 2);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"))))
				{


					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

					PlayerPrefs.SetString("reputationLevel5", "3");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

					// "-" marks the finished price; it is shown as-is and never passed to
					// Calculations.
					PlayerPrefs.SetString("reputationPrice5", "-");
					reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
					// "Completed" makes every bong branch below show "Completed".
					PlayerPrefs.SetString("reputationBenifit5", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to box 6 for the newly opened slot.
					reputationTransperntBox[6].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "500000");
					PlayerPrefs.SetInt("ThrusterClick", 3);


					// Opens slot 6 with a lock flag of 1, level 0, its stored price and a 1M
					// benefit, the same steps used for slot 5 above.
					PlayerPrefs.SetInt("reputationlock6", 1);

					PlayerPrefs.SetString("reputationLevel6", "0");
					reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");

					// Like slot 5, reputationPrice6 must already hold a numeric string; the round
					// trip only normalises its form.
					BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
					PlayerPrefs.SetString("reputationPrice6", num.ToString());
					reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));



					// Opening benefit for slot 6, with the bong suffix added only to its label.
					PlayerPrefs.SetString("reputationBenifit6", "1M");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
					}
					// Shows slot 6 by hiding its lock overlay and turning on its benefit label.
					reputationLock[6].gameObject.SetActive(false);
					reputationBenifit[6].gameObject.SetActive(true);
					perclickvalueOfprestiage();
					commonReputation();
				}
				else
				{
					// Final slot 5 step unaffordable: nothing changes except the popup.
					storePopUp.SetActive(true);
				}
			}
		}
    }
}
