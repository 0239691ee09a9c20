/*
 * Handles purchase clicks for Mars operation slots 17 through 25, each method running the same
 * sequence on values stored as decimal strings in PlayerPrefs and parsed to BigInteger, so amounts
 * can go far past the range of long. A click succeeds only when the stored score is at least the
 * slot's stored price. The price is then deducted, the slot level rises by one, and the slot's
 * current benefit is added to a shared total: marstotalcapacity for odd slots, marstotalhrs for
 * even ones. Only after that does the benefit grow by a fixed per-slot step and the price double,
 * so the total always receives the benefit as it was before the upgrade. Each success calls
 * marscommonOperations and leaves only the bought slot's overlay box active, while a failed check
 * just opens marsstorePopUp.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one upgrade of slot 17, which feeds marstotalcapacity. Worked example: with score 1000,
	/// price 400, benefit 50 and capacity 300, a click leaves score 600, capacity 350, benefit
	/// 7300000000000050 and price 800.
	/// </summary>
	public void marsMansionPinkKushClick()
	{
	
		// Both sides are re-read and parsed on every call, so any key holding non-numeric text
		// makes Parse throw before anything is written. The comparison is inclusive, so a score
		// exactly equal to the price passes and drops to zero.
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice17"))) 
		{

			// mynumber is a class member rather than a local, so the new score also stays in it
			// after the method returns.
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice17"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			// The score label is rebuilt from the value just saved, as raw digits with an M
			// prefix, not passed through Calculations like the benefit and price labels.
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			// The level is kept as a string too and is shown unformatted on the slot's level
			// label.
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel17"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel17",mynumber4.ToString());
			marsOperationsLevel[17].text=PlayerPrefs.GetString("marsoperationsLevel17");
			
			
			// Capacity is credited with the benefit read before the step below raises it. Swapping
			// these two blocks would credit the new, larger benefit instead.
			BigInteger mynumber1=BigInteger.Parse(PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit17"));
			PlayerPrefs.SetString("marstotalcapacity",mynumber1.ToString());
			
			
			// The step is a fixed addend, so the benefit grows linearly with level while the price
			// grows geometrically.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit17"))+BigInteger.Parse("7300000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit17",mynumber3.ToString());
			marsOperationsBenifit[17].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit17"));	
			
			
			// Doubling means the price after n purchases is the starting price times 2^n, for
			// example 400, 800, 1600, 3200.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice17"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice17",mynumber2.ToString());
			marsOperationsPrice[17].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice17"));	
		
			
           // Called only after every key above has been written, so it sees the updated score,
           // level, benefit and price.
           marscommonOperations();
			// Clears all 29 overlay boxes, indices 0 to 28, before enabling this slot's box, so
			// exactly one stays active. The array needs at least 29 entries or the loop throws.
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[17].gameObject.SetActive(true);
		} 
		else
		{
			// Nothing is written on this path, so score, level, benefit and price keep their old
			// values.
			marsstorePopUp.SetActive(true);
		}
	}



	/// <summary>
	/// Buys one upgrade of slot 18. Unlike slot 17, it credits marstotalhrs and refreshes the
	/// hourly-rate label, and it leaves capacity untouched.
	/// </summary>
	public void marsFarmTrainWreckClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice18"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice18"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel18"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel18",mynumber4.ToString());
			marsOperationsLevel[18].text=PlayerPrefs.GetString("marsoperationsLevel18");
			
			
			
			// The hours total takes the pre-step benefit, the same ordering the capacity slots
			// use.
			BigInteger mynumber5=BigInteger.Parse(PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit18"));
			PlayerPrefs.SetString("marstotalhrs",mynumber5.ToString());
			// marsbongBarValue2 picks a percentage suffix: 4 gives 20 %, 3 gives 15 %, 2 gives 10
			// % and 1 gives 5 %. Any other value, including a missing key (which GetInt reads as
			// 0) or a value above 4, shows no suffix. The suffix is only text, and the number
			// shown is marstotalhrs unmultiplied.
			if(PlayerPrefs.GetInt("marsbongBarValue2")==4)
			{
				// The \n puts the bonus percentage on a second line of the same label.
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 20 %";	
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==3)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==2)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==1)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr";	
			}
			
			
			
			
			// Slot 18's fixed benefit step. Example: a benefit of 0 becomes 12000000000000000
			// after the first purchase and 24000000000000000 after the second.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit18"))+BigInteger.Parse("12000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit18",mynumber3.ToString());
			marsOperationsBenifit[18].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit18"));	
			
			
			// The price doubles exactly as in every other slot here, regardless of the larger
			// benefit step.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice18"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice18",mynumber2.ToString());
			marsOperationsPrice[18].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice18"));	
			
			
			
			// Shared follow-up runs after the hours label has been refreshed, so both reflect the
			// new total.
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[18].gameObject.SetActive(true);
		} 
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys one upgrade of slot 19, which, like slot 17, feeds marstotalcapacity and leaves the
	/// hourly-rate label alone.
	/// </summary>
	public void marsUndergroundBunkerTangieClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice19"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice19"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel19"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel19",mynumber4.ToString());
			marsOperationsLevel[19].text=PlayerPrefs.GetString("marsoperationsLevel19");
			
			
			// Adds the benefit value that was current before this purchase, so the very first
			// purchase credits whatever initial benefit is stored.
			BigInteger mynumber1=BigInteger.Parse(PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit19"));
			PlayerPrefs.SetString("marstotalcapacity",mynumber1.ToString());
			
			
			// Slot 19's step is 67000000000000000 per level. Example: a benefit of 5 becomes
			// 67000000000000005.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit19"))+BigInteger.Parse("67000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit19",mynumber3.ToString());
			marsOperationsBenifit[19].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit19"));	
			
			
			// Reads the price again rather than reusing the value from the affordability check, so
			// the doubling uses whatever is stored now.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice19"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice19",mynumber2.ToString());
			marsOperationsPrice[19].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice19"));	
			
			
			marscommonOperations();
			// The highlight moves to slot 19 even if another slot's box was active before this
			// click.
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[19].gameObject.SetActive(true);
		} 
		else
		{
			// Opens the store popup when the score falls short of the price.
			marsstorePopUp.SetActive(true);
		}
	}


	/// <summary>
	/// Buys one upgrade of slot 20, an hours slot like 18, and uses the same suffix table for the
	/// rate label.
	/// </summary>
	public void marsComplexMobyDickClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice20"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice20"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel20"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel20",mynumber4.ToString());
			marsOperationsLevel[20].text=PlayerPrefs.GetString("marsoperationsLevel20");
			
			
			
			// Both the parse and the write go through PlayerPrefs, so the label update that
			// follows reads the value saved here.
			BigInteger mynumber5=BigInteger.Parse(PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit20"));
			PlayerPrefs.SetString("marstotalhrs",mynumber5.ToString());
			// The key is read again for each comparison until one matches, and the first branch
			// checks the highest level.
			if(PlayerPrefs.GetInt("marsbongBarValue2")==4)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 20 %";	
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==3)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==2)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==1)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr";	
			}
			
			
			
			
			// Slot 20's step of 880000000000000000 still fits in a long, while the steps of the
			// later slots do not.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit20"))+BigInteger.Parse("880000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit20",mynumber3.ToString());
			marsOperationsBenifit[20].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit20"));	
			
			
			// For example, a stored price of 1000 becomes 2000 after this purchase.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice20"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice20",mynumber2.ToString());
			marsOperationsPrice[20].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice20"));	
			
			
			
			// Only the success path reaches the shared update and the highlight change.
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[20].gameObject.SetActive(true);
		} 
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Buys one upgrade of slot 21, which feeds marstotalcapacity.
	/// </summary>
	public void marsUndergroundCityACDCClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice21"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice21"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel21"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel21",mynumber4.ToString());
			marsOperationsLevel[21].text=PlayerPrefs.GetString("marsoperationsLevel21");
			
			
			// The capacity total grows by the old benefit, just as in slots 17, 19, 23 and 25.
			BigInteger mynumber1=BigInteger.Parse(PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit21"));
			PlayerPrefs.SetString("marstotalcapacity",mynumber1.ToString());
			
			
			
			// 220000000000000000000 is larger than long.MaxValue (about 9.22e18), so it can only
			// be handled as a BigInteger parsed from a string literal.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit21"))+BigInteger.Parse("220000000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit21",mynumber3.ToString());
			marsOperationsBenifit[21].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit21"));	
			
			
			// BigInteger multiplication cannot overflow, so the price can keep doubling without a
			// limit from the number type.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice21"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice21",mynumber2.ToString());
			marsOperationsPrice[21].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice21"));	
			
			
			
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			// Highlights slot 21 as the most recent purchase.
			marsOperationsTransperntBox[21].gameObject.SetActive(true);
		} 
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}



	/// <summary>
	/// Buys one upgrade of slot 22, which credits marstotalhrs and refreshes the hourly-rate label.
	/// </summary>
	public void marsPrivatelyOwnedIslandFloClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice22"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice22"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel22"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel22",mynumber4.ToString());
			marsOperationsLevel[22].text=PlayerPrefs.GetString("marsoperationsLevel22");
			
			
			
			// The hours total receives the benefit as it was before this purchase.
			BigInteger mynumber5=BigInteger.Parse(PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit22"));
			PlayerPrefs.SetString("marstotalhrs",mynumber5.ToString());
			// The same five-way suffix choice as the other hours slots, driven only by
			// marsbongBarValue2.
			if(PlayerPrefs.GetInt("marsbongBarValue2")==4)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 20 %";	
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==3)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==2)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==1)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr";	
			}
			
			
			
			// Slot 22's step is 3000000000000000000000 per level.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit22"))+BigInteger.Parse("3000000000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit22",mynumber3.ToString());
			marsOperationsBenifit[22].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit22"));	
			
			
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice22"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice22",mynumber2.ToString());
			marsOperationsPrice[22].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice22"));	
			
			
			
			// Runs the shared update after all four slot 22 keys and the score have been saved.
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[22].gameObject.SetActive(true);
		} 
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}

	
	/// <summary>
	/// Buys one upgrade of slot 23, which feeds marstotalcapacity.
	/// </summary>
	public void marsSmallCityCheeseClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice23"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice23"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel23"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel23",mynumber4.ToString());
			marsOperationsLevel[23].text=PlayerPrefs.GetString("marsoperationsLevel23");
			
			
			
			// The capacity total is credited before the benefit step, so it reflects the previous
			// level's benefit.
			BigInteger mynumber1=BigInteger.Parse(PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit23"));
			PlayerPrefs.SetString("marstotalcapacity",mynumber1.ToString());
			
			// Slot 23's step is 8800000000000000000000 per level.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit23"))+BigInteger.Parse("8800000000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit23",mynumber3.ToString());
			marsOperationsBenifit[23].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit23"));	
			
			
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice23"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice23",mynumber2.ToString());
			marsOperationsPrice[23].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice23"));	
			
			
			
			// The highlight logic is the same across slots; only the final index, 23 here,
			// differs.
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[23].gameObject.SetActive(true);
		} 
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}
	
	
	
	
	
	
	/// <summary>
	/// Buys one upgrade of slot 24, which credits marstotalhrs.
	/// </summary>
	public void marsLargeEmpireGodBudClick()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice24"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice24"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel24"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel24",mynumber4.ToString());
			marsOperationsLevel[24].text=PlayerPrefs.GetString("marsoperationsLevel24");
			
			
			
			// Adds slot 24's current benefit to the hours total before the step below.
			BigInteger mynumber5=BigInteger.Parse(PlayerPrefs.GetString ("marstotalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit24"));
			PlayerPrefs.SetString("marstotalhrs",mynumber5.ToString());
			if(PlayerPrefs.GetInt("marsbongBarValue2")==4)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 20 %";	
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==3)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 15 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==2)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 10 %";
			}
			else if(PlayerPrefs.GetInt("marsbongBarValue2")==1)
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr\n+ 5 %";
			}
			else
			{
				marsfarmTotalHours.text="M "+Calculations(PlayerPrefs.GetString ("marstotalhrs"))+"/Hr";	
			}
			
			
			
			// Slot 24's step, 7770000000000000000000, is smaller than slot 23's step.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit24"))+BigInteger.Parse("7770000000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit24",mynumber3.ToString());
			marsOperationsBenifit[24].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit24"));	
			
			
			// The price doubles here as well, so the cost ratio between slots depends only on
			// their stored starting prices and purchase counts.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice24"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice24",mynumber2.ToString());
			marsOperationsPrice[24].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice24"));	
			
			
			
			// Runs the shared update, then leaves only box 24 active.
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			marsOperationsTransperntBox[24].gameObject.SetActive(true);
		} 
		else
		{
			marsstorePopUp.SetActive(true);
		}
	}
	
	
	
	
	
	/// <summary>
	/// Buys one upgrade of slot 25, the highest index handled here, which feeds marstotalcapacity.
	/// </summary>
	public void marsMilitaryControlledComplexG13Click()
	{
		
		if (BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice25"))) 
		{
			
			mynumber= BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("marsoperationsPrice25"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M "+PlayerPrefs.GetString ("marsgamescore");
			
			BigInteger mynumber4=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsLevel25"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("marsoperationsLevel25",mynumber4.ToString());
			marsOperationsLevel[25].text=PlayerPrefs.GetString("marsoperationsLevel25");
			
			
			// Credits capacity with the benefit before it grows, following the same order as the
			// other capacity slots.
			BigInteger mynumber1=BigInteger.Parse(PlayerPrefs.GetString ("marstotalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit25"));
			PlayerPrefs.SetString("marstotalcapacity",mynumber1.ToString());
			
			
			// Slot 25's step is 14000000000000000000000 per level, the largest of the steps used
			// here.
			BigInteger mynumber3=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsBenifit25"))+BigInteger.Parse("14000000000000000000000");
			PlayerPrefs.SetString("marsoperationsBenifit25",mynumber3.ToString());
			marsOperationsBenifit[25].text=Calculations(PlayerPrefs.GetString("marsoperationsBenifit25"));	
			
			
			// Price and benefit are both saved before the shared update runs.
			BigInteger mynumber2=BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPrice25"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("marsoperationsPrice25",mynumber2.ToString());
			marsOperationsPrice[25].text=Calculations(PlayerPrefs.GetString("marsoperationsPrice25"));	
			
			
			
			marscommonOperations();
			for(int j=0;j<29;j++)
			{
				marsOperationsTransperntBox[j].gameObject.SetActive(false);
			}
			// Index 25 is within the 29 boxes cleared just above, so exactly one box ends up
			// active.
			marsOperationsTransperntBox[25].gameObject.SetActive(true);
		} 
		else
		{
			// A failed purchase does not change which overlay box is active.
			marsstorePopUp.SetActive(true);
		}
	}
}
