/*
 * Handles the purchase buttons for the territories stored under indices 17 through 24, one public
 * method per territory, all running the same sequence against PlayerPrefs string keys suffixed
 * with the index. Each method compares the stored "gamescore" with that territory's price. On
 * success it deducts the price, raises the level by one, adds the territory's current per-level
 * benefit to "territorytotal" and refreshes the per-second label. It then raises the benefit by a
 * fixed per-territory amount, doubles the price, calls commonTerritories and highlights that
 * territory's box. Every amount is kept as a decimal string and parsed with BigInteger, so values
 * can grow past the range of long, and when the score is short only storePopUp is shown and no key
 * is changed.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of territory 17. Needs "gamescore", "territoriesPrice17",
	/// "territoriesLevel17", "territorytotal" and "territoriesBenifit17" to hold integer strings:
	/// PlayerPrefs.GetString returns an empty string for a missing key, and BigInteger.Parse throws
	/// on that, so the keys have to be seeded before any click.
	/// </summary>
	public void DhakaBangladeshClick()
	{
		// The comparison is >=, so a score exactly equal to the price is enough and leaves the
		// score at zero; e.g. score 500 and price 500 passes and stores "0".
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17"))) {
				
			// The result goes into the shared mynumber field rather than a local, so after the
			// call it holds the new score. Example: score 1000 and price 600 give 400, written
			// back as "400".
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// The score label shows the raw stored digits, while the total, benefit and price
			// labels below go through Calculations first.
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			// The level is read from storage, raised by one and stored, then shown as plain
			// digits.
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel17")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel17", territoryLevel.ToString ());
			territoriesLevel [17].text = PlayerPrefs.GetString ("territoriesLevel17");

			//Updating the total benifit per second
			BigInteger Total;
			// The total grows by the benefit value as it is before this purchase raises it; the
			// raise comes later. With total 0 and benefit B the total becomes B, and only the next
			// purchase of this territory adds the higher value.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			// The label suffix depends only on "bongBarValue3": 4, 3, 2 and 1 give +20%, +15%,
			// +10% and +5%. Any other value, including 0, which GetInt returns for a missing key,
			// gives the bare "/Sec". Only the text changes; "territorytotal" is not scaled here.
			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {
			
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}

	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// Each purchase adds a fixed 13050000000000 to this territory's benefit, so after n
			// purchases from a starting benefit S it reads S + n × 13050000000000.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse ("13050000000000");
			PlayerPrefs.SetString ("territoriesBenifit17", benifitTerritory17.ToString ());
			territoriesBenifit [17].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit17"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// The price doubles after each purchase, so the player pays the old price and the next
			// level costs twice as much: from a starting price P, the k-th purchase costs P ×
			// 2^(k-1).
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice17", BigIntValue.ToString ());
			territoriesPrice [17].text = Calculations (PlayerPrefs.GetString ("territoriesPrice17"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Hides all 29 boxes, indices 0 to 28, and then shows only this territory's box, so
			// after a purchase exactly one of them is active.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [17].gameObject.SetActive (true);
			
		} else {
			// Not enough score: only the store popup opens, and score, price, level, benefit and
			// total are left untouched.
			storePopUp.SetActive (true);

		}

	}

	/// <summary>
	/// Runs the same purchase sequence as DhakaBangladeshClick on the keys and array slots with
	/// index 18.
	/// </summary>
	public void RomeItalyClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18"))) {

			// Example: score 5000 and price 3000 leave 2000 in "gamescore" and in mynumber.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel18")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel18", territoryLevel.ToString ());
			territoriesLevel [18].text = PlayerPrefs.GetString ("territoriesLevel18");

			//Updating the total benifit per second
			BigInteger Total;
			// Uses the pre-raise "territoriesBenifit18", so the increment below counts toward the
			// total only from the next purchase on.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			// Same suffix selection by "bongBarValue3"; values outside 1 to 4 fall through to the
			// plain label.
			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}
	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// Adds 94400000000000 per purchase; two purchases from a benefit of 0 give
			// 188800000000000.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse ("94400000000000");
			PlayerPrefs.SetString ("territoriesBenifit18", benifitTerritory17.ToString ());
			territoriesBenifit [18].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit18"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Price 18 doubles here; a stored price of 0 stays 0, and the check above then passes
			// whenever the score is not negative.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice18", BigIntValue.ToString ());
			territoriesPrice [18].text = Calculations (PlayerPrefs.GetString ("territoriesPrice18"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Resets the highlight before showing slot 18; the loop bound of 29 requires
			// territoriesTransperntBox to have at least 29 entries.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [18].gameObject.SetActive (true);
			
		} else {
			// Short of the price, the method stops here with only the popup shown.
			storePopUp.SetActive (true);

		}
	}

	/// <summary>
	/// Runs the same purchase sequence for index 19, with a benefit step of 237000000000000.
	/// </summary>
	public void TijuanaMexicoClick ()
	{
		// Both sides are parsed fresh from PlayerPrefs on each click, so any value stored by other
		// code between clicks is picked up.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19"))) {

			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel19")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel19", territoryLevel.ToString ());
			territoriesLevel [19].text = PlayerPrefs.GetString ("territoriesLevel19");

			//Updating the total benifit per second
			BigInteger Total;
			// Adds the old benefit 19 to the running total before that benefit is raised.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}

	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// After three purchases starting from benefit 0, the stored benefit reads
			// 711000000000000.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse ("237000000000000");
			PlayerPrefs.SetString ("territoriesBenifit19", benifitTerritory17.ToString ());
			territoriesBenifit [19].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit19"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Example: a price of 1000 becomes 2000, then 4000 after the next purchase.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice19", BigIntValue.ToString ());
			territoriesPrice [19].text = Calculations (PlayerPrefs.GetString ("territoriesPrice19"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Moves the single active highlight to slot 19.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [19].gameObject.SetActive (true);
			
		} else {
			storePopUp.SetActive (true);

		}
	}

	/// <summary>
	/// Runs the same purchase sequence for index 20, with a benefit step of 12800000000000000.
	/// </summary>
	public void KathmanduNepalClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20"))) {

			// The score and price are parsed again here rather than reused from the check; within
			// this call both reads return the same strings.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			// Level 20 goes from its stored value to that value plus one; "0" becomes "1".
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel20")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel20", territoryLevel.ToString ());
			territoriesLevel [20].text = PlayerPrefs.GetString ("territoriesLevel20");

			//Updating the total benifit per second
			BigInteger Total;
			// The total per second receives the pre-raise benefit 20.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}
	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// The step of 12800000000000000 is beyond the int range that PlayerPrefs.SetInt
			// stores, so the value is kept as a BigInteger string.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + 
				BigInteger.Parse ("12800000000000000");
			PlayerPrefs.SetString ("territoriesBenifit20", benifitTerritory17.ToString ());
			territoriesBenifit [20].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit20"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Doubling keeps the price exact at any size, since BigInteger does not overflow.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice20", BigIntValue.ToString ());
			territoriesPrice [20].text = Calculations (PlayerPrefs.GetString ("territoriesPrice20"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Moves the active highlight to slot 20.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [20].gameObject.SetActive (true);
			
		} else {
			storePopUp.SetActive (true);

		}
	}

	/// <summary>
	/// Runs the same purchase sequence for index 21, with a benefit step of 21600000000000000.
	/// </summary>
	public void KarachiPakistanClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"))) {

			// Example: score 10000 and price 2500 leave 7500.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel21", territoryLevel.ToString ());
			territoriesLevel [21].text = PlayerPrefs.GetString ("territoriesLevel21");

			//Updating the total benifit per second
			BigInteger Total;
			// Uses benefit 21 as stored before this purchase's raise.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}
	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// Two purchases from benefit 0 give 43200000000000000.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) + 
				BigInteger.Parse ("21600000000000000");
			PlayerPrefs.SetString ("territoriesBenifit21", benifitTerritory17.ToString ());
			territoriesBenifit [21].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit21"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Price 21 doubles, and the label then shows the doubled amount through Calculations.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice21", BigIntValue.ToString ());
			territoriesPrice [21].text = Calculations (PlayerPrefs.GetString ("territoriesPrice21"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Moves the active highlight to slot 21.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [21].gameObject.SetActive (true);
			
		} else {
			storePopUp.SetActive (true);

		}
	}

	/// <summary>
	/// Runs the same purchase sequence for index 22, with a benefit step of 29200000000000000.
	/// </summary>
	public void GranadaSpainClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"))) {

			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			// Level 22 rises by one per successful click; failed clicks leave it as it is.
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel22", territoryLevel.ToString ());
			territoriesLevel [22].text = PlayerPrefs.GetString ("territoriesLevel22");

			//Updating the total benifit per second
			BigInteger Total;
			// Adds benefit 22 before it is raised below.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}
	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// One purchase from benefit 0 leaves 29200000000000000.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) + 
				BigInteger.Parse ("29200000000000000");
			PlayerPrefs.SetString ("territoriesBenifit22", benifitTerritory17.ToString ());
			territoriesBenifit [22].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit22"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Price 22 doubles, e.g. 7 becomes 14.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice22", BigIntValue.ToString ());
			territoriesPrice [22].text = Calculations (PlayerPrefs.GetString ("territoriesPrice22"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Moves the active highlight to slot 22.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [22].gameObject.SetActive (true);
			
		} else {
			storePopUp.SetActive (true);

		}
	}

	/// <summary>
	/// Runs the same purchase sequence for index 23, with a benefit step of 70700000000000000.
	/// </summary>
	public void PhuketThailandClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice23"))) {

			// Deducts price 23 from the score before the price is doubled, so the player pays the
			// pre-purchase price.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice23"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel23")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel23", territoryLevel.ToString ());
			territoriesLevel [23].text = PlayerPrefs.GetString ("territoriesLevel23");

			//Updating the total benifit per second
			BigInteger Total;
			// Adds benefit 23 as it stands before the raise.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}
	
		
			//Updating the benifits
			BigInteger benifitTerritory17;
			// Two purchases from benefit 0 give 141400000000000000.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit23")) + 
				BigInteger.Parse ("70700000000000000");
			PlayerPrefs.SetString ("territoriesBenifit23", benifitTerritory17.ToString ());
			territoriesBenifit [23].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit23"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Price 23 doubles only after the deduction above.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice23")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice23", BigIntValue.ToString ());
			territoriesPrice [23].text = Calculations (PlayerPrefs.GetString ("territoriesPrice23"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Moves the active highlight to slot 23.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [23].gameObject.SetActive (true);
			
		} else {
			storePopUp.SetActive (true);

		}
	}

	/// <summary>
	/// Runs the same purchase sequence for index 24, which has the largest benefit step of the
	/// eight territories, 184000000000000000.
	/// </summary>
	public void CairoEgyptClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice24"))) {

			// Example: score 900 and price 900 leave "0".
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice24"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

			//Updating level for the territory
			BigInteger territoryLevel;
			territoryLevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel24")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel24", territoryLevel.ToString ());
			territoriesLevel [24].text = PlayerPrefs.GetString ("territoriesLevel24");

			//Updating the total benifit per second
			BigInteger Total;
			// Adds benefit 24 before the raise below.
			Total = BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24"));
			PlayerPrefs.SetString ("territorytotal", Total.ToString ());


			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%";

			} else	if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%";

			} else {

				territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec";

			}
	
			//Updating the benifits
			BigInteger benifitTerritory17;
			// Adds 184000000000000000 per purchase; one purchase from 0 gives exactly that amount.
			benifitTerritory17 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit24")) + 
				BigInteger.Parse ("184000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit24", benifitTerritory17.ToString ());
			territoriesBenifit [24].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit24"));


			//multiple value for the territory From here

			BigInteger BigIntValue;
			// Price 24 doubles; a price of 1 reaches 1024 after ten purchases.
			BigIntValue = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice24")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice24", BigIntValue.ToString ());
			territoriesPrice [24].text = Calculations (PlayerPrefs.GetString ("territoriesPrice24"));

			//To here Multiple

			//calling the common territories function from here
			commonTerritories ();

			// Moves the active highlight to slot 24.
			for (int j = 0; j < 29; j++) {
				territoriesTransperntBox [j].gameObject.SetActive (false);
			}
			territoriesTransperntBox [24].gameObject.SetActive (true);
			
		} else {
			// Score below price 24: only the popup is shown.
			storePopUp.SetActive (true);

		}
	}
}
