/*
 * Handles the buy buttons for operation slots 8 through 17 of the GameManager. Each handler keeps
 * all of its state as decimal strings in PlayerPrefs and parses them into BigInteger, so amounts
 * can grow past any fixed-size integer. When the stored score covers the slot's price, the handler
 * does these steps in order: subtract the price, raise the level, credit the slot's current
 * benefit to a shared total, raise the benefit by a fixed step, double the price, refresh the
 * labels, call commonOperations and highlight only this slot's box. Even slots credit "totalhrs"
 * and odd slots credit "totalcapacity". When the score is too low, only storePopUp is shown and
 * nothing is written.
 */
using UnityEngine;
using System.Text;
using System.Numerics;
using System.Security.Cryptography;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of slot 8, which feeds the hourly total. Every key it reads must already hold
	/// a decimal integer string, because BigInteger.Parse throws on anything else.
	/// </summary>
	public void BackyardNorthernLightsClick()
	{
		// The comparison is inclusive, so a score exactly equal to the price is enough to buy. In
		// that case the new score is 0.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"))) 
		{
			// mynumber is a class field, not a local, so this value stays there after the method
			// returns. The check above keeps the result non-negative.
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// The score label shows the raw digit string, while the benefit and price labels below
			// go through Calculations.
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			// The level counts purchases. It goes up by exactly one per successful click.
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) +BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel8", leveldata.ToString());
			OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");
			
			// The benefit is credited before it is raised further down, so a purchase adds the
			// pre-upgrade value. For example, with operationsBenifit8 at 3,600,000, totalhrs rises
			// by 3,600,000 and the stored benefit then becomes 7,200,000 for the next purchase.
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			
			// bongBarValue2 only changes the label here: values 4, 3, 2 and 1 append +20 %, +15 %,
			// +10 % and +5 %. totalhrs itself is stored unmultiplied. Any other value, including
			// an unset key that GetInt reads as 0, shows no suffix.
			if(PlayerPrefs.GetInt("bongBarValue2") == 4)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else {
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr";
			}
			// Slot 8 raises its per-purchase benefit by a fixed 3,600,000 each time, so the
			// benefit grows linearly while the price grows geometrically.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000");
			PlayerPrefs.SetString("operationsBenifit8", Benifit.ToString());
			OperationsBenifit[8].text = Calculations (PlayerPrefs.GetString("operationsBenifit8"));
			
			// The price doubles on each purchase: P becomes 2P, then 4P, so after n purchases it
			// is P·2^n. BigInteger keeps this from overflowing.
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice8", Price.ToString());
			OperationsPrice[8].text = Calculations (PlayerPrefs.GetString("operationsPrice8"));
			
			// commonOperations runs only after every key for this purchase has been written to
			// PlayerPrefs.
			commonOperations();
			// Indices 0 to 28 are all hidden, so the OperationsTransperntBox array must hold at
			// least 29 entries or this loop throws. Only this slot's box is then switched back on.
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [8].gameObject.SetActive (true);
		}

		else {
			// The funds check failed: no key or label is touched, and only the store popup opens.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys one level of slot 9, which feeds "totalcapacity" instead of the hourly total. No
	/// bongBarValue2 label refresh happens here.
	/// </summary>
	public void TrailerSourDieselClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel9", leveldata.ToString());
			OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");
			
			// Capacity is credited with the benefit as it stood before this purchase's increase.
			// For example, a benefit of 56,000,000 adds 56,000,000 and then becomes 112,000,000.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
			// Slot 9 steps its benefit by 56,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000");
			PlayerPrefs.SetString("operationsBenifit9", Benifit.ToString());
			OperationsBenifit[9].text = Calculations (PlayerPrefs.GetString("operationsBenifit9"));
			// The price doubles exactly as for slot 8.
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice9", Price.ToString());
			OperationsPrice[9].text = Calculations (PlayerPrefs.GetString("operationsPrice9"));
			
			commonOperations();
			// This slot's highlight is applied the same way as in every handler here: all 29 boxes
			// are cleared, then index 9 is set.
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [9].gameObject.SetActive (true);
		}
		
		else {
			// Insufficient funds leave every key and label unchanged.
			storePopUp.SetActive(true);
		}
		
	}

	/// <summary>
	/// Buys one level of slot 10, an hourly slot. It follows the slot 8 order exactly: pay, level
	/// up, credit totalhrs, relabel with the bongBarValue2 suffix, step the benefit, then double
	/// the price.
	/// </summary>
	public void TownhousePurpleHazeClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel10", leveldata.ToString());
			OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");
			
			// totalhrs takes the benefit value stored before the step at the end of this block.
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			
			// The label tiers repeat the slot 8 mapping: 4→20 %, 3→15 %, 2→10 %, 1→5 %, and any
			// other value gets no suffix.
			if(PlayerPrefs.GetInt("bongBarValue2") == 4)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else {
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr";
			}
			// Slot 10 steps its benefit by 1,600,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("operationsBenifit10", Benifit.ToString());
			OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString("operationsBenifit10"));
			// The doubled price is stored before it is formatted, so the label always matches the
			// saved value.
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice10", Price.ToString());
			OperationsPrice[10].text = Calculations (PlayerPrefs.GetString("operationsPrice10"));
			
			commonOperations();
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [10].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 11, a capacity slot. It updates "totalcapacity" and has no hourly
	/// label branch.
	/// </summary>
	public void BungalowBlueDreamClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel11", leveldata.ToString());
			OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");

			// Capacity grows by the current benefit before the step below is applied.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
			// Slot 11 steps its benefit by 40,000,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit11", Benifit.ToString());
			OperationsBenifit[11].text = Calculations (PlayerPrefs.GetString("operationsBenifit11"));
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice11", Price.ToString());
			OperationsPrice[11].text = Calculations (PlayerPrefs.GetString("operationsPrice11"));
			
			// As in the other handlers, commonOperations is called after the price write and
			// before the highlight loop.
			commonOperations();
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [11].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 12, an hourly slot with the same sequence as slots 8 and 10.
	/// </summary>
	public void CottageStrawberryCoughClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel12", leveldata.ToString());
			OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
			
			// The pre-step benefit is added to totalhrs. For example, a benefit of 40,000,000,000
			// raises totalhrs by that amount, and the benefit then becomes 80,000,000,000.
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			
			// The bongBarValue2 tiers only append text; the stored totalhrs is the unmodified sum.
			if(PlayerPrefs.GetInt("bongBarValue2") == 4)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else {
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr";
			}
			// Slot 12 steps its benefit by 40,000,000,000 per purchase, the same step as slot 11.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit12", Benifit.ToString());
			OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString("operationsBenifit12"));
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice12", Price.ToString());
			OperationsPrice[12].text = Calculations (PlayerPrefs.GetString("operationsPrice12"));
			
			commonOperations();
			// This loop clears all 29 highlights before index 12 is re-enabled.
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox[12].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 13, a capacity slot that follows the slot 9 sequence.
	/// </summary>
	public void IndustrialStoreageunitAK47Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel13", leveldata.ToString());
			OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");

			// totalcapacity is credited with the benefit as it stood before this click's step.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
			// Slot 13 steps its benefit by 2,400,000,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("operationsBenifit13", Benifit.ToString());
			OperationsBenifit[13].text = Calculations (PlayerPrefs.GetString("operationsBenifit13"));
			// Doubling makes the n-th purchase cost the starting price times 2^(n-1).
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice13", Price.ToString());
			OperationsPrice[13].text = Calculations (PlayerPrefs.GetString("operationsPrice13"));
			
			commonOperations();
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [13].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Buys one level of slot 14, an hourly slot that follows the slot 8 sequence.
	/// </summary>
	public void WarehouseHolyGrailKushClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel14", leveldata.ToString());
			OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
			
			// The credit uses the benefit read before the step below, so the first purchase adds
			// whatever starting value the key holds.
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			
			// This is the same four-tier suffix mapping as the other hourly slots; unknown values
			// fall to the plain label.
			if(PlayerPrefs.GetInt("bongBarValue2") == 4)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else {
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr";
			}
			// Slot 14 steps its benefit by 12,000,000,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit14", Benifit.ToString());
			OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString("operationsBenifit14"));
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice14", Price.ToString());
			OperationsPrice[14].text = Calculations (PlayerPrefs.GetString("operationsPrice14"));
			
			commonOperations();
			// The highlight is reset across indices 0 to 28 and then set on index 14 only.
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [14].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 15, a capacity slot that follows the slot 9 sequence.
	/// </summary>
	public void VillaBobMarleyClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel15", leveldata.ToString());
			OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");

			// totalcapacity grows by the current benefit before the increase below.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
			// Slot 15 steps its benefit by 12,000,000,000,000 per purchase, the same step as slot
			// 14.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit15", Benifit.ToString());
			OperationsBenifit[15].text = Calculations (PlayerPrefs.GetString("operationsBenifit15"));
			// The price doubles. For example, a stored price of 10 becomes 20, then 40.
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice15", Price.ToString());
			OperationsPrice[15].text = Calculations (PlayerPrefs.GetString("operationsPrice15"));
			
			commonOperations();
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [15].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 16, an hourly slot that follows the slot 8 sequence.
	/// </summary>
	public void CastleMasterKushClick()
    {
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel16", leveldata.ToString());
			OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");
			
			// totalhrs receives the benefit stored before this purchase's step.
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			
			// The suffix tiers depend only on bongBarValue2 at click time. A later change to that
			// key does not relabel until another hourly purchase or other code rewrites
			// farmTotalHours.
			if(PlayerPrefs.GetInt("bongBarValue2") == 4)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 20 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
			{
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n+ 5 %";
			}
			else {
				farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr";
			}
			// Slot 16 steps its benefit by 670,000,000,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
			PlayerPrefs.SetString("operationsBenifit16", Benifit.ToString());
			OperationsBenifit[16].text = Calculations (PlayerPrefs.GetString("operationsBenifit16"));
			// The price doubles; BigInteger keeps repeated doubling of these large values exact.
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice16", Price.ToString());
			OperationsPrice[16].text = Calculations (PlayerPrefs.GetString("operationsPrice16"));
			
			commonOperations();
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [16].gameObject.SetActive (true);
		}
		
		else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of slot 17, the last capacity slot, following the slot 9 sequence.
	/// </summary>
	public void MansionPinkKushClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"))) 
		{
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			
			BigInteger leveldata = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel17", leveldata.ToString());
			OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

			// totalcapacity is credited with the pre-step benefit value.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
			// Slot 17 steps its benefit by 7,300,000,000,000,000 per purchase.
			BigInteger Benifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");
			PlayerPrefs.SetString("operationsBenifit17", Benifit.ToString());
			OperationsBenifit[17].text = Calculations (PlayerPrefs.GetString("operationsBenifit17"));
			// The price doubles on every successful purchase of this slot.
			BigInteger Price = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice17", Price.ToString());
			OperationsPrice[17].text = Calculations (PlayerPrefs.GetString("operationsPrice17"));

			commonOperations();
			// All 29 boxes are hidden before index 17 is re-enabled, so only the last bought slot
			// shows the highlight.
			for (int i=0; i<=28; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
				
			}
			OperationsTransperntBox [17].gameObject.SetActive (true);
		}
		
		else {
			// A failed funds check leaves slot 17 unchanged and opens the store popup.
			storePopUp.SetActive(true);
		}
	}
}
