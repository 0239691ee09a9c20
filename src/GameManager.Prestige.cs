/*
 * Buys prestige upgrades for two parallel sets of seven slots, one on plain keys and one on
 * mars-prefixed keys, with all state kept in PlayerPrefs. Each purchase method checks the slot's
 * currency total against its price and requires its bar level to be below 4. It then deducts the
 * price, raises price and percentage by 5, grows the bar, and applies the slot's effect: repricing
 * 29 items with a discount, compounding the mars reputation through marsperclickvalueOfprestiage,
 * or calling a reputation routine. Whether or not the purchase succeeds, the seven highlight boxes
 * are reset so only the chosen slot's box shows.
 */
using UnityEngine;
using System.Numerics;
using GoogleMobileAds.Api;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Slot 5 of the plain set: its percentage is shown with a minus sign, and the follow-up is
	/// handed to reputationPlayerperfs after the new values are saved.
	/// </summary>
	public void PowerOfBosssGirl(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts at bar level 0.
		// Levels 0 to 3 pass the < 4 test, allowing four purchases.
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5") && PlayerPrefs.GetInt("bongBarValue5")<4){ 
			// The price is deducted before it is raised, so the player pays the old price, and the
			// raised one is what the next purchase costs.
			int totalbongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5"); 
			PlayerPrefs.SetInt("totalbongs" ,totalbongs);
			bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString(); 
			// Price and percentage both step linearly: after n purchases each is its starting
			// value plus 5n, so a slot starting at 5 would cost 5, 10, 15, then 20.
			int PresticepriceCulc=	PlayerPrefs.GetInt("bongPriceValue5")+5;
			PlayerPrefs.SetInt("bongPriceValue5",PresticepriceCulc); 
			PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("bongPercentageValue5")+5;
			PlayerPrefs.SetInt("bongPercentageValue5",PrestigepricePerCalc);
			PrestigeLevelPercent[5].text = "- "+PlayerPrefs.GetInt("bongPercentageValue5")+"%";

			// Switching the bar off and straight back on leaves it active, but makes Unity run its
			// components' disable and enable callbacks again.
			PrestigeBar[5].gameObject.SetActive(false);

				PrestigeBar[5].gameObject.SetActive(true);
		
			// The level is incremented before scaling, so the bar shows the new level: widths 35,
			// 70, 105 and 140 for levels 1 to 4.
			PlayerPrefs.SetInt("bongBarValue5",PlayerPrefs.GetInt("bongBarValue5")+1);
			PrestigeBar[5].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue5"),1,1);

			// Called last, so it sees the already-saved percentage and bar level.
			reputationPlayerperfs();
		}


		else {
			// Reached when the total is below the price or the bar is full, and hides the price
			// display. Reaching level 4 does not hide it by itself; only a later call that fails
			// the check does.
			PrestigepriceObjects[5].SetActive(false);
		}
		// Runs on both branches: all seven highlight boxes are cleared and only this slot's box is
		// shown, so a tap selects the slot even when nothing is bought.
		for(int i=0 ; i<7 ; i++){
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			PrestigeTransperntBox[5].gameObject.SetActive(true);

	}

	/// <summary>
	/// Slot 6 of the plain set: after the usual price, percentage and bar update, it reprices all
	/// 29 operations using the new discount percentage.
	/// </summary>
	public void FriendsInTheGovernment(){
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6") && PlayerPrefs.GetInt("bongBarValue6")<4){ 
			int totalbongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6"); 
			PlayerPrefs.SetInt("totalbongs" ,totalbongs);
			bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("bongPriceValue6")+5;
			PlayerPrefs.SetInt("bongPriceValue6",PresticepriceCulc); 
			PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("bongPercentageValue6")+5;
			PlayerPrefs.SetInt("bongPercentageValue6",PrestigepricePerCalc);
			PrestigeLevelPercent[6].text = "- "+PlayerPrefs.GetInt("bongPercentageValue6")+"%";

			PrestigeBar[6].gameObject.SetActive(false);

			PrestigeBar[6].gameObject.SetActive(true);

			PlayerPrefs.SetInt("bongBarValue6",PlayerPrefs.GetInt("bongBarValue6")+1);
			PrestigeBar[6].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue6"),1,1);

			// Each price is rebuilt from the base in operationsPriceBong, not from the current
			// price, so discounts never stack and the total percentage replaces the old one. With
			// base 1000, 10% and level 3: 1000*10/100 = 100, 1000-100 = 900, and 900*2^3 = 7200.
			for(int i=0; i<29; i++){
				BigInteger discount;
				BigInteger discountedBase;
				BigInteger discountedPrice;
				// The stored base must be integer text, or Parse throws; by then the currency has
				// been paid and the lower indices are already repriced.
				BigInteger scaledDiscount = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong"+i)) , BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString ()));
				// BigInteger.Divide truncates, so the discount rounds down: 999 at 10% gives 99,
				// leaving 900.
				discount = BigInteger.Divide (scaledDiscount , BigInteger.Parse("100"));
				discountedBase = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong"+i)) - discount;
				// The price doubles per level. BigInteger.Pow throws for a negative exponent, so
				// operationsLevel must hold a non-negative integer.
				discountedPrice= discountedBase * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel"+i)));
				// Writes to operationsPrice, the key the label below reads from, while
				// operationsPriceBong stays the fixed base.
				PlayerPrefs.SetString("operationsPrice"+i,discountedPrice.ToString());

				OperationsPrice[i].text=Calculations(PlayerPrefs.GetString("operationsPrice"+i));
			}

		}
		
		else {
			// Hides slot 6's price display when the total is short or the bar is full.
			PrestigepriceObjects[6].SetActive(false);
		}
		for(int i=0 ; i<7 ; i++){
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			PrestigeTransperntBox[6].gameObject.SetActive(true);
	}

	/// <summary>
	/// Raises marstatalreput by a rate tied to marsbongBarValue0: 5% at level 1, 10% at 2, 15% at
	/// 3, 20% at 4, and nothing at any other level. Each call works on the stored value, so gains
	/// compound: 1000 at level 1 becomes 1050, then at level 2 becomes 1050 + 105 = 1155.
	/// </summary>
	public void marsperclickvalueOfprestiage(){
		if (PlayerPrefs.GetInt("marsbongBarValue0")==4) {
			// Integer division drops the fraction, so small values can gain nothing; 4 at 20%
			// gives 80/100 = 0.
			BigInteger tmarsatalreput=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) , BigInteger.Parse("20"));
			BigInteger percetageper=BigInteger.Divide (tmarsatalreput , BigInteger.Parse("100"));
			BigInteger tmarsatalreputfinal = BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) + percetageper;
			PlayerPrefs.SetString ("marstatalreput", tmarsatalreputfinal.ToString ());
		} else
		if (PlayerPrefs.GetInt("marsbongBarValue0")==3) {
			BigInteger tmarsatalreput=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) , BigInteger.Parse("15"));
			BigInteger percetageper=BigInteger.Divide (tmarsatalreput , BigInteger.Parse("100"));
			BigInteger tmarsatalreputfinal = BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) + percetageper;
			PlayerPrefs.SetString ("marstatalreput", tmarsatalreputfinal.ToString ());
		} else
		if (PlayerPrefs.GetInt("marsbongBarValue0")==2) {
			BigInteger tmarsatalreput=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) , BigInteger.Parse("10"));
			BigInteger percetageper=BigInteger.Divide (tmarsatalreput , BigInteger.Parse("100"));
			BigInteger tmarsatalreputfinal = BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) + percetageper;
			PlayerPrefs.SetString ("marstatalreput", tmarsatalreputfinal.ToString ());
		} else
		if (PlayerPrefs.GetInt("marsbongBarValue0")==1) {
			// Level 1 is the first purchase's rate; a bar still at 0 matches no branch and leaves
			// the reputation unchanged.
			BigInteger tmarsatalreput=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marstatalreput")) , BigInteger.Parse("5"));
			BigInteger percetageper=BigInteger.Divide (tmarsatalreput , BigInteger.Parse("100"));
			BigInteger tmarsatalreputfinal = BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) + percetageper;
			PlayerPrefs.SetString ("marstatalreput", tmarsatalreputfinal.ToString ());
		}
	}

	/// <summary>
	/// Mars slot 0: its percentage is shown with a plus sign, and after the bar update it compounds
	/// marstatalreput through marsperclickvalueOfprestiage.
	/// </summary>
	public void marsFriendsWithTheBoss(){
		// Spends marstotalbongs, a separate total from the plain set's totalbongs, under the same
		// four-level limit.
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue0") && PlayerPrefs.GetInt("marsbongBarValue0")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue0"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue0")+5;
			PlayerPrefs.SetInt("marsbongPriceValue0",PresticepriceCulc); 
			marsPrestigePrice[0].text = PlayerPrefs.GetInt("marsbongPriceValue0").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue0")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue0",PrestigepricePerCalc);
			marsPrestigeLevelPercent[0].text = "+ "+PlayerPrefs.GetInt("marsbongPercentageValue0")+"%";

			marsPrestigeBar[0].gameObject.SetActive(false);

			marsPrestigeBar[0].gameObject.SetActive(true);

			PlayerPrefs.SetInt("marsbongBarValue0",PlayerPrefs.GetInt("marsbongBarValue0")+1);
			marsPrestigeBar[0].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue0"),1,1);

			// Must follow the bar increment, since the rate is picked from the new level; the
			// first purchase therefore applies 5%.
			marsperclickvalueOfprestiage ();
		}
		
		else {
			marsPrestigepriceObjects[0].SetActive(false);
		}
		// Uses the mars highlight boxes, so the plain set's selection is left as it was.
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[0].gameObject.SetActive(true);
	}

	/// <summary>
	/// Mars slot 1: the same purchase steps, with no effect beyond the saved price, percentage and
	/// bar.
	/// </summary>
	public void marsBudFarmersClub(){
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue1") && PlayerPrefs.GetInt("marsbongBarValue1")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue1"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue1")+5;
			PlayerPrefs.SetInt("marsbongPriceValue1",PresticepriceCulc); 
			marsPrestigePrice[1].text = PlayerPrefs.GetInt("marsbongPriceValue1").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue1")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue1",PrestigepricePerCalc);
			marsPrestigeLevelPercent[1].text = "+ "+PlayerPrefs.GetInt("marsbongPercentageValue1")+"%";

			marsPrestigeBar[1].gameObject.SetActive(false);

			marsPrestigeBar[1].gameObject.SetActive(true);

			PlayerPrefs.SetInt("marsbongBarValue1",PlayerPrefs.GetInt("marsbongBarValue1")+1);
			marsPrestigeBar[1].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue1"),1,1);
		}
		
		else {
			// Hides slot 1's price display when the total is short or the bar is full.
			marsPrestigepriceObjects[1].SetActive(false);
		}
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[1].gameObject.SetActive(true);

	}

	/// <summary>
	/// Mars slot 2: the same purchase steps with no further effect, its percentage shown with a
	/// plus sign.
	/// </summary>
	public void marsWeedLegalization(){
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue2") && PlayerPrefs.GetInt("marsbongBarValue2")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue2"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue2")+5;
			PlayerPrefs.SetInt("marsbongPriceValue2",PresticepriceCulc); 
			marsPrestigePrice[2].text = PlayerPrefs.GetInt("marsbongPriceValue2").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue2")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue2",PrestigepricePerCalc);
			marsPrestigeLevelPercent[2].text = "+ "+PlayerPrefs.GetInt("marsbongPercentageValue2")+"%";

			marsPrestigeBar[2].gameObject.SetActive(false);

			
			marsPrestigeBar[2].gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("marsbongBarValue2",PlayerPrefs.GetInt("marsbongBarValue2")+1);
			marsPrestigeBar[2].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue2"),1,1);
		}
		
		else {
			marsPrestigepriceObjects[2].SetActive(false);
		}
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[2].gameObject.SetActive(true);
	}

	/// <summary>
	/// Mars slot 3: the same purchase steps with no further effect, its percentage shown with a
	/// plus sign.
	/// </summary>
	public void marsHighDemand(){
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue3") && PlayerPrefs.GetInt("marsbongBarValue3")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue3"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue3")+5;
			PlayerPrefs.SetInt("marsbongPriceValue3",PresticepriceCulc); 
			marsPrestigePrice[3].text = PlayerPrefs.GetInt("marsbongPriceValue3").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue3")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue3",PrestigepricePerCalc);
			marsPrestigeLevelPercent[3].text = "+ "+PlayerPrefs.GetInt("marsbongPercentageValue3")+"%";

			marsPrestigeBar[3].gameObject.SetActive(false);

			marsPrestigeBar[3].gameObject.SetActive(true);

			
			PlayerPrefs.SetInt("marsbongBarValue3",PlayerPrefs.GetInt("marsbongBarValue3")+1);
			marsPrestigeBar[3].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue3"),1,1);

		}
		
		else {
			marsPrestigepriceObjects[3].SetActive(false);
		}
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[3].gameObject.SetActive(true);
	}

	/// <summary>
	/// Mars slot 4: its percentage is shown with a minus sign, and it reprices the 29 mars
	/// territories from their bases using the same discount-then-double formula as the plain
	/// operations.
	/// </summary>
	public void marsGoodRelationshipWithTheGangs(){
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue4") && PlayerPrefs.GetInt("marsbongBarValue4")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue4"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue4")+5;
			PlayerPrefs.SetInt("marsbongPriceValue4",PresticepriceCulc); 
			marsPrestigePrice[4].text = PlayerPrefs.GetInt("marsbongPriceValue4").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue4")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue4",PrestigepricePerCalc);
			marsPrestigeLevelPercent[4].text ="- "+ PlayerPrefs.GetInt("marsbongPercentageValue4")+"%";

			marsPrestigeBar[4].gameObject.SetActive(false);

			marsPrestigeBar[4].gameObject.SetActive(true);

			PlayerPrefs.SetInt("marsbongBarValue4",PlayerPrefs.GetInt("marsbongBarValue4")+1);
			marsPrestigeBar[4].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue4"),1,1);

			// Base 2000 at 15% and level 1: 2000*15/100 = 300, 2000-300 = 1700, and 1700*2 = 3400
			// is stored in marsterritoriesPrice.
			for(int i=0; i<29; i++){
				BigInteger discount;
				BigInteger discountedBase;
				BigInteger discountedPrice;
				BigInteger scaledDiscount = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPriceBong"+i)) , BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue4").ToString ()));
				discount = BigInteger.Divide (scaledDiscount , BigInteger.Parse("100"));
				discountedBase = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPriceBong"+i)) - discount;
				// marsterritoriesLevel is stored as text and parsed here, so it must hold a
				// non-negative integer for Pow to succeed.
				discountedPrice= discountedBase * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("marsterritoriesLevel"+i)));
				PlayerPrefs.SetString("marsterritoriesPrice"+i,discountedPrice.ToString());
				
				marsterritoriesPrice[i].text = Calculations(PlayerPrefs.GetString("marsterritoriesPrice"+i));
			}

		}
		
		else {
			marsPrestigepriceObjects[4].SetActive(false);
		}
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[4].gameObject.SetActive(true);
	}

	/// <summary>
	/// Mars slot 5: ends with marsreputationPlayerperfs once the new price, percentage and bar
	/// level are saved.
	/// </summary>
	public void marsPowerOfBosssGirl(){
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue5") && PlayerPrefs.GetInt("marsbongBarValue5")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue5"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue5")+5;
			PlayerPrefs.SetInt("marsbongPriceValue5",PresticepriceCulc); 
			marsPrestigePrice[5].text = PlayerPrefs.GetInt("marsbongPriceValue5").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue5")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue5",PrestigepricePerCalc);
			marsPrestigeLevelPercent[5].text = "- "+PlayerPrefs.GetInt("marsbongPercentageValue5")+"%";

			marsPrestigeBar[5].gameObject.SetActive(false);

			marsPrestigeBar[5].gameObject.SetActive(true);

			PlayerPrefs.SetInt("marsbongBarValue5",PlayerPrefs.GetInt("marsbongBarValue5")+1);
			marsPrestigeBar[5].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue5"),1,1);


			// Called after the bar increment, so it sees the updated level and percentage.
			marsreputationPlayerperfs ();
		}

		else {
			marsPrestigepriceObjects[5].SetActive(false);
		}
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[5].gameObject.SetActive(true);

	}

	/// <summary>
	/// Mars slot 6: reprices the 29 mars operations the same way, overwriting marsoperationsPrice
	/// while marsoperationsPriceBong stays the fixed base.
	/// </summary>
	public void marsFriendsInTheGovernment(){
		if (PlayerPrefs.GetInt("marstotalbongs") >= PlayerPrefs.GetInt("marsbongPriceValue6") && PlayerPrefs.GetInt("marsbongBarValue6")<4){ 
			int totalbongs = PlayerPrefs.GetInt("marstotalbongs") - PlayerPrefs.GetInt("marsbongPriceValue6"); 
			PlayerPrefs.SetInt("marstotalbongs" ,totalbongs);
			marsbongTotalValueLabel.text = PlayerPrefs.GetInt("marstotalbongs").ToString(); 
			int PresticepriceCulc=	PlayerPrefs.GetInt("marsbongPriceValue6")+5;
			PlayerPrefs.SetInt("marsbongPriceValue6",PresticepriceCulc); 
			marsPrestigePrice[6].text = PlayerPrefs.GetInt("marsbongPriceValue6").ToString();
			int PrestigepricePerCalc=	PlayerPrefs.GetInt("marsbongPercentageValue6")+5;
			PlayerPrefs.SetInt("marsbongPercentageValue6",PrestigepricePerCalc);
			marsPrestigeLevelPercent[6].text = "- "+PlayerPrefs.GetInt("marsbongPercentageValue6")+"%";

			marsPrestigeBar[6].gameObject.SetActive(false);

			marsPrestigeBar[6].gameObject.SetActive(true);

			PlayerPrefs.SetInt("marsbongBarValue6",PlayerPrefs.GetInt("marsbongBarValue6")+1);
			marsPrestigeBar[6].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("marsbongBarValue6"),1,1);

			for(int i=0; i<29; i++){
				BigInteger discount;
				BigInteger discountedBase;
				BigInteger discountedPrice;
				// The discount uses the percentage saved just above, so it already includes this
				// purchase's extra 5.
				BigInteger scaledDiscount = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPriceBong"+i)) , BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue6").ToString ()));
				discount = BigInteger.Divide (scaledDiscount , BigInteger.Parse("100"));
				discountedBase = BigInteger.Parse(PlayerPrefs.GetString("marsoperationsPriceBong"+i)) - discount;
				discountedPrice= discountedBase * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("marsoperationsLevel"+i)));
				PlayerPrefs.SetString("marsoperationsPrice"+i,discountedPrice.ToString());
				
				marsOperationsPrice[i].text = Calculations(PlayerPrefs.GetString("marsoperationsPrice"+i));
			}
		}
		
		else {
			marsPrestigepriceObjects[6].SetActive(false);
		}
		// Runs on both branches, leaving only mars slot 6's highlight box visible.
		for(int i=0 ; i<7 ; i++){
			marsPrestigeTransperntBox[i].gameObject.SetActive(false);
		}
			marsPrestigeTransperntBox[6].gameObject.SetActive(true);
	}	

}
