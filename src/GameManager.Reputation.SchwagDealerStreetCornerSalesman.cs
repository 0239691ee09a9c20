/*
 * Sells two consecutive reputation upgrades, slots 10 and 11 of the shared reputation UI arrays,
 * each in three paid tiers whose progress lives in PlayerPrefs. Each click method first checks
 * that slot's lock flag, then reads a per-upgrade click counter (0, 1 or 2) to pick the tier. If
 * the stored score covers the stored price, it deducts the price, raises the level, rescales the
 * price, rewrites the benefit text with a bonus suffix chosen by bongBarValue0, moves the
 * highlight box and overwrites tatalreput, then calls perclickvalueOfprestiage and
 * commonReputation. The third tier marks the slot Completed and unlocks the next one, so
 * StreetCornerSalesmanClick can only act after SchwagDealerClick has finished. A short score shows
 * storePopUp instead and changes nothing stored.
 */
using UnityEngine;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Acts only when reputationlock10 is 1, and only while the SchwagDealerClick counter is 0, 1
	/// or 2; any other counter value, including 3 after the last tier, makes the click do nothing.
	/// </summary>
	public void SchwagDealerClick()
	{
		if(PlayerPrefs.GetInt("reputationlock10")==1)	{
			if (PlayerPrefs.GetInt ("SchwagDealerClick") == 0) {
				// Score and price are decimal strings compared as BigInteger, so an equal score is
				// enough to buy; Parse throws a FormatException if either key does not hold an
				// integer string.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))){
					// mynumber is a class-level field reused as scratch for the new score, e.g.
					// score 1500 and price 1000 leave 500, which is stored back as a string.
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel10","1");
					reputationLevel[10].text=PlayerPrefs.GetString("reputationLevel10");
					
					// After the first tier the next price is double the one just paid, e.g. 1000
					// becomes 2000.
					BigInteger pricenumber=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))*2;	
					PlayerPrefs.SetString("reputationPrice10",pricenumber.ToString());
					reputationPrice[10].text=Calculations(PlayerPrefs.GetString("reputationPrice10"));
					
					// The benefit is kept as display text, and the suffix depends on
					// bongBarValue0: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %, 1 adds 5 %, and any
					// other value shows the text bare. Since the value was just set to 20B, the
					// non-Completed branch is the one taken here.
					PlayerPrefs.SetString("reputationBenifit10","20B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
							reputationBenifit[10].text="Completed";
						}else{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
								reputationBenifit[10].text="Completed";	
							}else{
								reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
									reputationBenifit[10].text="Completed";
								}else{
									reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
										reputationBenifit[10].text="Completed";
									}else{
										reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 5 % ";
									}}else{
										reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10");
									}
					
					// Indexes 0 through 28 are all hidden before one is shown, so
					// reputationTransperntBox needs at least 29 entries or this loop throws; only
					// box 10 stays active.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [10].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed string for this tier, not added to.
					PlayerPrefs.SetString("tatalreput","10000000000");
					// The counter moves on only after a successful purchase, so a failed attempt
					// leaves the player on the same tier.
					PlayerPrefs.SetInt ("SchwagDealerClick", 1);
					// Called only on a successful purchase, after this tier's stored values and
					// labels have been written.
					perclickvalueOfprestiage ();
					commonReputation ();
				}else{
					// Not enough score: no key is written and the counter stays put.
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("SchwagDealerClick") == 1) {
				// Second tier, with the same affordability check against the price that was
				// doubled by the first tier.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))){
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel10","2");
					reputationLevel[10].text=PlayerPrefs.GetString("reputationLevel10");
					
					// The next price is 25/10 of the current one, computed in integers, so the
					// result is truncated: 2000 gives 5000 and 3 gives 7 (7.5 rounded down).
					BigInteger pricenumber=(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")),BigInteger.Parse("25")));
					BigInteger tempnumber=(BigInteger.Divide(pricenumber,BigInteger.Parse("10")));
					
					PlayerPrefs.SetString("reputationPrice10",tempnumber.ToString());
					reputationPrice[10].text=Calculations(PlayerPrefs.GetString("reputationPrice10"));
					
					// Second-tier benefit text, with the same bongBarValue0 suffix choice as the
					// first tier.
					PlayerPrefs.SetString("reputationBenifit10","50B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
							reputationBenifit[10].text="Completed";
						}else{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
								reputationBenifit[10].text="Completed";	
							}else{
								reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
									reputationBenifit[10].text="Completed";
								}else{
									reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
										reputationBenifit[10].text="Completed";
									}else{
										reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 5 % ";
									}}else{
										reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10");
									}
					
					
					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight stays on slot 10 because this upgrade still has one tier left.
					reputationTransperntBox [10].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","20000000000");
					PlayerPrefs.SetInt ("SchwagDealerClick", 2);
					perclickvalueOfprestiage ();
					commonReputation ();
				}else{
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("SchwagDealerClick") == 2) {
				// Third and last tier, charged at the price set by the second tier.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))){
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel10","3");
					reputationLevel[10].text=PlayerPrefs.GetString("reputationLevel10");
					
					// The price becomes "-", which is not a number; this method never parses it
					// again because the counter becomes 3, a value no branch handles.
					PlayerPrefs.SetString("reputationPrice10","-");
					reputationPrice[10].text=PlayerPrefs.GetString("reputationPrice10");
					
					// With the text set to Completed, every bongBarValue0 case shows plain
					// "Completed", and the fallback branch shows the same stored string.
					PlayerPrefs.SetString("reputationBenifit10","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
							reputationBenifit[10].text="Completed";
						}else{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
								reputationBenifit[10].text="Completed";	
							}else{
								reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
									reputationBenifit[10].text="Completed";
								}else{
									reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit10").Contains("Completed")){
										reputationBenifit[10].text="Completed";
									}else{
										reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10")+" + 5 % ";
									}}else{
										reputationBenifit[10].text=PlayerPrefs.GetString("reputationBenifit10");
									}
					
					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to slot 11, the upgrade that is unlocked below.
					reputationTransperntBox [11].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","50000000000");
					PlayerPrefs.SetInt ("SchwagDealerClick", 3);
					// Setting reputationlock11 to 1 is the only step shown here that lets
					// StreetCornerSalesmanClick pass its gate.
					PlayerPrefs.SetInt("reputationlock11",1);
					
					// The new slot starts at level 0, so its own click counter and level begin
					// together.
					PlayerPrefs.SetString("reputationLevel11","0");
					reputationLevel[11].text=PlayerPrefs.GetString("reputationLevel11");
					
					// reputationPrice11 is parsed and written back unchanged, so it must already
					// hold an integer string or Parse throws; only the label is formatted, through
					// Calculations.
					BigInteger pricenumber=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
					PlayerPrefs.SetString("reputationPrice11",pricenumber.ToString());
					reputationPrice[11].text=Calculations(PlayerPrefs.GetString("reputationPrice11"));
					
					// Slot 11 shows its first-tier benefit before it is bought, with the same
					// bongBarValue0 suffix rule.
					PlayerPrefs.SetString("reputationBenifit11","100B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
							reputationBenifit[11].text="Completed";
						}else{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
								reputationBenifit[11].text="Completed";	
							}else{
								reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
									reputationBenifit[11].text="Completed";
								}else{
									reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
										reputationBenifit[11].text="Completed";
									}else{
										reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 5 % ";
									}}else{
										reputationBenifit[11].text=PlayerPrefs.GetString("reputationBenifit11");
									}
					
					// The lock overlay for slot 11 is hidden and its benefit label is shown, so
					// the newly unlocked upgrade becomes visible.
					reputationLock[11].gameObject.SetActive(false);
					reputationBenifit[11].gameObject.SetActive(true);
					
					// Runs after both slot 10's completion and slot 11's unlock have been stored.
					perclickvalueOfprestiage ();
					commonReputation ();
				}else{
					// Not enough score for the last tier: slot 10 stays at level 2 and slot 11
					// stays locked.
					storePopUp.SetActive(true);
				}
			}
			
		}
	}
	/// <summary>
	/// The same three-tier flow for slot 11, gated by reputationlock11; as before, a counter of 3
	/// or any value outside 0 to 2 leaves the click with no effect.
	/// </summary>
	public void StreetCornerSalesmanClick()
	{
		if(PlayerPrefs.GetInt("reputationlock11")==1)	{
			if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 0) {
				// Compares against reputationPrice11, which was seeded when slot 10 completed.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))){
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel11","1");
					reputationLevel[11].text=PlayerPrefs.GetString("reputationLevel11");
					
					// The first-tier doubling applies here too, e.g. 4000 becomes 8000.
					BigInteger pricenumber=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))*2;	
					PlayerPrefs.SetString("reputationPrice11",pricenumber.ToString());
					reputationPrice[11].text=Calculations(PlayerPrefs.GetString("reputationPrice11"));
					
					// The stored benefit text moves to 200B; the suffix still comes from
					// bongBarValue0.
					PlayerPrefs.SetString("reputationBenifit11","200B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
							reputationBenifit[11].text="Completed";
						}else{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
								reputationBenifit[11].text="Completed";	
							}else{
								reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
									reputationBenifit[11].text="Completed";
								}else{
									reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
										reputationBenifit[11].text="Completed";
									}else{
										reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 5 % ";
									}}else{
										reputationBenifit[11].text=PlayerPrefs.GetString("reputationBenifit11");
									}
					
					// Every box is hidden and only box 11 is shown again, which keeps exactly one
					// highlight active.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [11].gameObject.SetActive (true);
					// Overwrites tatalreput with this tier's fixed value, replacing whatever slot
					// 10's last tier wrote.
					PlayerPrefs.SetString("tatalreput","100000000000");
					// Advancing the counter here routes the next successful click to the second
					// tier.
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 1);
					perclickvalueOfprestiage ();
					commonReputation ();
				}else{
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 1) {
				// Second tier for slot 11.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))){
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel11","2");
					reputationLevel[11].text=PlayerPrefs.GetString("reputationLevel11");
					
					// Same 2.5x integer step as slot 10's second tier, e.g. 8000 becomes 20000,
					// and odd prices lose the half.
					BigInteger pricenumber=(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")),BigInteger.Parse("25")));
					BigInteger tempnumber=(BigInteger.Divide(pricenumber,BigInteger.Parse("10")));
					
					PlayerPrefs.SetString("reputationPrice11",tempnumber.ToString());
					reputationPrice[11].text=Calculations(PlayerPrefs.GetString("reputationPrice11"));
					
					// Second-tier benefit text for slot 11.
					PlayerPrefs.SetString("reputationBenifit11","500B");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
							reputationBenifit[11].text="Completed";
						}else{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
								reputationBenifit[11].text="Completed";	
							}else{
								reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
									reputationBenifit[11].text="Completed";
								}else{
									reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
										reputationBenifit[11].text="Completed";
									}else{
										reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 5 % ";
									}}else{
										reputationBenifit[11].text=PlayerPrefs.GetString("reputationBenifit11");
									}
					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [11].gameObject.SetActive (true);
					// tatalreput again takes a fixed per-tier value rather than a running total.
					PlayerPrefs.SetString("tatalreput","200000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 2);
					perclickvalueOfprestiage ();
					commonReputation ();
				}else{
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 2) {
				// Final tier for slot 11.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))){
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel11","3");
					reputationLevel[11].text=PlayerPrefs.GetString("reputationLevel11");
					
					// "-" marks the slot as sold out; the counter set to 3 below keeps this method
					// from parsing it.
					PlayerPrefs.SetString("reputationPrice11","-");
					reputationPrice[11].text=PlayerPrefs.GetString("reputationPrice11");
					
					// Completed text makes every bongBarValue0 case display plain "Completed".
					PlayerPrefs.SetString("reputationBenifit11","Completed");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
							reputationBenifit[11].text="Completed";
						}else{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
								reputationBenifit[11].text="Completed";	
							}else{
								reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
									reputationBenifit[11].text="Completed";
								}else{
									reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit11").Contains("Completed")){
										reputationBenifit[11].text="Completed";
									}else{
										reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11")+" + 5 % ";
									}}else{
										reputationBenifit[11].text=PlayerPrefs.GetString("reputationBenifit11");
									}
					
					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight passes to slot 12, the upgrade unlocked below.
					reputationTransperntBox [12].gameObject.SetActive (true);
					PlayerPrefs.SetString("tatalreput","500000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 3);
					// Unlocks slot 12, following the same hand-off that slot 10 made to slot 11.
					PlayerPrefs.SetInt("reputationlock12",1);
					
					// Slot 12 starts at level 0.
					PlayerPrefs.SetString("reputationLevel12","0");
					reputationLevel[12].text=PlayerPrefs.GetString("reputationLevel12");
					
					// reputationPrice12 must already hold an integer string; it is stored back
					// unchanged and only its label is formatted.
					BigInteger pricenumber=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("reputationPrice12",pricenumber.ToString());
					reputationPrice[12].text=Calculations(PlayerPrefs.GetString("reputationPrice12"));
					
					// Slot 12 shows its first-tier benefit text, with the usual bongBarValue0
					// suffix.
					PlayerPrefs.SetString("reputationBenifit12","1KB");
					if(PlayerPrefs.GetInt("bongBarValue0")==4){
						if(PlayerPrefs.GetString("reputationBenifit12").Contains("Completed")){
							reputationBenifit[12].text="Completed";
						}else{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12")+" + 20 % ";
						}}else if(PlayerPrefs.GetInt("bongBarValue0")==3){
							if(PlayerPrefs.GetString("reputationBenifit12").Contains("Completed")){
								reputationBenifit[12].text="Completed";	
							}else{
								reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12")+" + 15 % ";
							}}else if(PlayerPrefs.GetInt("bongBarValue0")==2){
								if(PlayerPrefs.GetString("reputationBenifit12").Contains("Completed")){
									reputationBenifit[12].text="Completed";
								}else{
									reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12")+" + 10 % ";
								}}else if(PlayerPrefs.GetInt("bongBarValue0")==1){
									if(PlayerPrefs.GetString("reputationBenifit12").Contains("Completed")){
										reputationBenifit[12].text="Completed";
									}else{
										reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12")+" + 5 % ";
									}}else{
										reputationBenifit[12].text=PlayerPrefs.GetString("reputationBenifit12");
									}
					// Removes slot 12's lock overlay and shows its benefit label.
					reputationLock[12].gameObject.SetActive(false);
					reputationBenifit[12].gameObject.SetActive(true);
					
					// Runs after slot 11's completion and slot 12's unlock have been stored.
					perclickvalueOfprestiage ();
					commonReputation ();
				}else{
					// A failed final purchase leaves slot 11 at level 2 and slot 12 locked.
					storePopUp.SetActive(true);
				}
			}
			
		}
	}
}
