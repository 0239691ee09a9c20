/*
 * Sells reputation slots 21 and 22 of the Mars game, each in three paid tiers. Each click handler
 * reads a PlayerPrefs tier counter and checks the stored Mars score against the slot's stored
 * price. On success it deducts the price, advances the level, raises or retires the price,
 * rewrites the benefit label, highlights one slot box, and then calls marsperclickvalueOfprestiage
 * and marscommonReputation. The last tier of slot 21 sets marsreputationlock22, which the second
 * handler requires before it does anything, and the last tier of slot 22 sets marsreputationlock23
 * in the same way. All progress is kept in PlayerPrefs, with big numbers stored as decimal strings
 * and handled as BigInteger.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour{

  /// <summary>
  /// Buys the next tier of reputation slot 21. Nothing happens unless marsreputationlock21 is 1.
  /// Once marsProfessionalClick reaches 3, no branch matches, so later clicks do nothing. A click
  /// without enough score changes no saved state and only opens marsstorePopUp.
  /// </summary>
  public void marsProfessionalClick()
{


        if (PlayerPrefs.GetInt("marsreputationlock21", 0) == 1)
        {
			// marsProfessionalClick is the tier counter: 0 means no tier bought yet, and each
			// successful purchase below raises it by one, up to 3.
			if (PlayerPrefs.GetInt("marsProfessionalClick", 0) == 0)
			{
				// Score and price are stored as decimal strings and compared as BigInteger, so
				// they are not limited to a fixed-width integer. Both keys must hold integer text
				// or Parse throws. Equal values pass and leave a score of zero.
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")))
				{
					// mynumber is a class field reused as scratch. A score of 5000 and a price of
					// 2000 give 3000, which is saved before the label reads it back.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					// The score label shows the raw stored digits after an "M " prefix, while the
					// price labels go through Calculations.
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

					// Level is saved as a string and the label is filled from the saved value, so
					// label and storage agree.
					PlayerPrefs.SetString("marsreputationLevel21", "1");
					marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");

					// The first tier doubles the price charged for the next tier: a stored price
					// of 1000 becomes 2000.
					BigInteger prestage = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")) * 2;

					PlayerPrefs.SetString("marsreputationPrice21", prestage.ToString());
					marsreputationPrice[21].text = Calculations(PlayerPrefs.GetString("marsreputationPrice21"));
					// Fixed benefit text for the level just bought; the label below may add a
					// bonus suffix, but the stored string stays without it.
					PlayerPrefs.SetString("marsreputationBenifit21", "2.4KBB");
					// marsbongBarValue0 picks the suffix added to the label: 4 adds 20 %, 3 adds
					// 15 %, 2 adds 10 %, 1 adds 5 %, and any other value shows the benefit alone.
					// In each branch a benefit containing "Completed" is shown as just
					// "Completed".
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21");
					}
					// Turns off the highlight box for indexes 0 to 28, so
					// marsreputationTransperntBox needs at least 29 entries. Exactly one box is
					// then turned back on.
					for (int i = 0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[21].gameObject.SetActive(true);
					// marstatalreput is replaced with a fixed value for this slot and tier, not
					// added to.
					PlayerPrefs.SetString("marstatalreput", "1200000000000000000000");
					// The counter moves on only after the purchase succeeded, so a failed check
					// leaves the same tier to retry.
					PlayerPrefs.SetInt("marsProfessionalClick", 1);
					// Both refresh calls run only on a successful purchase and only after all of
					// this purchase's PlayerPrefs writes and label updates.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// Not enough score: nothing is deducted or saved, only the store pop-up is
					// shown.
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsProfessionalClick", 0) == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

					// The second tier of slot 21 takes the level to 2.
					PlayerPrefs.SetString("marsreputationLevel21", "2");
					marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");

					// The second tier multiplies the price by 2.5 in integer math: times 25, then
					// divided by 10 with truncation. A price of 2000 becomes 5000, and a price of
					// 3 would become 7.
					BigInteger prestage1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")), BigInteger.Parse("25"));
					BigInteger prestage = BigInteger.Divide(prestage1, BigInteger.Parse("10"));

					PlayerPrefs.SetString("marsreputationPrice21", prestage.ToString());
					marsreputationPrice[21].text = Calculations(PlayerPrefs.GetString("marsreputationPrice21"));
					// Benefit text for level 2 of slot 21.
					PlayerPrefs.SetString("marsreputationBenifit21", "6KBB");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21");
					}
					// Slot 21 stays the only highlighted box after its second tier.
					for (int i = 0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[21].gameObject.SetActive(true);
					// Replaces marstatalreput with the fixed value for slot 21 at level 2.
					PlayerPrefs.SetString("marstatalreput", "2400000000000000000000");
					// Counter 2 routes the next click to the final tier branch.
					PlayerPrefs.SetInt("marsProfessionalClick", 2);
					// Refresh calls again run last, after the level 2 state is saved.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// Too little score for the second tier: state is unchanged and the store
					// pop-up opens.
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsProfessionalClick", 0) == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

					// The final tier sets level 3, the highest level this method writes for slot
					// 21.
					PlayerPrefs.SetString("marsreputationLevel21", "3");
					marsreputationLevel[21].text = PlayerPrefs.GetString("marsreputationLevel21");

					// At the final tier the price becomes the placeholder "-" and is shown
					// directly, without Calculations or a BigInteger parse.
					PlayerPrefs.SetString("marsreputationPrice21", "-");
					marsreputationPrice[21].text = PlayerPrefs.GetString("marsreputationPrice21");
					// Because the benefit is now "Completed", every branch of the bar check below
					// shows just "Completed".
					PlayerPrefs.SetString("marsreputationBenifit21", "Completed");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit21").Contains("Completed"))
						{
							marsreputationBenifit[21].text = "Completed";
						}
						else
						{
							marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[21].text = PlayerPrefs.GetString("marsreputationBenifit21");
					}
					for (int i = 0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 22, the slot this purchase unlocks.
					marsreputationTransperntBox[22].gameObject.SetActive(true);
					// Replaces marstatalreput with the fixed value for slot 21 finished.
					PlayerPrefs.SetString("marstatalreput", "6000000000000000000000");
					// Counter value 3 matches none of this method's branches, so slot 21 cannot be
					// bought again.
					PlayerPrefs.SetInt("marsProfessionalClick", 3);
					// Setting marsreputationlock22 to 1 is what lets marsMainstreamSellerClick get
					// past its first check.
					PlayerPrefs.SetInt("marsreputationlock22", 1);
					// Slot 22 starts at level 0, shown before any of its tiers is bought.
					PlayerPrefs.SetString("marsreputationLevel22", "0");
					marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");
					// Round-trips the slot 22 price through BigInteger. This rewrites it in
					// canonical digits, so "0500" becomes "500", and throws if it is not an
					// integer. The amount is unchanged, and the key must already hold a price.
					BigInteger prestage1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
					PlayerPrefs.SetString("marsreputationPrice22", prestage1.ToString());
					marsreputationPrice[22].text = Calculations(PlayerPrefs.GetString("marsreputationPrice22"));
					// Starting benefit text for slot 22, shown before any of its tiers is bought.
					PlayerPrefs.SetString("marsreputationBenifit22", "12KBB");
					// Same bar-based suffix rule as for slot 21, applied to slot 22's starting
					// benefit.
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22");
					}
					// Hides the lock overlay on slot 22 and shows its benefit label, so the slot
					// appears open.
					marsreputationLock[22].gameObject.SetActive(false);
					marsreputationBenifit[22].gameObject.SetActive(true);

					// Refresh calls run after slot 21 is finished and slot 22 is unlocked.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// Too little score for the final tier: slot 22 stays locked and the pop-up
					// opens.
					marsstorePopUp.SetActive(true);
				}
			}
		}
}

  /// <summary>
  /// Buys the next tier of reputation slot 22 with the same three-step scheme as slot 21. It is
  /// gated on marsreputationlock22 and counts tiers in marsMainstreamSellerClick, and its final
  /// tier unlocks slot 23.
  /// </summary>
  public void marsMainstreamSellerClick()
{

        // Within this code, this flag is set only by the final slot 21 purchase.
        if (PlayerPrefs.GetInt("marsreputationlock22", 0) == 1)
        {
			// Counter values 0, 1 and 2 are buyable tiers; 3 ends the slot.
			if (PlayerPrefs.GetInt("marsMainstreamSellerClick", 0) == 0)
			{
				// Slot 22 price must hold integer text here; it was normalized when slot 21
				// finished.
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")))
				{
					// Same deduction as slot 21: the stored score drops by the slot 22 price.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

					// The first tier of slot 22 takes the level to 1.
					PlayerPrefs.SetString("marsreputationLevel22", "1");
					marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");

					// Doubling again: a slot 22 price of 4000 becomes 8000.
					BigInteger prestage = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")) * 2;

					PlayerPrefs.SetString("marsreputationPrice22", prestage.ToString());
					marsreputationPrice[22].text = Calculations(PlayerPrefs.GetString("marsreputationPrice22"));
					// Benefit text for level 1 of slot 22.
					PlayerPrefs.SetString("marsreputationBenifit22", "24KBB");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22");
					}
					// After this loop only box 22 is turned back on.
					for (int i = 0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[22].gameObject.SetActive(true);
					// Replaces marstatalreput with the fixed value for slot 22 at level 1.
					PlayerPrefs.SetString("marstatalreput", "12000000000000000000000");
					// Counter 1 routes the next click to the 2.5 times tier.
					PlayerPrefs.SetInt("marsMainstreamSellerClick", 1);
					// Refresh calls run after the level 1 state of slot 22 is saved.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// Not enough score for the first slot 22 tier: the pop-up opens and nothing is
					// saved.
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsMainstreamSellerClick", 0) == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

					// The second tier of slot 22 takes the level to 2.
					PlayerPrefs.SetString("marsreputationLevel22", "2");
					marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");

					// Same truncating 2.5 times step as slot 21: 8000 becomes 20000, and an odd
					// price such as 8001 becomes 20002.
					BigInteger prestage1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")), BigInteger.Parse("25"));
					BigInteger prestage = BigInteger.Divide(prestage1, BigInteger.Parse("10"));

					PlayerPrefs.SetString("marsreputationPrice22", prestage.ToString());
					marsreputationPrice[22].text = Calculations(PlayerPrefs.GetString("marsreputationPrice22"));
					// Benefit text for level 2 of slot 22.
					PlayerPrefs.SetString("marsreputationBenifit22", "60KBB");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22");
					}
					for (int i = 0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// Slot 22 stays the highlighted box after its second tier.
					marsreputationTransperntBox[22].gameObject.SetActive(true);
					// Replaces marstatalreput with the fixed value for slot 22 at level 2.
					PlayerPrefs.SetString("marstatalreput", "24000000000000000000000");
					// Counter 2 routes the next click to the final slot 22 tier.
					PlayerPrefs.SetInt("marsMainstreamSellerClick", 2);
					// Refresh calls run after the level 2 state is saved.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// Too little score for the second tier: nothing changes except the pop-up.
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsMainstreamSellerClick", 0) == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
					marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");

					// The final tier sets level 3, the highest level this method writes for slot
					// 22.
					PlayerPrefs.SetString("marsreputationLevel22", "3");
					marsreputationLevel[22].text = PlayerPrefs.GetString("marsreputationLevel22");

					// The "-" placeholder ends pricing for slot 22; with the counter at 3 no
					// branch reads or parses this key again.
					PlayerPrefs.SetString("marsreputationPrice22", "-");
					marsreputationPrice[22].text = PlayerPrefs.GetString("marsreputationPrice22");
					// With "Completed" stored, each branch of the bar check below shows only
					// "Completed".
					PlayerPrefs.SetString("marsreputationBenifit22", "Completed");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit22").Contains("Completed"))
						{
							marsreputationBenifit[22].text = "Completed";
						}
						else
						{
							marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[22].text = PlayerPrefs.GetString("marsreputationBenifit22");
					}
					for (int i = 0; i < 29; i++)
					{
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 23, the slot this purchase unlocks.
					marsreputationTransperntBox[23].gameObject.SetActive(true);
					// Replaces marstatalreput with the fixed value for slot 22 finished.
					PlayerPrefs.SetString("marstatalreput", "60000000000000000000000");
					// Counter value 3 matches no branch of this method, so slot 22 cannot be
					// bought again.
					PlayerPrefs.SetInt("marsMainstreamSellerClick", 3);
					// Sets marsreputationlock23 to 1, the same unlock flag pattern this file
					// checks for slots 21 and 22.
					PlayerPrefs.SetInt("marsreputationlock23", 1);
					// Slot 23 starts at level 0.
					PlayerPrefs.SetString("marsreputationLevel23", "0");
					marsreputationLevel[23].text = PlayerPrefs.GetString("marsreputationLevel23");
					// Normalizes the stored slot 23 price through a BigInteger round-trip, which
					// keeps the amount but throws if the key does not hold integer text.
					BigInteger prestage1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));
					PlayerPrefs.SetString("marsreputationPrice23", prestage1.ToString());
					marsreputationPrice[23].text = Calculations(PlayerPrefs.GetString("marsreputationPrice23"));
					// Starting benefit text for slot 23, with the usual bar-based suffix added to
					// its label below.
					PlayerPrefs.SetString("marsreputationBenifit23", "120KBB");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
						{
							marsreputationBenifit[23].text = "Completed";
						}
						else
						{
							marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
						{
							marsreputationBenifit[23].text = "Completed";
						}
						else
						{
							marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
						{
							marsreputationBenifit[23].text = "Completed";
						}
						else
						{
							marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit23").Contains("Completed"))
						{
							marsreputationBenifit[23].text = "Completed";
						}
						else
						{
							marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23") + " + 5 % ";
						}
					}
					else
					{
						marsreputationBenifit[23].text = PlayerPrefs.GetString("marsreputationBenifit23");
					}
					// Hides the lock overlay on slot 23 and shows its benefit label, so the slot
					// appears open.
					marsreputationLock[23].gameObject.SetActive(false);
					marsreputationBenifit[23].gameObject.SetActive(true);

					// Refresh calls run last, after slot 22 is finished and slot 23 is unlocked.
					marsperclickvalueOfprestiage();
					marscommonReputation();
				}
				else
				{
					// Too little score for the final tier: slot 23 stays locked and the pop-up
					// opens.
					marsstorePopUp.SetActive(true);
				}
			}
		}
}
}
