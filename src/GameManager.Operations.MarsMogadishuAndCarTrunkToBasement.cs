/*
 * Sells one upgrade level per click for a set of purchasable items, all keeping their game state
 * in PlayerPrefs as decimal strings that are parsed into BigInteger on every read and written back
 * with ToString. Every handler follows the same sequence. It compares the stored balance with the
 * item's stored price and, if the balance is enough, deducts the price and raises the item's
 * level. It then adds the item's current per-level benefit to a shared running total, raises that
 * benefit by a fixed step, doubles the price, refreshes the labels, calls a shared refresh and
 * highlights the bought row. The Mars handler works on mars-prefixed keys and its own refresh. Of
 * the others, some feed "totalhrs" and redraw the hourly label with a bonus suffix, while the rest
 * feed "totalcapacity". A balance below the price only opens the store popup.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{

			/// <summary>
			/// Buys one level of Mars territory slot 28, using the marsgamescore balance and the
			/// marsterritories*28 keys rather than the gamescore and operations* keys used by the
			/// handlers below.
			/// </summary>
			public void marsMogadishuSomaliaClick()
			{
				// The comparison uses >=, so a balance exactly equal to the price is accepted and
				// leaves the balance at 0. Every key read here must hold a decimal integer string,
				// or BigInteger.Parse throws. Writes happen one after another, so a parse failure
				// further down leaves the earlier saves in place.
				if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice28")))
				{	
					// mynumber is a class field rather than a local, so it keeps the last
					// post-purchase balance after this call. Adding the negated price is plain
					// subtraction.
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),-BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice28")));
				
				PlayerPrefs.SetString("marsgamescore", mynumber.ToString());		
				// The balance label shows the raw stored digits, while benefit, price and total
				// labels below pass through Calculations first.
				marsgameScoreLabel.text="M " + PlayerPrefs.GetString("marsgamescore");
				
				// Level is incremented by exactly one per successful click and shown without
				// formatting.
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel28"))+BigInteger.Parse("1");
				PlayerPrefs.SetString("marsterritoriesLevel28",a.ToString());
				marsterritoriesLevel[28].text=PlayerPrefs.GetString("marsterritoriesLevel28");
					
					// The total is increased by the benefit as it stands before this click raises
					// it. For example, with a total of 100 and a benefit of 40, the total becomes
					// 140, and only afterwards does the benefit itself grow.
					BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal"))+BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit28"));
				
					PlayerPrefs.SetString("marsterritorytotal",c.ToString());
					
					// The suffix depends only on marsbongBarValue3. Values 4, 3, 2 and 1 append
					// 20%, 15%, 10% and 5%, and any other value, including 0, shows no suffix. The
					// stored total is not multiplied by this percentage here; only the label text
					// changes.
					if(PlayerPrefs.GetInt("marsbongBarValue3") == 4)
	{
		marsterritoryLabel.text="M " + Calculations(PlayerPrefs.GetString("marsterritorytotal"))+"/Sec" + " + 20%";
	}
	else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3)
	{
		marsterritoryLabel.text="M " + Calculations(PlayerPrefs.GetString("marsterritorytotal"))+"/Sec" + " + 15%";
	}
	else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2)
	{
		marsterritoryLabel.text="M " + Calculations(PlayerPrefs.GetString("marsterritorytotal"))+"/Sec" + " + 10%";
	}
	else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1)
	{
		marsterritoryLabel.text="M " + Calculations(PlayerPrefs.GetString("marsterritorytotal"))+"/Sec" + " + 5%";		
	}
	else
	{
		marsterritoryLabel.text="M " + Calculations(PlayerPrefs.GetString("marsterritorytotal"))+"/Sec";
	}
		
		
					
					
					// The benefit grows by the same fixed step on every purchase, so it rises
					// linearly with level. For example, after two purchases it is the starting
					// value plus twice the step.
					BigInteger d = BigInteger.Parse("9160000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit28"));
					PlayerPrefs.SetString("marsterritoriesBenifit28",d.ToString());
					marsterritoriesBenifit[28].text=Calculations(PlayerPrefs.GetString("marsterritoriesBenifit28"));
					
					
					
					// The price doubles on every purchase, so a starting price p costs p, 2p, 4p,
					// and so on for successive levels. BigInteger means this never overflows,
					// however many levels are bought.
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice28"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("marsterritoriesPrice28",e.ToString());
					marsterritoriesPrice[28].text=Calculations(PlayerPrefs.GetString("marsterritoriesPrice28"));
					
					// Called only after all mars keys for this purchase have been saved, so
					// marscommonTerritories sees the updated balance, level, benefit, price and
					// total.
					marscommonTerritories();
					
								// Turns off indices 0 through 28, so marsterritoriesTransperntBox
								// must hold at least 29 entries or indexing throws.
								for(int i=0;i<29;i++)
				{
				marsterritoriesTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Leaves only the purchased slot's box active after the loop cleared all of them.
				marsterritoriesTransperntBox[28].gameObject.SetActive(true);	

				}
else
				{
				
					// No key or label is changed on this path; only the store popup is shown.
					marsstorePopUp.SetActive(true);
				
				}	
				
			}
			
			/// <summary>
			/// Buys one level of operation slot 0 with the gamescore balance. Its benefit feeds
			/// "totalhrs", and each purchase raises the benefit by 200.
			/// </summary>
			public void CarTrunkBlueberryHazeClick()
			{
				
				// The same check as the Mars handler applies: balance >= price passes, and
				// unparsable stored strings throw before anything is written.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
				{	
					
					
					// The result goes into the shared mynumber field and is saved before any other
					// key, so the deduction persists even if a later step fails.
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel0",a.ToString());
					OperationsLevel[0].text=PlayerPrefs.GetString("operationsLevel0");
					
					
					
					// The old benefit is added before it is raised. For example, totalhrs 1000
					// plus benefit 200 gives 1200, and only then does the benefit become 400.
					BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
				
					PlayerPrefs.SetString("totalhrs",c.ToString());
					// The suffix comes from bongBarValue2. Values 4 to 1 give "+ 20 %" down to "+
					// 5 %" on a second line, and other values show only the per-hour figure. The
					// stored totalhrs is left unscaled.
					if(PlayerPrefs.GetInt("bongBarValue2") == 4)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %";
	}
	else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 15 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 10 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 5 %";		
	}
	else
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr";
	}
		
		
					
					
					// The step is added to the pre-purchase benefit. For example, a benefit of 200
					// becomes 400 after this purchase and 600 after the next.
					BigInteger d = BigInteger.Parse("200")+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
					PlayerPrefs.SetString("operationsBenifit0",d.ToString());
					OperationsBenifit[0].text=Calculations(PlayerPrefs.GetString("operationsBenifit0"));
					
					
					
					// Doubling makes the next level of slot 0 cost twice what this one did; for
					// example, a price of 50 becomes 100.
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice0",e.ToString());
					OperationsPrice[0].text=Calculations(PlayerPrefs.GetString("operationsPrice0"));
					
	
					// Runs after every operations key for slot 0 is saved, so commonOperations
					// reads the post-purchase values.
					commonOperations();
					
				
				// Clears all 29 operations highlight boxes, so OperationsTransperntBox needs at
				// least 29 entries, before re-enabling slot 0 only.
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				OperationsTransperntBox[0].gameObject.SetActive(true);	

				}
				
else
				{
				
					// An insufficient balance leaves all keys and labels untouched and just opens
					// the store popup.
					storePopUp.SetActive(true);
				
				}	
				
			}
			
/// <summary>
/// Buys one level of operation slot 1. Unlike slot 0, its benefit is added to "totalcapacity", and
/// the benefit step is 1500.
/// </summary>
public void CabineCinderella99Click()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
				{	
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel1",a.ToString());
					OperationsLevel[1].text=PlayerPrefs.GetString("operationsLevel1");
					
					
					
					
					// The capacity total receives the pre-purchase benefit. This method sets no
					// label for the new total, and the hourly label is not touched.
					BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
				
					PlayerPrefs.SetString("totalcapacity",b.ToString());
					
					// For example, a benefit of 1500 becomes 3000 here, and the next purchase
					// would add 3000 to totalcapacity.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"))+BigInteger.Parse("1500");
					
					PlayerPrefs.SetString("operationsBenifit1",d.ToString());
					OperationsBenifit[1].text=Calculations(PlayerPrefs.GetString("operationsBenifit1"));
					
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice1",e.ToString());
					
					// The label shows the already doubled price, that is, the cost of the next
					// level.
					OperationsPrice[1].text=Calculations(PlayerPrefs.GetString("operationsPrice1"));
					
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Only slot 1's box stays active after the reset loop.
				OperationsTransperntBox[1].gameObject.SetActive(true);	

				}
				
else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}
			
/// <summary>
/// Buys one level of operation slot 2. Its benefit goes to "totalhrs", so the hourly label is
/// redrawn, and the benefit step is 7000.
/// </summary>
public void ClosetBigBudClick()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
				{	
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel2",a.ToString());
					OperationsLevel[2].text=PlayerPrefs.GetString("operationsLevel2");
					
					
					
					BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
				
					PlayerPrefs.SetString("totalhrs",c.ToString());
							// This is the same bongBarValue2 ladder as slot 0; only the label text
							// depends on it.
							if(PlayerPrefs.GetInt("bongBarValue2") == 4)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %";
	}
	else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 15 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 10 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 5 %";		
	}
	else
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr";
	}
					
					
					
					// For example, a benefit of 7000 becomes 14000, and the following purchase
					// adds 14000 to totalhrs before raising it to 21000.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"))+BigInteger.Parse("7000");
					
					PlayerPrefs.SetString("operationsBenifit2",d.ToString());
					OperationsBenifit[2].text=Calculations(PlayerPrefs.GetString("operationsBenifit2"));
					
					
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice2",e.ToString());
					OperationsPrice[2].text=Calculations(PlayerPrefs.GetString("operationsPrice2"));
					
	
					
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Highlights slot 2 after all 29 boxes were turned off.
				OperationsTransperntBox[2].gameObject.SetActive(true);	

				}
				
			else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}

/// <summary>
/// Buys one level of operation slot 3, which feeds "totalcapacity" with a benefit step of 6000.
/// </summary>
public void SecretRoomAlienOGClick()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
				{	
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel3",a.ToString());
					OperationsLevel[3].text=PlayerPrefs.GetString("operationsLevel3");
					
					
					// Uses the benefit from before this purchase; the capacity total is saved
					// without a label update in this method.
					BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
				
					PlayerPrefs.SetString("totalcapacity",b.ToString());
					
					// For example, a benefit of 6000 becomes 12000 after this click.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"))+BigInteger.Parse("6000");
					PlayerPrefs.SetString("operationsBenifit3",d.ToString());
					OperationsBenifit[3].text=Calculations(PlayerPrefs.GetString("operationsBenifit3"));
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice3",e.ToString());
					OperationsPrice[3].text=Calculations(PlayerPrefs.GetString("operationsPrice3"));
					
					
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Highlights slot 3 only.
				OperationsTransperntBox[3].gameObject.SetActive(true);	

				}
				
			else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}
			
/// <summary>
/// Buys one level of operation slot 4, which feeds "totalhrs" with a benefit step of 28000.
/// </summary>
public void SmallApartmentWhiteWidowClick()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
				{	
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel4",a.ToString());
					OperationsLevel[4].text=PlayerPrefs.GetString("operationsLevel4");
					
					
					
					// The pre-purchase benefit is added. For example, totalhrs 500 with a benefit
					// of 28000 becomes 28500.
					BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
				
					PlayerPrefs.SetString("totalhrs",c.ToString());
						// The bonus suffix follows bongBarValue2 exactly as in the other hourly
						// handlers.
						if(PlayerPrefs.GetInt("bongBarValue2") == 4)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %";
	}
	else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 15 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 10 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 5 %";		
	}
	else
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr";
	}
		
					
					
					// For example, a benefit of 28000 becomes 56000 for the next level.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"))+BigInteger.Parse("28000");
					
					PlayerPrefs.SetString("operationsBenifit4",d.ToString());
					OperationsBenifit[4].text=Calculations(PlayerPrefs.GetString("operationsBenifit4"));
					
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice4",e.ToString());
					OperationsPrice[4].text=Calculations(PlayerPrefs.GetString("operationsPrice4"));
					
	
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Highlights slot 4 only.
				OperationsTransperntBox[4].gameObject.SetActive(true);	

				}
				
else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}

/// <summary>
/// Buys one level of operation slot 5, which feeds "totalcapacity" with a benefit step of 160000.
/// </summary>
public void LodgeBlueCheeseClick()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
				{	
					
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel5",a.ToString());
					OperationsLevel[5].text=PlayerPrefs.GetString("operationsLevel5");
					
					
					
					
					// The capacity total grows by the benefit held before this purchase.
					BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
				
					PlayerPrefs.SetString("totalcapacity",b.ToString());
					
					// For example, a benefit of 160000 becomes 320000.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"))+BigInteger.Parse("160000");
					
					PlayerPrefs.SetString("operationsBenifit5",d.ToString());
					OperationsBenifit[5].text=Calculations(PlayerPrefs.GetString("operationsBenifit5"));
					
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice5",e.ToString());
					
					OperationsPrice[5].text=Calculations(PlayerPrefs.GetString("operationsPrice5"));
					
	
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Highlights slot 5 only.
				OperationsTransperntBox[5].gameObject.SetActive(true);	

				}
				
else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}

/// <summary>
/// Buys one level of operation slot 6, which feeds "totalhrs" with a benefit step of 600000.
/// </summary>
public void CondoOGKushClick()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
				{	
					
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel6",a.ToString());
					OperationsLevel[6].text=PlayerPrefs.GetString("operationsLevel6");
					
					
					
					// The old benefit is added first, then the hourly label is rebuilt from the
					// saved string.
					BigInteger c = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
				
					PlayerPrefs.SetString("totalhrs",c.ToString());
						if(PlayerPrefs.GetInt("bongBarValue2") == 4)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 20 %";
	}
	else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 15 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 10 %";
	}else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr" +"\n" +"+ 5 %";		
	}
	else
	{
		farmTotalHours.text="$ "+Calculations(PlayerPrefs.GetString("totalhrs"))+"/Hr";
	}
					
					
					
					// For example, a benefit of 600000 becomes 1200000 after this purchase.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"))+BigInteger.Parse("600000");
					
					PlayerPrefs.SetString("operationsBenifit6",d.ToString());
					OperationsBenifit[6].text=Calculations(PlayerPrefs.GetString("operationsBenifit6"));
					
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice6",e.ToString());
					OperationsPrice[6].text=Calculations(PlayerPrefs.GetString("operationsPrice6"));
					
	
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Highlights slot 6 only.
				OperationsTransperntBox[6].gameObject.SetActive(true);	

				}
				
else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}

/// <summary>
/// Buys one level of operation slot 7, which feeds "totalcapacity" with a benefit step of 1200000.
/// </summary>
public void BasementNYCDieselClick()
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
				{	
					
					
					
					mynumber = BigInteger.Add(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")));
				
				PlayerPrefs.SetString("gamescore", mynumber.ToString());		
				gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
				
				BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7"))+BigInteger.Parse("1");
					PlayerPrefs.SetString("operationsLevel7",a.ToString());
					OperationsLevel[7].text=PlayerPrefs.GetString("operationsLevel7");
					
					
					
					
					// The pre-purchase benefit is added to the capacity total, and no label for
					// that total is set here.
					BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
				
					PlayerPrefs.SetString("totalcapacity",b.ToString());
					
					// For example, a benefit of 1200000 becomes 2400000, and the price below
					// doubles in the same click.
					BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"))+BigInteger.Parse("1200000");
					
					PlayerPrefs.SetString("operationsBenifit7",d.ToString());
					OperationsBenifit[7].text=Calculations(PlayerPrefs.GetString("operationsBenifit7"));
					
					
					BigInteger e = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"))*BigInteger.Parse("2");
					PlayerPrefs.SetString("operationsPrice7",e.ToString());
					OperationsPrice[7].text=Calculations(PlayerPrefs.GetString("operationsPrice7"));
					
	
					commonOperations();
					
				
				for(int i=0;i<29;i++)
				{
				OperationsTransperntBox[i].gameObject.SetActive(false);
				
			
				
				}
				// Highlights slot 7 only, after the loop cleared indices 0 through 28.
				OperationsTransperntBox[7].gameObject.SetActive(true);	

				}
				
else
				{
				
					storePopUp.SetActive(true);
				
				}	
				
			}


}
