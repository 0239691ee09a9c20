/*
 * Buying one more level of a territory, for four Earth territories (slots 25 to 28) and four Mars
 * territories (slots 0 to 3), all keyed by string values in PlayerPrefs and parsed as BigInteger
 * so the numbers never overflow. Each handler checks the balance against the slot's price,
 * subtracts it, raises the level by one and adds the slot's current benefit to the running
 * per-second total. It then refreshes the total label with a bonus suffix, raises the benefit by a
 * fixed step per slot and doubles the price. After that it calls the shared refresh routine and
 * leaves only that slot's transparent box visible. Earth and Mars use separate keys, labels,
 * arrays and refresh routines, but every handler writes the shared field mynumber.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of slot 25. Each key read here must hold an integer string. If a later key
	/// fails to parse, BigInteger.Parse throws after the earlier keys have already been written, so
	/// the stored state can be left partly updated.
	/// </summary>
	public void CavitePhillipinesClick(){
		// The comparison is inclusive: a balance of 100 against a price of 100 buys the level and
		// leaves 0.
		if(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice25"))){
			// mynumber is the class field that every handler writes, so its value only holds the
			// last deduction made.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice25"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			// The score label shows the raw digit string, while the price and benefit labels below
			// go through Calculations.
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			// The level goes up by exactly one per purchase, so it counts purchases on top of its
			// stored starting value.
			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel25")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel25", localterritoryLevel3.ToString());
			territoriesLevel [25].text = PlayerPrefs.GetString ("territoriesLevel25");

			// The total receives the benefit value stored before this purchase, because the
			// benefit is raised only further down. For example, with benefit B the total grows by
			// B, and only then does the benefit become B + 861000000000000000. Moving the benefit
			// update above this line would change what each purchase adds.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25"));
			PlayerPrefs.SetString ("territorytotal", mynumber4.ToString());
			// The suffix follows bongBarValue3: 4 gives "+ 20%", 3 gives "+ 15%", 2 gives "+ 10%",
			// 1 gives "+ 5%", and any other value, such as 0 or 5, gives no suffix. The suffix is
			// text only; the stored total is not scaled here.
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 3){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 2){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 1){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}else{
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The step is a fixed amount for slot 25, so after n purchases the benefit equals its
			// starting value plus n times this constant. The next purchase adds the raised value
			// to the total.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit25")) + BigInteger.Parse ("861000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit25", mybenifitline107.ToString());
			territoriesBenifit [25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));

			// The price doubles with each purchase: a starting price P becomes 2P, then 4P, so
			// after n purchases it is P·2^n.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice25")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice25", mypricemainline100.ToString());
			territoriesPrice [25].text = Calculations (PlayerPrefs.GetString ("territoriesPrice25"));

			// commonTerritories runs only after every key for this slot has been written, so it
			// sees the new score, level, total, benefit and price.
			commonTerritories ();
			// All 29 boxes are hidden, and then only this slot's box is shown, so exactly one
			// stays active. The array must hold at least 29 entries or the loop throws.
			for (int i = 0; i < 29; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [25].gameObject.SetActive (true);
		}else{
			// When the balance is short, no key or label changes; only the store popup opens.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 26 follows the same steps as slot 25, with its own keys and a benefit step of
	/// 1100000000000000000.
	/// </summary>
	public void CaracasVenezuelaClick(){
		// An inclusive check: a balance equal to the price is enough.
		if(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice26"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice26"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel26")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel26", localterritoryLevel3.ToString());
			territoriesLevel [26].text = PlayerPrefs.GetString ("territoriesLevel26");

			// This adds the pre-purchase benefit, because the benefit of slot 26 is raised only at
			// the step below.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26"));
			PlayerPrefs.SetString ("territorytotal", mynumber4.ToString());
			// The suffix rule is the same: values 1 to 4 give 5% to 20% in steps of 5, and any
			// other value gives no suffix.
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 3){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 2){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 1){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}else{
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The benefit grows by a fixed amount per purchase, and that amount is larger than
			// slot 25's.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit26")) + BigInteger.Parse ("1100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit26", mybenifitline107.ToString());
			territoriesBenifit [26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));

			// Doubling means that a price of 10 becomes 20, then 40.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice26", mypricemainline100.ToString());
			territoriesPrice [26].text = Calculations (PlayerPrefs.GetString ("territoriesPrice26"));

			commonTerritories ();
			// Hides all 29 boxes so that only slot 26's box shows afterwards.
			for (int i = 0; i < 29; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [26].gameObject.SetActive (true);
		}else{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 27 follows the same steps, with a benefit step of 3100000000000000000.
	/// </summary>
	public void TunisTunisiaClick(){
		if(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel27")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel27", localterritoryLevel3.ToString());
			territoriesLevel [27].text = PlayerPrefs.GetString ("territoriesLevel27");

			// The total grows by the benefit stored before this purchase. The raised benefit first
			// counts on the next purchase.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27"));
			PlayerPrefs.SetString ("territorytotal", mynumber4.ToString());
			// Any bongBarValue3 outside 1 to 4 falls through to the plain "/Sec" label.
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 3){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 2){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 1){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}else{
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// After two purchases the benefit is its starting value plus 6200000000000000000.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit27")) + BigInteger.Parse ("3100000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit27", mybenifitline107.ToString());
			territoriesBenifit [27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));

			// The price doubles on each purchase.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice27")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice27", mypricemainline100.ToString());
			territoriesPrice [27].text = Calculations (PlayerPrefs.GetString ("territoriesPrice27"));

			commonTerritories ();
			// Only slot 27's box stays visible after this loop.
			for (int i = 0; i < 29; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [27].gameObject.SetActive (true);
		}else{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 28 follows the same steps, but it also raises a second counter,
	/// UnlockterritoriesLevel28, that no label shows here.
	/// </summary>
	public void MogadishuSomaliaClick(){
		// An inclusive check: a balance equal to the price is enough.
		if(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice28"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice28"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel28", localterritoryLevel3.ToString());
			territoriesLevel [28].text = PlayerPrefs.GetString ("territoriesLevel28");

			// This key must also hold an integer string. It is written after the score and level,
			// so a parse failure here leaves those two already changed.
			BigInteger localUnlockTerritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("UnlockterritoriesLevel28")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("UnlockterritoriesLevel28", localUnlockTerritoryLevel3.ToString());

			// The total grows by the benefit stored before this purchase.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28"));
			PlayerPrefs.SetString ("territorytotal", mynumber4.ToString());
			// The suffix comes from the same bongBarValue3 mapping as the other Earth slots.
			if(PlayerPrefs.GetInt ("bongBarValue3") == 4){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 3){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 2){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("bongBarValue3") == 1){
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec + 5%";
			}else{
				territoryLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("territorytotal")) + "/Sec";
			}

			// The step for slot 28 is 9160000000000000000, the largest among these Earth slots.
			// BigInteger holds it without overflow.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")) + BigInteger.Parse ("9160000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit28", mybenifitline107.ToString());
			territoriesBenifit [28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));

			// The price doubles on each purchase.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice28")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice28", mypricemainline100.ToString());
			territoriesPrice [28].text = Calculations (PlayerPrefs.GetString ("territoriesPrice28"));

			commonTerritories ();
			// Hides all 29 boxes, then shows slot 28's box alone.
			for (int i = 0; i < 29; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [28].gameObject.SetActive (true);
		}else{
			storePopUp.SetActive (true);
		}
	}

	/* 
		Mars Coding 
	*/

	public void marsMoscowRussiaClick(){
		// Mars slot 0 uses the Mars balance marsgamescore, mars-prefixed keys and Mars arrays, so
		// Earth values are not touched. It still writes the shared field mynumber.
		if(BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice0"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice0"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			// The Mars score label uses the "M " prefix and shows raw digits.
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel0")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel0", localterritoryLevel3.ToString());
			marsterritoriesLevel [0].text = PlayerPrefs.GetString ("marsterritoriesLevel0");

			// The Mars total grows by the slot's benefit stored before this purchase, which is
			// raised only below.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit0"));
			PlayerPrefs.SetString ("marsterritorytotal", mynumber4.ToString());
			// The suffix follows marsbongBarValue3 with the same mapping: 4 gives 20%, 3 gives
			// 15%, 2 gives 10%, 1 gives 5%, and any other value gives none.
			if(PlayerPrefs.GetInt ("marsbongBarValue3") == 4){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 3){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 2){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 1){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
			}else{
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
			}

			// The benefit step here is 1, so a benefit of 5 becomes 6, and the following purchase
			// adds 6 to the total.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit0")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesBenifit0", mybenifitline107.ToString());
			marsterritoriesBenifit [0].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit0"));

			// The price doubles: a price of 3 becomes 6, then 12.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice0")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice0", mypricemainline100.ToString());
			marsterritoriesPrice [0].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice0"));

			// marscommonTerritories runs after all Mars keys for this slot are written.
			marscommonTerritories ();
			// The Mars box array must hold at least 29 entries. Only slot 0's box is left active.
			for (int i = 0; i < 29; i++){
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [0].gameObject.SetActive (true);
		}else{
			// When the Mars balance is short, only the Mars store popup opens and nothing is
			// changed.
			marsstorePopUp.SetActive (true);
		}
	}		

	/// <summary>
	/// Mars slot 1 follows the same steps as Mars slot 0, with a benefit step of 2.
	/// </summary>
	public void marsSanJoseCostaRicaClick(){
		if(BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice1"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice1"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel1")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel1", localterritoryLevel3.ToString());
			marsterritoriesLevel [1].text = PlayerPrefs.GetString ("marsterritoriesLevel1");

			// This adds the benefit stored before this purchase to the Mars total.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit1"));
			PlayerPrefs.SetString ("marsterritorytotal", mynumber4.ToString());
			if(PlayerPrefs.GetInt ("marsbongBarValue3") == 4){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 3){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 2){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 1){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
			}else{
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
			}

			// After three purchases the benefit is its starting value plus 6.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit1")) + BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesBenifit1", mybenifitline107.ToString());
			marsterritoriesBenifit [1].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit1"));

			// The price doubles on each purchase.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice1")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice1", mypricemainline100.ToString());
			marsterritoriesPrice [1].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice1"));

			marscommonTerritories ();
			// Only Mars slot 1's box stays visible.
			for (int i = 0; i < 29; i++){
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [1].gameObject.SetActive (true);
		}else{
			marsstorePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Mars slot 2 follows the same steps, with a benefit step of 3.
	/// </summary>
	public void marsLondonUnitedKingdomClick(){
		if(BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice2"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice2"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel2")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel2", localterritoryLevel3.ToString());
			marsterritoriesLevel [2].text = PlayerPrefs.GetString ("marsterritoriesLevel2");

			// The Mars total grows by the pre-purchase benefit.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit2"));
			PlayerPrefs.SetString ("marsterritorytotal", mynumber4.ToString());
			if(PlayerPrefs.GetInt ("marsbongBarValue3") == 4){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 3){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 2){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 1){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
			}else{
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
			}

			// For example, a benefit of 10 becomes 13.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit2")) + BigInteger.Parse ("3");
			PlayerPrefs.SetString ("marsterritoriesBenifit2", mybenifitline107.ToString());
			marsterritoriesBenifit [2].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit2"));

			// The price doubles on each purchase.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice2")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice2", mypricemainline100.ToString());
			marsterritoriesPrice [2].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice2"));

			marscommonTerritories ();
			// Only Mars slot 2's box stays visible.
			for (int i = 0; i < 29; i++){
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [2].gameObject.SetActive (true);
		}else{
			marsstorePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Mars slot 3 follows the same steps, with a benefit step of 16.
	/// </summary>
	public void marsHavanaCubaClick(){
		if(BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice3"))){
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice3"));
			PlayerPrefs.SetString ("marsgamescore", mynumber.ToString());
			marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");

			BigInteger localterritoryLevel3 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesLevel3")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("marsterritoriesLevel3", localterritoryLevel3.ToString());
			marsterritoriesLevel [3].text = PlayerPrefs.GetString ("marsterritoriesLevel3");

			// The Mars total grows by the benefit stored before this purchase.
			BigInteger mynumber4 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit3"));
			PlayerPrefs.SetString ("marsterritorytotal", mynumber4.ToString());
			if(PlayerPrefs.GetInt ("marsbongBarValue3") == 4){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 3){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 2){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
			}else if(PlayerPrefs.GetInt ("marsbongBarValue3") == 1){
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
			}else{
				marsterritoryLabel.text = "M "+ Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
			}

			// For example, a benefit of 16 becomes 32 after one purchase and 48 after two.
			BigInteger mybenifitline107 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesBenifit3")) + BigInteger.Parse ("16");
			PlayerPrefs.SetString ("marsterritoriesBenifit3", mybenifitline107.ToString());
			marsterritoriesBenifit [3].text = Calculations(PlayerPrefs.GetString("marsterritoriesBenifit3"));

			// The price doubles: after n purchases it is the starting price times 2^n.
			BigInteger mypricemainline100 = BigInteger.Parse (PlayerPrefs.GetString ("marsterritoriesPrice3")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("marsterritoriesPrice3", mypricemainline100.ToString());
			marsterritoriesPrice [3].text = Calculations (PlayerPrefs.GetString ("marsterritoriesPrice3"));

			marscommonTerritories ();
			// Hides all 29 Mars boxes, then shows slot 3's box alone.
			for (int i = 0; i < 29; i++){
				marsterritoriesTransperntBox [i].gameObject.SetActive (false);
			}
			marsterritoriesTransperntBox [3].gameObject.SetActive (true);
		}else{
			marsstorePopUp.SetActive (true);
		}
	}
}
