/*
 * Sells upgrades for Mars territory slots 20 through 27, with one public click method per slot.
 * All eight methods run the same steps; only the slot index and the benefit increment differ. All
 * state lives in PlayerPrefs as decimal strings that are parsed into BigInteger, so values can
 * grow past the range of long. The keys are the shared score, the shared per-second total, and a
 * level, benefit and price for each slot. A purchase takes the price from the score, raises the
 * level, adds the slot's current benefit to the total, grows the benefit, doubles the price, calls
 * marscommonTerritories and highlights that slot's overlay box; a purchase the player can't afford
 * only opens the store popup.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour {
/*---------------KathmanduNepal--------------------*/
	public void marsKathmanduNepalClick () {
	 // The purchase goes ahead when the score is at least the price, so an equal score succeeds
	 // and leaves "0". Both keys must hold integer strings, or Parse throws before anything is
	 // written.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice20"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice20"));
       // mynumber is a class field, not a local, so the new score stays on the GameManager
       // instance after this call. The score is saved before the label reads it back.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	// The score label shows the raw stored digits. The per-second, benefit and price labels below
	// pass their values through Calculations instead.
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel20")) + BigInteger.Parse("1");
	// The level goes up by exactly one for each purchase, e.g. "3" is stored back as "4".
	PlayerPrefs.SetString("marsterritoriesLevel20",setlevelmars.ToString());
	// The label index matches the key suffix 20, so marsterritoriesLevel needs at least 21
	// entries.
	marsterritoriesLevel[20].text =  PlayerPrefs.GetString("marsterritoriesLevel20");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit20"));
	// The total grows by the benefit stored before this purchase, because the benefit is only
	// raised further down. With a stored benefit B, this purchase adds B and the next one adds B +
	// 12800000000000000.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// marsbongBarValue3 only picks the suffix text; the stored total is not scaled here. GetInt
	// returns 0 for a missing key, so that case, and any value outside 1 to 4, shows the plain
	// "/Sec" form.
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	// Each bar step adds five percent to the bonus shown: 4 gives 20%, 3 gives 15%, 2 gives 10%
	// and 1 gives 5%.
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit20")) + BigInteger.Parse("12800000000000000");
	// The increment is fixed for each slot, so the benefit grows linearly with purchases while the
	// price grows geometrically.
	PlayerPrefs.SetString("marsterritoriesBenifit20",setbenifitmars.ToString());
	marsterritoriesBenifit[20].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit20"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice20")) * BigInteger.Parse("2");
	// Doubling makes the price after n purchases equal to the starting price times 2^n, e.g. 500,
	// then 1000, 2000, 4000.
	PlayerPrefs.SetString("marsterritoriesPrice20",setpricemars.ToString());
	marsterritoriesPrice[20].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice20"));
	// Runs only after every key for this purchase has been saved, so anything it reads from
	// PlayerPrefs already includes this purchase.
	marscommonTerritories();
	// Turns off all 29 overlay boxes (indices 0 to 28) before turning on the one for slot 20, so
	// only that box is left active in this range. The array needs at least 29 entries.
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	marsterritoriesTransperntBox[20].gameObject.SetActive(true);
	}else{
	// When the score is short, no key or label changes; opening the store popup is the only
	// effect.
	marsstorePopUp.SetActive(true);
	}
}
/*---------------- KarachiPakistan ---------------------*/
public void marsKarachiPakistanClick () {
 // Same steps as the slot-20 method, with key suffix and array index 21. Both sides of the check
 // are parsed fresh from PlayerPrefs, so earlier purchases within the same session are already
 // counted.
 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice21"))) {
//MARK:SUBTRACT COINS
 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice21"));
       // The new score is written before the level, benefit and price keys of slot 21 change.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
//MARK:ADD LEVEL
BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel21")) + BigInteger.Parse("1");
PlayerPrefs.SetString("marsterritoriesLevel21",setlevelmars.ToString());
// Needs marsterritoriesLevel to have an entry at index 21.
marsterritoriesLevel[21].text =  PlayerPrefs.GetString("marsterritoriesLevel21");
//MARK:PER SEC ADDITION
BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit21"));
// The per-second total is shared across all slots, so this adds slot 21's current benefit on top
// of whatever the other slots have contributed.
PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
// The same five-percent-per-step suffix choice as in every other slot method; a bar value of 0 or
// any value above 4 gives the bare "/Sec" label.
if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
}else{
marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
}
//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit21")) + BigInteger.Parse("21600000000000000");
// Slot 21 grows by 21600000000000000 per purchase. A purchase made when the benefit is B adds B to
// the total now, and the next purchase adds B + 21600000000000000.
PlayerPrefs.SetString("marsterritoriesBenifit21",setbenifitmars.ToString());
marsterritoriesBenifit[21].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit21"));
//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice21")) * BigInteger.Parse("2");
// The price is doubled only after a successful purchase, so a failed click leaves it unchanged.
PlayerPrefs.SetString("marsterritoriesPrice21",setpricemars.ToString());
marsterritoriesPrice[21].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice21"));
// Called after all slot-21 keys and labels are updated.
marscommonTerritories();
// The loop bound of 29 is fixed, so it covers boxes 0 to 28 no matter which slot was bought.
for (int box=0; box<29;box++){
marsterritoriesTransperntBox[box].gameObject.SetActive(false);
}
// Leaves slot 21's box as the only active overlay among those 29.
marsterritoriesTransperntBox[21].gameObject.SetActive(true);
}else{
// A short score changes nothing else; the popup is the only response.
marsstorePopUp.SetActive(true);
}
}
/*----------------  GranadaSpain-------------------*/
public void marsGranadaSpainClick () {
	 // Slot 22 purchase, using the same comparison: the player can buy when the score equals or
	 // exceeds the stored price.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice22"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice22"));
       // The score can reach zero but not go below it, because the check above requires score >=
       // price.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel22")) + BigInteger.Parse("1");
	PlayerPrefs.SetString("marsterritoriesLevel22",setlevelmars.ToString());
	// The label shows the stored string itself, not a formatted value.
	marsterritoriesLevel[22].text =  PlayerPrefs.GetString("marsterritoriesLevel22");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit22"));
	// The total is saved before the suffix branch reads it back, so the label shows the sum that
	// includes this purchase.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// marsbongBarValue3 is read again in each condition; only values 1 to 4 add a percentage to
	// the text.
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit22")) + BigInteger.Parse("29200000000000000");
	// Adds 29200000000000000 to slot 22's benefit, which the next purchase of this slot will add
	// to the total.
	PlayerPrefs.SetString("marsterritoriesBenifit22",setbenifitmars.ToString());
	marsterritoriesBenifit[22].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit22"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice22")) * BigInteger.Parse("2");
	// After three purchases the price stored here is eight times its starting value.
	PlayerPrefs.SetString("marsterritoriesPrice22",setpricemars.ToString());
	marsterritoriesPrice[22].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice22"));
	// Runs once all slot-22 values have been saved.
	marscommonTerritories();
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	// Only slot 22's overlay box stays visible after the loop clears boxes 0 to 28.
	marsterritoriesTransperntBox[22].gameObject.SetActive(true);
	}else{
	marsstorePopUp.SetActive(true);
	}	
}
/*---------------PhuketThailand-------------------------*/
public void marsPhuketThailandClick () {
	 // Slot 23 purchase; the stored price and score are compared as BigInteger, so values longer
	 // than 19 digits still compare correctly.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice23"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice23"));
       // The result of the subtraction is never negative here, because the branch requires score
       // >= price.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel23")) + BigInteger.Parse("1");
	PlayerPrefs.SetString("marsterritoriesLevel23",setlevelmars.ToString());
	// Needs index 23 in marsterritoriesLevel.
	marsterritoriesLevel[23].text =  PlayerPrefs.GetString("marsterritoriesLevel23");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit23"));
	// Adds slot 23's pre-purchase benefit to the shared total.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// Bar value 4 shows "+ 20%", and 0 or anything unmatched shows no percentage.
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit23")) + BigInteger.Parse("70700000000000000");
	// Slot 23 grows by 70700000000000000 per purchase, so its benefit rises faster than that of
	// slots 20 to 22.
	PlayerPrefs.SetString("marsterritoriesBenifit23",setbenifitmars.ToString());
	marsterritoriesBenifit[23].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit23"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice23")) * BigInteger.Parse("2");
	// Price doubles after each purchase of slot 23, e.g. 8000 becomes 16000.
	PlayerPrefs.SetString("marsterritoriesPrice23",setpricemars.ToString());
	marsterritoriesPrice[23].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice23"));
	// Runs after the slot-23 keys are saved.
	marscommonTerritories();
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	// Slot 23's box is the only one of boxes 0 to 28 left active.
	marsterritoriesTransperntBox[23].gameObject.SetActive(true);
	}else{
	// The store popup is shown and the stored values are left as they are.
	marsstorePopUp.SetActive(true);
	}
}
/*-------------------CairoEgypt-------------------------*/
public void marsCairoEgyptClick () {
	 // Slot 24 purchase, with the same score-versus-price check.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice24"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice24"));
       // The stored score becomes the difference held in the mynumber field.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel24")) + BigInteger.Parse("1");
	PlayerPrefs.SetString("marsterritoriesLevel24",setlevelmars.ToString());
	// Level label index 24 matches the key suffix.
	marsterritoriesLevel[24].text =  PlayerPrefs.GetString("marsterritoriesLevel24");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit24"));
	// Adds slot 24's benefit as it was before this purchase.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// The same suffix ladder: 4, 3, 2 and 1 give 20%, 15%, 10% and 5%, and any other value gives
	// the plain label.
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit24")) + BigInteger.Parse("184000000000000000");
	// The increment for slot 24 is 184000000000000000, added once per purchase.
	PlayerPrefs.SetString("marsterritoriesBenifit24",setbenifitmars.ToString());
	marsterritoriesBenifit[24].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit24"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice24")) * BigInteger.Parse("2");
	// After n purchases of slot 24, the price is the starting value times 2^n.
	PlayerPrefs.SetString("marsterritoriesPrice24",setpricemars.ToString());
	marsterritoriesPrice[24].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice24"));
	// Runs after the slot-24 values are saved.
	marscommonTerritories();
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	// Highlights slot 24 after all 29 boxes have been cleared.
	marsterritoriesTransperntBox[24].gameObject.SetActive(true);
	}else{
	// Nothing else changes when the player can't afford slot 24.
	marsstorePopUp.SetActive(true);
	}
}
/*---------------------CavitePhillipines---------------------------*/
public void marsCavitePhillipinesClick () {
	 // Slot 25 purchase; an equal score and price still counts as affordable.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice25"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice25"));
       // Saved before any slot-25 key changes.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel25")) + BigInteger.Parse("1");
	PlayerPrefs.SetString("marsterritoriesLevel25",setlevelmars.ToString());
	// Needs index 25 in marsterritoriesLevel.
	marsterritoriesLevel[25].text =  PlayerPrefs.GetString("marsterritoriesLevel25");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit25"));
	// The shared total includes every slot's contributions, and slot 25's current benefit is added
	// here.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// The suffix only labels the bar bonus and does not change the total stored above.
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit25")) + BigInteger.Parse("861000000000000000");
	// Slot 25 increases by 861000000000000000 per purchase; BigInteger arithmetic means the
	// growing sum never wraps.
	PlayerPrefs.SetString("marsterritoriesBenifit25",setbenifitmars.ToString());
	marsterritoriesBenifit[25].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit25"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice25")) * BigInteger.Parse("2");
	// Doubling the price again makes each purchase of slot 25 cost twice as much as the last.
	PlayerPrefs.SetString("marsterritoriesPrice25",setpricemars.ToString());
	marsterritoriesPrice[25].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice25"));
	// Called after the slot-25 keys are saved.
	marscommonTerritories();
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	// Only slot 25's overlay stays active.
	marsterritoriesTransperntBox[25].gameObject.SetActive(true);
	}else{
	// A short score only brings up the store popup.
	marsstorePopUp.SetActive(true);
	}	
}
/*----------------CaracasVenezuela------------------------*/
public void marsCaracasVenezuelaClick () {
	 // Slot 26 purchase, using the same affordability rule as the other slots.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice26"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice26"));
       // The new score is saved as a decimal string.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel26")) + BigInteger.Parse("1");
	PlayerPrefs.SetString("marsterritoriesLevel26",setlevelmars.ToString());
	// The label shows the new level string for slot 26.
	marsterritoriesLevel[26].text =  PlayerPrefs.GetString("marsterritoriesLevel26");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit26"));
	// The total grows by slot 26's benefit from before this purchase.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// The same four-step bonus suffix; the default 0 from GetInt shows plain "/Sec".
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit26")) + BigInteger.Parse("1100000000000000000");
	// Slot 26 increases by 1100000000000000000 per purchase.
	PlayerPrefs.SetString("marsterritoriesBenifit26",setbenifitmars.ToString());
	marsterritoriesBenifit[26].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit26"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice26")) * BigInteger.Parse("2");
	// Each purchase of slot 26 doubles the stored price, e.g. 2 becomes 4.
	PlayerPrefs.SetString("marsterritoriesPrice26",setpricemars.ToString());
	marsterritoriesPrice[26].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice26"));
	// Runs after the slot-26 keys are saved.
	marscommonTerritories();
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	// Slot 26's overlay is the only one of 0 to 28 left active.
	marsterritoriesTransperntBox[26].gameObject.SetActive(true);
	}else{
	// An unaffordable slot-26 purchase only opens the popup.
	marsstorePopUp.SetActive(true);
	}	
}
/*-------------TunisTunisia-----------------------*/
	public void marsTunisTunisiaClick () {
	 // Slot 27 purchase, the highest slot handled here; it still uses the same score >= price
	 // check.
	 if(BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice27"))) {
	//MARK:SUBTRACT COINS
	 mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice27"));
       // The score drops by slot 27's price before the other keys change.
       PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
	marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
	//MARK:ADD LEVEL
	BigInteger setlevelmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesLevel27")) + BigInteger.Parse("1");
	PlayerPrefs.SetString("marsterritoriesLevel27",setlevelmars.ToString());
	// Index 27 is the highest level label used here, so marsterritoriesLevel needs at least 28
	// entries.
	marsterritoriesLevel[27].text =  PlayerPrefs.GetString("marsterritoriesLevel27");
	//MARK:PER SEC ADDITION
	BigInteger addmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit27"));
	// Adds slot 27's current benefit to the shared total.
	PlayerPrefs.SetString("marsterritorytotal",addmars.ToString());
	// Bar values 1 to 4 add 5% to 20% to the label text; any other value adds nothing.
	if(PlayerPrefs.GetInt("marsbongBarValue3") == 4){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
	}else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1){
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
	}else{
	marsterritoryLabel.text =  "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
	}
	//MARK:BENIFIT ADD TO INCREASE SCORE PROGRESSIVE
	BigInteger setbenifitmars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit27")) + BigInteger.Parse("3100000000000000000");
	// Slot 27 has the largest increment here, 3100000000000000000 per purchase.
	PlayerPrefs.SetString("marsterritoriesBenifit27",setbenifitmars.ToString());
	marsterritoriesBenifit[27].text =  Calculations(PlayerPrefs.GetString("marsterritoriesBenifit27"));
	//MARK:PRICE X 2 TO INCREASE PRICE PROGRESSIVE
	BigInteger setpricemars =  BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesPrice27")) * BigInteger.Parse("2");
	// The price doubles after this purchase, as it does for every slot in this range.
	PlayerPrefs.SetString("marsterritoriesPrice27",setpricemars.ToString());
	marsterritoriesPrice[27].text =  Calculations(PlayerPrefs.GetString("marsterritoriesPrice27"));
	// Runs after the slot-27 keys are saved.
	marscommonTerritories();
	// The loop clears boxes 0 to 28, so index 28 is cleared here but no method shown here turns it
	// back on.
	for (int box=0; box<29;box++){
	marsterritoriesTransperntBox[box].gameObject.SetActive(false);
	}
	// Leaves slot 27's overlay as the only active box.
	marsterritoriesTransperntBox[27].gameObject.SetActive(true);
	}else{
	// When slot 27 can't be afforded, only the store popup appears.
	marsstorePopUp.SetActive(true);
	}
	}
}
