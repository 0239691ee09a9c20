/*
 * Handles buying upgrades for territory slots 9 to 16, with one public click handler per slot.
 * Each handler checks the saved score against the slot's saved price. On success it subtracts the
 * price, raises the slot's level, adds the slot's current benefit to the saved running total, then
 * raises the benefit by a fixed step and doubles the price. Every amount is kept in PlayerPrefs as
 * a decimal string and parsed with BigInteger, and each label is refreshed from the stored string
 * right after that string is written. The handler then calls commonTerritories and highlights only
 * its own slot's box; if the score is too low it just opens the store pop-up.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour 
{

	#region -- new change --

	/// <summary>
	/// Buys one upgrade of slot 9. The key suffix 9 and index 9 into territoriesLevel,
	/// territoriesBenifit, territoriesPrice and territoriesTransperntBox must all name the same
	/// slot. Each key read here must already hold a decimal integer string, or BigInteger.Parse
	/// throws.
	/// </summary>
	public void DublinIrelandClick()
	{
		// The comparison uses >=, so a score equal to the price is enough. For example, a score of
		// 500 and a price of 500 passes and leaves a score of 0.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
		{
			// Both strings are parsed again here rather than reused from the check. The difference
			// is stored in the shared field mynumber before it is written back as the new score.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			// The score label shows the raw stored digits after "$ ". The benefit, price and total
			// labels pass their values through Calculations instead.
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			// The level goes up by exactly one for each purchase, so a stored "3" becomes "4".
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel9", _territoriesLevel.ToString());
			territoriesLevel[9].text	 = PlayerPrefs.GetString("territoriesLevel9");

			// The total gains the benefit as it stood before this purchase, because the benefit is
			// only raised further down. For example, a total of 100000 with a benefit of 27770
			// becomes 127770.
			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());

			// bongBarValue3 only chooses the suffix on the label: 4 shows +20%, 3 shows +15%, 2
			// shows +10% and 1 shows +5%. Any other value shows plain "/Sec". The stored total is
			// not scaled by the percentage here.
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit grows by a fixed 27770 for each purchase, so 27770 becomes 55540. The
			// next purchase of this slot then adds 55540 to the total.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse("27770");
			PlayerPrefs.SetString("territoriesBenifit9",_territoriesBenifit.ToString());
			territoriesBenifit[9].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit9"));

			// The price doubles for each purchase, so 1000 becomes 2000 and then 4000. After n
			// purchases the price is the starting price times 2 to the power n.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice9",_territoriesPrice.ToString());
			territoriesPrice[9].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice9"));
			// commonTerritories is called only after all of this slot's keys are written. Anything
			// it reads from PlayerPrefs therefore already holds the new score, level, total,
			// benefit and price.
			commonTerritories();
			// Entries 0 to 28 of territoriesTransperntBox are switched off. The array must have at
			// least 29 elements, or the loop throws before this slot's box is shown.
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// The slot's box is switched back on after the loop. It is then the only active box
			// among the first 29.
			territoriesTransperntBox[9].gameObject.SetActive(true);
		}
		else
		{
			// When the score is too low nothing is parsed further and nothing is written. Opening
			// the store pop-up is the only effect.
			storePopUp.SetActive(true);
		}

	}
	
	/// <summary>
	/// Buys one upgrade of slot 10, using suffix 10 and index 10 throughout. The steps run in the
	/// same order as for slot 9, and only the benefit step differs.
	/// </summary>
	public void BronxNewYorkClick()
	{
		// As in every handler, a score exactly equal to the price is accepted.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			// Reading a level key that holds no decimal integer throws at this line. By then the
			// score has already been reduced and saved.
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel10", _territoriesLevel.ToString());
			territoriesLevel[10].text	 = PlayerPrefs.GetString("territoriesLevel10");

			// The total is raised by the benefit before the benefit grows. A benefit of 72220 adds
			// 72220 now and 144440 on the next purchase.
			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit step for this slot is 72220, so a benefit of 72220 becomes 144440.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse("72220");
			PlayerPrefs.SetString("territoriesBenifit10",_territoriesBenifit.ToString());
			territoriesBenifit[10].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit10"));

			// Doubling the price means a starting price P costs 2P next time and 4P the time
			// after.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice10",_territoriesPrice.ToString());
			territoriesPrice[10].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice10"));
			// The highlight below is the last step, so the boxes change only after
			// commonTerritories returns.
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[10].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Buys one upgrade of slot 11, using suffix 11 and index 11 throughout. The sequence is the
	/// same as the other slots: pay, level up, add to the total, grow the benefit, double the
	/// price.
	/// </summary>
	public void NewDelhiIndiaClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel11", _territoriesLevel.ToString());
			territoriesLevel[11].text	 = PlayerPrefs.GetString("territoriesLevel11");

			// The running total is shared by every slot, so it collects the current benefit of
			// whichever slot was bought.
			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			// The bonus text is chosen again from bongBarValue3 at the moment of purchase. A value
			// of 0 or above 4 leaves just "/Sec".
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}
			// The benefit step for this slot is 2250000, so a benefit of 2250000 becomes 4500000
			// after one purchase.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse("2250000");
			PlayerPrefs.SetString("territoriesBenifit11",_territoriesBenifit.ToString());
			territoriesBenifit[11].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit11"));

			// The price doubles with each purchase, so each upgrade of this slot costs twice as
			// much as the one before.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice11",_territoriesPrice.ToString());
			territoriesPrice[11].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice11"));
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only this slot's box stays active among entries 0 to 28.
			territoriesTransperntBox[11].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Buys one upgrade of slot 12, using suffix 12 and index 12 throughout.
	/// </summary>
	public void BerlinGermanyClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel12", _territoriesLevel.ToString());
			territoriesLevel[12].text	 = PlayerPrefs.GetString("territoriesLevel12");

			// The total gains this slot's benefit from before the increase further down, the same
			// order as every other handler.
			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit step for this slot is 9720000. Two purchases starting from 9720000 add
			// 9720000 and then 19440000 to the total.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse("9720000");
			PlayerPrefs.SetString("territoriesBenifit12",_territoriesBenifit.ToString());
			territoriesBenifit[12].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit12"));

			// The price for this slot doubles here, just as it does for the other slots.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice12",_territoriesPrice.ToString());
			territoriesPrice[12].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice12"));
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// This switches slot 12's box back on after the loop has cleared all 29.
			territoriesTransperntBox[12].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Buys one upgrade of slot 13, using suffix 13 and index 13 throughout.
	/// </summary>
	public void BaliIndonesiaClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			// The level is stored as a string, like every other value, and shown exactly as
			// stored.
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel13", _territoriesLevel.ToString());
			territoriesLevel[13].text	 = PlayerPrefs.GetString("territoriesLevel13");

			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit step for this slot is 277770000, so one purchase takes a benefit of
			// 277770000 to 555540000.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse("277770000");
			PlayerPrefs.SetString("territoriesBenifit13",_territoriesBenifit.ToString());
			territoriesBenifit[13].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit13"));

			// With doubling, ten purchases multiply the starting price by 1024.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice13",_territoriesPrice.ToString());
			territoriesPrice[13].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice13"));
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only slot 13's box is left active among the first 29.
			territoriesTransperntBox[13].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Buys one upgrade of slot 14, using suffix 14 and index 14 throughout.
	/// </summary>
	public void ChristianiaDenmarkClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel14", _territoriesLevel.ToString());
			territoriesLevel[14].text	 = PlayerPrefs.GetString("territoriesLevel14");

			// The sum is parsed and stored as a BigInteger string, so the total keeps growing past
			// the range of int or long.
			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit step here is 13330000000, which does not fit in an int; parsing it as a
			// BigInteger keeps it exact. A benefit of 13330000000 becomes 26660000000.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse("13330000000");
			PlayerPrefs.SetString("territoriesBenifit14",_territoriesBenifit.ToString());
			territoriesBenifit[14].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit14"));

			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice14",_territoriesPrice.ToString());
			territoriesPrice[14].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice14"));
			// commonTerritories runs before the highlight loop, as in the other handlers.
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[14].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Buys one upgrade of slot 15, using suffix 15 and index 15 throughout.
	/// </summary>
	public void TarijaBoliviaClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))
		{
			// The new score is never negative, because this line only runs when the score is at
			// least the price.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel15", _territoriesLevel.ToString());
			territoriesLevel[15].text	 = PlayerPrefs.GetString("territoriesLevel15");

			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit step for this slot is 55550000000, so one purchase takes a benefit of
			// 55550000000 to 111100000000.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse("55550000000");
			PlayerPrefs.SetString("territoriesBenifit15",_territoriesBenifit.ToString());
			territoriesBenifit[15].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit15"));

			// The price doubles here, as in every handler.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice15",_territoriesPrice.ToString());
			territoriesPrice[15].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice15"));
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only slot 15's box stays active among entries 0 to 28.
			territoriesTransperntBox[15].gameObject.SetActive(true);
		}
		else
		{
			// A score below the price leaves every stored value as it was.
			storePopUp.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Buys one upgrade of slot 16, using suffix 16 and index 16 throughout. It has the largest
	/// benefit step in this group.
	/// </summary>
	public void HelsinkiFinlandClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			gameScoreLabel.text	 = "$ " + PlayerPrefs.GetString("gamescore");
			
			BigInteger _territoriesLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel16", _territoriesLevel.ToString());
			territoriesLevel[16].text	 = PlayerPrefs.GetString("territoriesLevel16");

			// The current benefit is added to the shared total before it grows below.
			BigInteger _territorytotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
			PlayerPrefs.SetString("territorytotal", _territorytotal.ToString());
			
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 3)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 2)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}
			else if(PlayerPrefs.GetInt ("bongBarValue3") == 1)
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}
			else
			{
				territoryLabel.text	 = "$ " + Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit step for this slot is 122220000000, so one purchase takes a benefit of
			// 122220000000 to 244440000000.
			BigInteger _territoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse("122220000000");
			PlayerPrefs.SetString("territoriesBenifit16",_territoriesBenifit.ToString());
			territoriesBenifit[16].text	 =  Calculations(PlayerPrefs.GetString("territoriesBenifit16"));

			// After the price doubles, both the stored string and the label reflect the new cost.
			BigInteger _territoriesPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice16",_territoriesPrice.ToString());
			territoriesPrice[16].text	 =  Calculations(PlayerPrefs.GetString("territoriesPrice16"));
			// At this point all of slot 16's keys hold their new values for commonTerritories to
			// read.
			commonTerritories();
			for(int i = 0 ; i < 29 ; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Slot 16's box is the only one of the first 29 left active.
			territoriesTransperntBox[16].gameObject.SetActive(true);
		}
		else
		{
			// Only the pop-up opens here; the score and the slot's values stay unchanged.
			storePopUp.SetActive(true);
		}
		
	}


	#endregion






}
