/*
 * Promotes the Mars game to its next level once the score, stored as a decimal string under the
 * "marslevelindicate" PlayerPrefs key, falls inside a level's band. Levels 2 through 30 each have
 * one block in a single else-if chain, and every block does the same steps. It marks all levels up
 * to the new one as reached, makes the new level the only one set in a 30-flag one-hot set, and
 * pays the level reward once. It then stores the level, resets the score string to "0", plays a
 * sound, refreshes the level label, calls marsPropObjects and shows only the matching gift prop.
 * All of this state lives in PlayerPrefs, so progress written here stays after the game restarts.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	//for mars game commonLevelCalculation start
	void marscommonlevelCalucation(){
		// At most one branch runs per call, because the chain is tested top to bottom. A branch
		// needs its level not yet reached (marsmaincurrentlevelN still 0) and the score inside its
		// half-open band [lower, upper). Each upper bound equals the next branch's lower bound, so
		// the bands never overlap. Because && short-circuits, the score string is parsed only when
		// the level flag is still 0. Example: with score "80000" and level 2 already reached, this
		// branch is skipped on its flag and the level 3 branch (70000 to 560000) matches.
		if(PlayerPrefs.GetInt ("marsmaincurrentlevel2") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("70000")){
			// Marks levels 1 and 2 as reached in the marscurrentlevel family, the first of two
			// flag families written the same way.
			for (int start = 1; start <= 2; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			// Writing marsmaincurrentlevel2 = 1 is what closes this branch's own guard, so the
			// level 2 promotion and its side effects happen once. Setting every lower flag too
			// means an earlier branch can never fire after a later one.
			for (int startMain = 1; startMain <= 2; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			// Clears all thirty marsmainonlyonelevel flags before the new level's flag is set on
			// the next line. Exactly one of them is 1 afterwards. Reversing these two steps would
			// wipe the new flag.
			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			// Level 2 becomes the single flag set in the one-hot group.
			PlayerPrefs.SetInt ("marsmainonlyonelevel2", 1);

			// The reward key index runs two below the level, so level 2 uses marstempCustBtn0 and
			// level 30 uses marstempCustBtn28. The flag is written only after
			// marscommonClaimReward returns. Once it is 1, this branch never pays the reward
			// again, even if it runs a second time.
			if (PlayerPrefs.GetInt ("marstempCustBtn0") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn0", 1);
			}

			marsclaimgiftLabel.text = "You reached level 2";

			// The level number is stored before the label below reads it back.
			PlayerPrefs.SetInt ("marsgamelevel", 2);
			// Resetting the score string to "0" drops it below the lowest bound of 10000. No
			// branch can match on the next call until the score climbs again, so each level is
			// earned starting from zero.
			PlayerPrefs.SetString ("marslevelindicate", "0");

			// PlayOneShot plays the smokeweeed clip once on the audio source, layered over
			// anything already playing on it.
			audio.PlayOneShot (smokeweeed);
			// Reads the level back from PlayerPrefs rather than using the literal, so the label
			// shows exactly what was stored.
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			// Called after the new level and the zeroed score are written, so any read of those
			// keys inside marsPropObjects sees the new values.
			marsPropObjects ();
			// Every gift prop is hidden first, leaving only the new level's prop active once the
			// next step runs.
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {

				marsclaimGiftsProps [start].SetActive (false);
			}
			// Gift props are indexed by level minus one, so level 2 shows index 1. The level 30
			// branch uses index 29, so the array needs at least 30 entries.
			marsclaimGiftsProps [1].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel3") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("560000")){
			// Level 3 band: 70000 up to 560000, and 560000 is eight times 70000. Like every branch
			// after it, this one marks levels 1 through its own number as reached.
			for (int start = 1; start <= 3; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 3; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			// Same clear-then-set order as level 2: all thirty one-hot flags go to 0 before
			// marsmainonlyonelevel3 becomes 1.
			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel3", 1);

			// The level 3 reward is gated by marstempCustBtn1, index 3 minus 2.
			if (PlayerPrefs.GetInt ("marstempCustBtn1") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn1", 1);
			}

			marsclaimgiftLabel.text = "You reached level 3";

			PlayerPrefs.SetInt ("marsgamelevel", 3);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 2 is the level 3 gift prop.
			marsclaimGiftsProps [2].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel4") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("4480000")){
			// Worked skip: say the score is 600000 and level 3 was never reached. The level 3
			// branch fails its upper bound of 560000, and this level 4 branch (560000 to 4480000)
			// matches. Writing flags 1 through 4 here means this method never runs the level 3
			// branch or pays its marstempCustBtn1 reward afterwards.
			for (int start = 1; start <= 4; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 4; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel4", 1);

			// Level 4's reward flag is marstempCustBtn2.
			if (PlayerPrefs.GetInt ("marstempCustBtn2") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn2", 1);
			}

			marsclaimgiftLabel.text = "You reached level 4";

			PlayerPrefs.SetInt ("marsgamelevel", 4);
			// After this reset, the next promotion needs the score to climb from 0 into a band
			// again; for level 5 that means at least 4480000.
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [3].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel5") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("35840000")){
			// Level 5 band: 4480000 up to 35840000, again a factor of eight. A score of 5000000
			// lands here when marsmaincurrentlevel5 is still 0.
			for (int start = 1; start <= 5; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 5; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel5", 1);

			// Level 5's reward flag is marstempCustBtn3.
			if (PlayerPrefs.GetInt ("marstempCustBtn3") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn3", 1);
			}

			marsclaimgiftLabel.text = "You reached level 5";

			PlayerPrefs.SetInt ("marsgamelevel", 5);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 4 is the level 5 gift prop.
			marsclaimGiftsProps [4].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel6") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("286720000")){
			// Level 6 band: 35840000 up to 286720000. The loops write flags 1 through 6 in both
			// families, closing this branch and every branch before it.
			for (int start = 1; start <= 6; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 6; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel6", 1);

			// Level 6's reward flag is marstempCustBtn4, written only after the reward call.
			if (PlayerPrefs.GetInt ("marstempCustBtn4") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn4", 1);
			}

			marsclaimgiftLabel.text = "You reached level 6";

			PlayerPrefs.SetInt ("marsgamelevel", 6);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [5].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel7") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("2293760000")){
			// Level 7 band: 286720000 up to 2293760000. The upper bound already exceeds int's
			// maximum, so these bounds could not be held as int PlayerPrefs values.
			for (int start = 1; start <= 7; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 7; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel7", 1);

			// Level 7's reward flag is marstempCustBtn5.
			if (PlayerPrefs.GetInt ("marstempCustBtn5") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn5", 1);
			}

			marsclaimgiftLabel.text = "You reached level 7";

			PlayerPrefs.SetInt ("marsgamelevel", 7);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 6 is the level 7 gift prop.
			marsclaimGiftsProps [6].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel8") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("18350080000")){
			// Level 8 band: 2293760000 up to 18350080000. The eight flags written here close
			// branches 2 through 8.
			for (int start = 1; start <= 8; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 8; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel8", 1);

			// Level 8's reward flag is marstempCustBtn6.
			if (PlayerPrefs.GetInt ("marstempCustBtn6") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn6", 1);
			}

			marsclaimgiftLabel.text = "You reached level 8";

			PlayerPrefs.SetInt ("marsgamelevel", 8);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [7].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel9") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("146800640000")){
			// Level 9 band: 18350080000 up to 146800640000. Flags 1 through 9 are set in both
			// families.
			for (int start = 1; start <= 9; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 9; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel9", 1);

			// Level 9's reward flag is marstempCustBtn7.
			if (PlayerPrefs.GetInt ("marstempCustBtn7") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn7", 1);
			}

			marsclaimgiftLabel.text = "You reached level 9";

			PlayerPrefs.SetInt ("marsgamelevel", 9);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 8 is the level 9 gift prop.
			marsclaimGiftsProps [8].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel10") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("1174405120000")){
			// Level 10 band: 146800640000 up to 1174405120000. A score of 200000000000 matches
			// here if marsmaincurrentlevel10 is 0.
			for (int start = 1; start <= 10; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 10; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel10", 1);

			// Level 10's reward flag is marstempCustBtn8.
			if (PlayerPrefs.GetInt ("marstempCustBtn8") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn8", 1);
			}

			marsclaimgiftLabel.text = "You reached level 10";

			PlayerPrefs.SetInt ("marsgamelevel", 10);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [9].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel11") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("9395240960000")){
			// Level 11 band: 1174405120000 up to 9395240960000. Flags 1 through 11 are set.
			for (int start = 1; start <= 11; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 11; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel11", 1);

			// Level 11's reward flag is marstempCustBtn9.
			if (PlayerPrefs.GetInt ("marstempCustBtn9") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn9", 1);
			}

			marsclaimgiftLabel.text = "You reached level 11";

			PlayerPrefs.SetInt ("marsgamelevel", 11);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 10 is the level 11 gift prop.
			marsclaimGiftsProps [10].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel12") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("75161927680000")){
			// Level 12 band: 9395240960000 up to 75161927680000.
			for (int start = 1; start <= 12; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 12; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel12", 1);

			// Level 12's reward flag is marstempCustBtn10, two below the level as in every branch.
			if (PlayerPrefs.GetInt ("marstempCustBtn10") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn10", 1);
			}

			marsclaimgiftLabel.text = "You reached level 12";

			PlayerPrefs.SetInt ("marsgamelevel", 12);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [11].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel13") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("601295421440000")){
			// Level 13 band: 75161927680000 up to 601295421440000. Flags 1 through 13 are set.
			for (int start = 1; start <= 13; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 13; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel13", 1);

			// Level 13's reward flag is marstempCustBtn11.
			if (PlayerPrefs.GetInt ("marstempCustBtn11") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn11", 1);
			}

			marsclaimgiftLabel.text = "You reached level 13";

			PlayerPrefs.SetInt ("marsgamelevel", 13);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 12 is the level 13 gift prop.
			marsclaimGiftsProps [12].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel14") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("4810363371520000")){
			// Level 14 band: 601295421440000 up to 4810363371520000.
			for (int start = 1; start <= 14; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 14; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel14", 1);

			// Level 14's reward flag is marstempCustBtn12.
			if (PlayerPrefs.GetInt ("marstempCustBtn12") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn12", 1);
			}

			marsclaimgiftLabel.text = "You reached level 14";

			PlayerPrefs.SetInt ("marsgamelevel", 14);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [13].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel15") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("38482906972160000")){
			// Level 15 band: 4810363371520000 up to 38482906972160000. Flags 1 through 15 are set.
			for (int start = 1; start <= 15; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 15; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel15", 1);

			// Level 15's reward flag is marstempCustBtn13.
			if (PlayerPrefs.GetInt ("marstempCustBtn13") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn13", 1);
			}

			marsclaimgiftLabel.text = "You reached level 15";

			PlayerPrefs.SetInt ("marsgamelevel", 15);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 14 is the level 15 gift prop.
			marsclaimGiftsProps [14].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel16") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("307863255777280000")){
			// Level 16 band: 38482906972160000 up to 307863255777280000.
			for (int start = 1; start <= 16; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 16; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel16", 1);

			// Level 16's reward flag is marstempCustBtn14.
			if (PlayerPrefs.GetInt ("marstempCustBtn14") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn14", 1);
			}

			marsclaimgiftLabel.text = "You reached level 16";

			PlayerPrefs.SetInt ("marsgamelevel", 16);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [15].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel17") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("2462906046218240000")){
			// Level 17 band: 307863255777280000 up to 2462906046218240000. This is the last band
			// that still fits entirely inside long.
			for (int start = 1; start <= 17; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 17; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel17", 1);

			// Level 17's reward flag is marstempCustBtn15.
			if (PlayerPrefs.GetInt ("marstempCustBtn15") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn15", 1);
			}

			marsclaimgiftLabel.text = "You reached level 17";

			PlayerPrefs.SetInt ("marsgamelevel", 17);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [16].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel18") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("19703248369745920000")){
			// Level 18 band: 2462906046218240000 up to 19703248369745920000. This upper bound is
			// beyond long's maximum, so only the BigInteger comparison handles it.
			for (int start = 1; start <= 18; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 18; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel18", 1);

			// Level 18's reward flag is marstempCustBtn16.
			if (PlayerPrefs.GetInt ("marstempCustBtn16") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn16", 1);
			}

			marsclaimgiftLabel.text = "You reached level 18";

			PlayerPrefs.SetInt ("marsgamelevel", 18);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 17 is the level 18 gift prop.
			marsclaimGiftsProps [17].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel19") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("157625986957967360000")){
			// Level 19 band: 19703248369745920000 up to 157625986957967360000. Both ends are past
			// long's range.
			for (int start = 1; start <= 19; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 19; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel19", 1);

			// Level 19's reward flag is marstempCustBtn17.
			if (PlayerPrefs.GetInt ("marstempCustBtn17") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn17", 1);
			}

			marsclaimgiftLabel.text = "You reached level 19";

			PlayerPrefs.SetInt ("marsgamelevel", 19);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [18].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel20") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("1261007895663738880000")){
			// Level 20 band: 157625986957967360000 up to 1261007895663738880000. Flags 1 through
			// 20 are set.
			for (int start = 1; start <= 20; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 20; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel20", 1);

			// Level 20's reward flag is marstempCustBtn18.
			if (PlayerPrefs.GetInt ("marstempCustBtn18") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn18", 1);
			}

			marsclaimgiftLabel.text = "You reached level 20";

			PlayerPrefs.SetInt ("marsgamelevel", 20);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 19 is the level 20 gift prop.
			marsclaimGiftsProps [19].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel21") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("10088063165309911040000")){
			// Level 21 band: 1261007895663738880000 up to 10088063165309911040000.
			for (int start = 1; start <= 21; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 21; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel21", 1);

			// Level 21's reward flag is marstempCustBtn19.
			if (PlayerPrefs.GetInt ("marstempCustBtn19") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn19", 1);
			}

			marsclaimgiftLabel.text = "You reached level 21";

			PlayerPrefs.SetInt ("marsgamelevel", 21);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [20].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel22") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("80704505322479288320000")){
			// Level 22 band: 10088063165309911040000 up to 80704505322479288320000. Flags 1
			// through 22 are set.
			for (int start = 1; start <= 22; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 22; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel22", 1);

			// Level 22's reward flag is marstempCustBtn20.
			if (PlayerPrefs.GetInt ("marstempCustBtn20") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn20", 1);
			}

			marsclaimgiftLabel.text = "You reached level 22";

			PlayerPrefs.SetInt ("marsgamelevel", 22);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [21].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel23") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("92233720368547758070000")){
			// Level 23 band: 80704505322479288320000 up to 92233720368547758070000. Its upper
			// bound is the level 24 branch's lower bound.
			for (int start = 1; start <= 23; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 23; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel23", 1);

			// Level 23's reward flag is marstempCustBtn21.
			if (PlayerPrefs.GetInt ("marstempCustBtn21") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn21", 1);
			}

			marsclaimgiftLabel.text = "You reached level 23";

			PlayerPrefs.SetInt ("marsgamelevel", 23);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 22 is the level 23 gift prop.
			marsclaimGiftsProps [22].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel24") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("737869762948382064560000")){
			// Level 24 band: 92233720368547758070000 up to 737869762948382064560000.
			for (int start = 1; start <= 24; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 24; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel24", 1);

			// Level 24's reward flag is marstempCustBtn22.
			if (PlayerPrefs.GetInt ("marstempCustBtn22") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn22", 1);
			}

			marsclaimgiftLabel.text = "You reached level 24";

			PlayerPrefs.SetInt ("marsgamelevel", 24);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [23].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel25") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("5902958103587056516480000")){
			// Level 25 band: 737869762948382064560000 up to 5902958103587056516480000. Flags 1
			// through 25 are set.
			for (int start = 1; start <= 25; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 25; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel25", 1);

			// Level 25's reward flag is marstempCustBtn23.
			if (PlayerPrefs.GetInt ("marstempCustBtn23") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn23", 1);
			}

			marsclaimgiftLabel.text = "You reached level 25";

			PlayerPrefs.SetInt ("marsgamelevel", 25);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [24].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel26") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("47223664828696452131840000")){
			// Level 26 band: 5902958103587056516480000 up to 47223664828696452131840000.
			for (int start = 1; start <= 26; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 26; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel26", 1);

			// Level 26's reward flag is marstempCustBtn24.
			if (PlayerPrefs.GetInt ("marstempCustBtn24") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn24", 1);
			}

			marsclaimgiftLabel.text = "You reached level 26";

			PlayerPrefs.SetInt ("marsgamelevel", 26);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [25].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel27") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("377789318629571617064720000")){
			// Level 27 band: 47223664828696452131840000 up to 377789318629571617064720000. Flags 1
			// through 27 are set.
			for (int start = 1; start <= 27; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 27; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel27", 1);

			// Level 27's reward flag is marstempCustBtn25.
			if (PlayerPrefs.GetInt ("marstempCustBtn25") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn25", 1);
			}

			marsclaimgiftLabel.text = "You reached level 27";

			PlayerPrefs.SetInt ("marsgamelevel", 27);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [26].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel28") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("3022314549036572936437760000")){
			// Level 28 band: 377789318629571617064720000 up to 3022314549036572936437760000.
			for (int start = 1; start <= 28; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 28; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel28", 1);

			// Level 28's reward flag is marstempCustBtn26.
			if (PlayerPrefs.GetInt ("marstempCustBtn26") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn26", 1);
			}

			marsclaimgiftLabel.text = "You reached level 28";

			PlayerPrefs.SetInt ("marsgamelevel", 28);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [27].SetActive (true);
		}

		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel29") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) < BigInteger.Parse("24178516392292583491502080000")){
			// Level 29 band: 3022314549036572936437760000 up to 24178516392292583491502080000.
			// Flags 1 through 29 are set.
			for (int start = 1; start <= 29; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 29; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			PlayerPrefs.SetInt ("marsmainonlyonelevel29", 1);

			// Level 29's reward flag is marstempCustBtn27.
			if (PlayerPrefs.GetInt ("marstempCustBtn27") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn27", 1);
			}

			marsclaimgiftLabel.text = "You reached level 29";

			PlayerPrefs.SetInt ("marsgamelevel", 29);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			marsclaimGiftsProps [28].SetActive (true);
		}


		else if(PlayerPrefs.GetInt ("marsmaincurrentlevel30") == 0 && BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse("24178516392292583491502080000")){
			// Level 30 is the top of the chain and its band has no upper bound: any score at or
			// above 24178516392292583491502080000 matches while marsmaincurrentlevel30 is 0. Its
			// loops reach 30, so after it runs every flag in both families is 1 and no branch of
			// this method can fire again.
			for (int start = 1; start <= 30; start++) {
				PlayerPrefs.SetInt ("marscurrentlevel" + start, 1);
			}

			for (int startMain = 1; startMain <= 30; startMain++) {
				PlayerPrefs.SetInt ("marsmaincurrentlevel" + startMain, 1);
			}

			for (int ends = 1; ends <= 30; ends++) {
				PlayerPrefs.SetInt ("marsmainonlyonelevel" + ends, 0);
			}
			
			// Level 30 is the last entry in the thirty-flag one-hot set cleared just above.
			PlayerPrefs.SetInt ("marsmainonlyonelevel30", 1);

			// Level 30's reward flag is marstempCustBtn28, the highest reward key this method
			// uses.
			if (PlayerPrefs.GetInt ("marstempCustBtn28") == 0) {
				marscommonClaimReward ();
				PlayerPrefs.SetInt ("marstempCustBtn28", 1);
			}

			marsclaimgiftLabel.text = "You reached level 30";

			PlayerPrefs.SetInt ("marsgamelevel", 30);
			PlayerPrefs.SetString ("marslevelindicate", "0");

			audio.PlayOneShot (smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt ("marsgamelevel").ToString ();

			marsPropObjects ();
			for (int start = 0; start < marsclaimGiftsProps.Length; start++) {
				
				marsclaimGiftsProps [start].SetActive (false);
			}
			// Index 29 is the level 30 gift prop, the highest index touched, which is why the
			// array needs at least 30 entries.
			marsclaimGiftsProps [29].SetActive (true);
		}

	}
	//for mars game commonLevelCalculation end
}
