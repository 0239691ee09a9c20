/*
 * Fills the prestige popup from saved preferences. It shows the prestige level and the current
 * score, then finds the next unclaimed restart step and shows that step's score target and reward
 * count. It then enables either that step's claim button or the disabled placeholder. Steps are
 * grouped into five tiers chosen by the saved bongReset value, and each tier is a chain of
 * branches tried in order. The first branch whose flag is 0 and whose score ceiling is not yet
 * reached wins. After each tier's block, if every flag of that tier is 1, bongReset is raised in
 * the same call so the next tier's block runs at once. The score is kept as a decimal string and
 * compared as BigInteger, so values far beyond long range work.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Reads and writes only PlayerPrefs and the referenced UI objects. The key gamescore must hold
	/// a decimal integer string. BigInteger.Parse throws FormatException on empty or non-numeric
	/// text, and a key that was never saved reads back as an empty string, so the score has to be
	/// saved before this runs.
	/// </summary>
	public void promtAtBongPopup(){
		// The popup is activated before any label is filled, so if a parse throws further down it
		// stays visible with partly updated text.
		presstigePopUP.SetActive (true);
		// An unset prestigelevel key reads as 0, so a player who has never prestiged sees level 0.
		prestigelevelLabel.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt ("prestigelevel").ToString ();
		// Calculations receives the raw score string. The same helper formats every target below,
		// so the current score and the target appear in the same notation.
		currentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED $ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		// Tier 0 has eight steps, gated by the flags restart8Click down to restart1Click. Every
		// later tier has seven steps.
		if (PlayerPrefs.GetInt ("bongReset") == 0) {	
			// Each branch tests three things: the score is non-negative, the score is below this
			// step's ceiling (which equals the next step's target), and the step's flag is still
			// 0. A score that already reached the next target skips this step even while its flag
			// is 0. Example: score 200000000 with restart8Click 0 fails here (it is not below
			// 100000000) and lands in the next branch, whose target is 100000000.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < System.Numerics.BigInteger.Parse ("100000000") && PlayerPrefs.GetInt("restart8Click")== 0 ) {
				// The shown target is the same value the inner test below compares against.
				targetpresstigeLabel.text = "$ " + Calculations ("1000");
				// The reward count is plain label text and is not stored or read anywhere in this
				// method.
				bongsYouget.text = "1";
				// Example: score 5000 reaches the target 1000, so this step's claim button is
				// enabled. Score 500 falls to the else branch, where only the disabled placeholder
				// shows.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("1000")) {
					// Every claim button is hidden first, so at most one is active whatever step
					// the previous call showed.
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Flag restartNClick pairs with restartGameActive[N-1] throughout, so
					// restart8Click uses index 7. The array needs at least 36 entries, or the
					// higher tiers throw IndexOutOfRangeException.
					restartGameActive[7].SetActive(true);
					// Claimable state: the placeholder is hidden and CheatBtnActive replaces
					// CheatBtnDeactive. The else branch sets the exact opposite of these three
					// objects.
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				} else {
					// The same hide-all loop runs here, so no claim button stays on from an
					// earlier call when the target is not met.
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Placeholder and CheatBtnDeactive are shown and CheatBtnActive is hidden,
					// mirroring the claimable branch.
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000")&&PlayerPrefs.GetInt("restart7Click")==0)
			{
				// Second tier 0 step. It is reached when restart8Click is 1 or the score is at
				// least 100000000, and its ceiling is the third step's target.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000");
				// Tier 0 rewards rise 1, 2, 4, 5, 8, 10, 20, 40 as the step targets rise.
				bongsYouget.text = "2";
				// Example: restart8Click already 1 and score 5000 give target 100000000 and reward
				// 2. Since 5000 is below the target, the disabled state is shown.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 6 pairs with restart7Click.
					restartGameActive[6].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000")&&PlayerPrefs.GetInt("restart6Click")==0)
			{
				// Third step. It is reached once the first two flags are 1 or the score has passed
				// their ceilings.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000");
				// Rewards are not proportional to the targets; each step jumps the target by the
				// same factor while the reward steps unevenly.
				bongsYouget.text = "4";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 5 pairs with restart6Click.
					restartGameActive[5].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000000000")&&PlayerPrefs.GetInt("restart5Click")==0)
			{
				// Fourth step, gated by restart5Click. Its ceiling is the fifth step's target, as
				// in every non-final branch.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
				bongsYouget.text = "5";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 4 pairs with restart5Click.
					restartGameActive[4].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000")&&PlayerPrefs.GetInt("restart4Click")==0)
			{
				// Fifth step, gated by restart4Click.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000");
				bongsYouget.text = "8";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 3 pairs with restart4Click.
					restartGameActive[3].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000000000000000000")&&PlayerPrefs.GetInt("restart3Click")==0)
			{
				// Sixth step, gated by restart3Click.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000");
				bongsYouget.text = "10";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 2 pairs with restart3Click.
					restartGameActive[2].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000000000000000000000000")&&PlayerPrefs.GetInt("restart2Click")==0)
			{
				// Seventh step, gated by restart2Click. Its ceiling is the final step's target.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
				bongsYouget.text = "20";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 1 pairs with restart2Click.
					restartGameActive[1].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")&&PlayerPrefs.GetInt("restart1Click")==0)
			{
				// The last tier 0 step has no ceiling, so any non-negative score lands here once
				// restart2Click through restart8Click rule out the earlier branches. A negative
				// score fails every branch of every tier and leaves the target label, reward label
				// and buttons as the previous call left them.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
				bongsYouget.text = "40";
				// Only this final target has to be reached to claim, whatever ceilings were
				// skipped on the way.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive [i].SetActive (false);
					}
					// Index 0 pairs with restart1Click and is the lowest slot used.
					restartGameActive[0].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
		}
		// When all eight tier 0 flags are 1, the player moves to tier 1. This check runs after the
		// tier 0 block and before the tier 1 block, so the call that sees tier 0 completed already
		// shows tier 1's first open step. It ignores the current bongReset: whenever these flags
		// are all 1 it writes 1, and only the later checks can raise the value again within the
		// same call.
		if (PlayerPrefs.GetInt("restart1Click") == 1  &&PlayerPrefs.GetInt("restart2Click") == 1  &&PlayerPrefs.GetInt("restart3Click") == 1  && PlayerPrefs.GetInt("restart4Click") == 1
		    &&PlayerPrefs.GetInt("restart5Click") == 1  &&PlayerPrefs.GetInt("restart6Click") == 1  &&PlayerPrefs.GetInt("restart7Click") == 1  && PlayerPrefs.GetInt("restart8Click") == 1) {
			// No PlayerPrefs.Save call appears in this method, so the value reaches disk whenever
			// Unity next writes preferences.
			PlayerPrefs.SetInt ("bongReset", 1);
		}
		// Tier 1 uses the flags restart15Click down to restart9Click and the buttons 14 down to 8.
		// Each target is ten times the matching tier 0 target (10000 instead of 1000).
		if (PlayerPrefs.GetInt("bongReset") == 1) {
			// Same three-part test as tier 0. The ceiling 1000000000 is the next step's target.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < System.Numerics.BigInteger.Parse ("1000000000") && PlayerPrefs.GetInt("restart15Click")== 0 ) {
				// Tier 1 rewards are 1, 3, 4, 6, 8, 10, 20.
				targetpresstigeLabel.text = "$ " + Calculations ("10000");
				bongsYouget.text = "1";
				// Example: score 50000 with restart15Click 0 is below the ceiling and shows target
				// 10000. Being at least 10000, it enables button 14.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("10000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 14 pairs with restart15Click.
					restartGameActive[14].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000")&&PlayerPrefs.GetInt("restart14Click")==0)
			{
				// Second tier 1 step, gated by restart14Click.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000");
				// Example: score 5000 with restart15Click 1 shows target 1000000000 and reward 3,
				// in the disabled state.
				bongsYouget.text = "3";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 13 pairs with restart14Click.
					restartGameActive[13].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000")&&PlayerPrefs.GetInt("restart13Click")==0)
			{
				// Third step, gated by restart13Click.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000");
				bongsYouget.text = "4";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 12 pairs with restart13Click.
					restartGameActive[12].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000000000")&&PlayerPrefs.GetInt("restart12Click")==0)
			{
				// Fourth step, gated by restart12Click.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000");
				bongsYouget.text = "6";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 11 pairs with restart12Click.
					restartGameActive[11].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000000000000000")&&PlayerPrefs.GetInt("restart11Click")==0)
			{
				// Fifth step, gated by restart11Click, enabling index 10 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
				bongsYouget.text = "8";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[10].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000")&&PlayerPrefs.GetInt("restart10Click")==0)
			{
				// Sixth step, gated by restart10Click, enabling index 9 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000");
				bongsYouget.text = "10";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[9].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")&&PlayerPrefs.GetInt("restart9Click")==0)
			{
				// The last tier 1 step has no ceiling and is gated only by restart9Click.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000000000");
				bongsYouget.text = "20";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive [i].SetActive (false);
					}
					// Index 8 pairs with restart9Click, the lowest slot of tier 1.
					restartGameActive[8].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
		}
		// When all seven tier 1 flags are 1, the player moves to tier 2. Like the tier 0 check, it
		// runs whatever the current tier is, placed right before the tier 2 block so completion
		// takes effect in this call.
		if (PlayerPrefs.GetInt("restart9Click") == 1  &&PlayerPrefs.GetInt("restart10Click") == 1  &&PlayerPrefs.GetInt("restart11Click") == 1  &&PlayerPrefs.GetInt("restart12Click") == 1
		    &&PlayerPrefs.GetInt("restart13Click") == 1  &&PlayerPrefs.GetInt("restart14Click") == 1  &&PlayerPrefs.GetInt("restart15Click") == 1 ) {
			// Raising the value here lets the tier 2 block below run in the same call.
			PlayerPrefs.SetInt ("bongReset", 2);
		}
		// Tier 2 uses the flags restart22Click down to restart16Click and the buttons 21 down to
		// 15. Its first target is 100000.
		if (PlayerPrefs.GetInt("bongReset") == 2) {
			// The ceiling 10000000000 is the second tier 2 step's target, so a larger score skips
			// straight past this step.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < System.Numerics.BigInteger.Parse ("10000000000") && PlayerPrefs.GetInt("restart22Click")== 0 ) {
				// Tier 2 rewards are 1, 3, 5, 6, 8, 15, 30.
				targetpresstigeLabel.text = "$ " + Calculations ("100000");
				bongsYouget.text = "1";
				// Example: score 100000 exactly meets the target, because the comparison is
				// inclusive.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("100000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 21 pairs with restart22Click.
					restartGameActive[21].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000")&&PlayerPrefs.GetInt("restart21Click")==0)
			{
				// Second tier 2 step, gated by restart21Click, enabling index 20 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000");
				bongsYouget.text = "3";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[20].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000000")&&PlayerPrefs.GetInt("restart20Click")==0)
			{
				// Third step, gated by restart20Click, enabling index 19 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
				bongsYouget.text = "5";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[19].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000")&&PlayerPrefs.GetInt("restart19Click")==0)
			{
				// Fourth step, gated by restart19Click, enabling index 18 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000");
				bongsYouget.text = "6";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[18].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000000000000000")&&PlayerPrefs.GetInt("restart18Click")==0)
			{
				// Fifth step, gated by restart18Click, enabling index 17 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000");
				bongsYouget.text = "8";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[17].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000000000000000000000")&&PlayerPrefs.GetInt("restart17Click")==0)
			{
				// Sixth step, gated by restart17Click, enabling index 16 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
				bongsYouget.text = "15";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[16].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")&&PlayerPrefs.GetInt("restart16Click")==0)
			{
				// The last tier 2 step has no ceiling and is gated only by restart16Click.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000");
				bongsYouget.text = "30";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive [i].SetActive (false);
					}
					// Index 15 pairs with restart16Click.
					restartGameActive[15].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
		}
		// When all seven tier 2 flags are 1, the player moves to tier 3, with the same ordering
		// and ignore-the-current-tier behaviour as the earlier checks.
		if (PlayerPrefs.GetInt("restart16Click") == 1  &&PlayerPrefs.GetInt("restart17Click") == 1  &&PlayerPrefs.GetInt("restart18Click") == 1  &&PlayerPrefs.GetInt("restart19Click") == 1
		    &&PlayerPrefs.GetInt("restart20Click") == 1  &&PlayerPrefs.GetInt("restart21Click") == 1  &&PlayerPrefs.GetInt("restart22Click") == 1 ) {
			// Set before the tier 3 block so that block is evaluated in this same call.
			PlayerPrefs.SetInt ("bongReset", 3);
		}
		// Tier 3 uses the flags restart29Click down to restart23Click and the buttons 28 down to
		// 22. Its first target is 1000000.
		if (PlayerPrefs.GetInt("bongReset") == 3) {
			// The ceiling 100000000000 is the next step's target.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < System.Numerics.BigInteger.Parse ("100000000000") && PlayerPrefs.GetInt("restart29Click")== 0 ) {
				targetpresstigeLabel.text = "$ " + Calculations ("1000000");
				// Tier 3 rewards are 2, 3, 5, 6, 8, 20, 30.
				bongsYouget.text = "2";
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("1000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 28 pairs with restart29Click.
					restartGameActive[28].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000")&&PlayerPrefs.GetInt("restart28Click")==0)
			{
				// Second tier 3 step, gated by restart28Click, enabling index 27 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000");
				bongsYouget.text = "3";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[27].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000000")&&PlayerPrefs.GetInt("restart27Click")==0)
			{
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000");
				bongsYouget.text = "5";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[26].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000000000000")&&PlayerPrefs.GetInt("restart26Click")==0)
			{
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
				bongsYouget.text = "6";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[25].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000")&&PlayerPrefs.GetInt("restart25Click")==0)
			{
				targetpresstigeLabel.text = "$" + Calculations ("100000000000000000000000000");
				bongsYouget.text = "8";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[24].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000000000000000000000")&&PlayerPrefs.GetInt("restart24Click")==0)
			{
				targetpresstigeLabel.text = "$" + Calculations ("10000000000000000000000000000000");
				bongsYouget.text = "20";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[23].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")&&PlayerPrefs.GetInt("restart23Click")==0)
			{
				// The last tier 3 step has no ceiling and is gated only by restart23Click.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
				bongsYouget.text = "30";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive [i].SetActive (false);
					}
					// Index 22 pairs with restart23Click.
					restartGameActive[22].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
		}
		// When all seven tier 3 flags are 1, the player moves to tier 4.
		if (PlayerPrefs.GetInt("restart23Click") == 1  &&PlayerPrefs.GetInt("restart24Click") == 1  &&PlayerPrefs.GetInt("restart25Click") == 1  &&PlayerPrefs.GetInt("restart26Click") == 1
		    &&PlayerPrefs.GetInt("restart27Click") == 1  &&PlayerPrefs.GetInt("restart28Click") == 1  &&PlayerPrefs.GetInt("restart29Click") == 1) {
			// 4 is the highest value written. No check follows the tier 4 block, so once its seven
			// flags are all 1 no branch matches and the labels and buttons keep their previous
			// state.
			PlayerPrefs.SetInt ("bongReset", 4);
		}
		// Tier 4 uses the flags restart36Click down to restart30Click and the buttons 35 down to
		// 29. Its first target is 10000000.
		if (PlayerPrefs.GetInt("bongReset") == 4) {
			// The ceiling 1000000000000 is the second tier 4 step's target.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("0") && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < System.Numerics.BigInteger.Parse ("1000000000000") && PlayerPrefs.GetInt("restart36Click")== 0 ) {
				targetpresstigeLabel.text = "$ " + Calculations ("10000000");
				// Tier 4 rewards are 2, 4, 5, 7, 8, 20, 30.
				bongsYouget.text = "2";
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse ("10000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 35 is the highest index used, which sets the minimum restartGameActive
					// length of 36.
					restartGameActive[35].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("100000000000000000")&&PlayerPrefs.GetInt("restart35Click")==0)
			{
				// Second tier 4 step, gated by restart35Click, enabling index 34 when met.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				bongsYouget.text = "4";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[34].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000")&&PlayerPrefs.GetInt("restart34Click")==0)
			{
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000");
				bongsYouget.text = "5";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[33].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("1000000000000000000000000000")&&PlayerPrefs.GetInt("restart33Click")==0)
			{
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000");
				bongsYouget.text = "7";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[32].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000")&&PlayerPrefs.GetInt("restart32Click")==0)
			{
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
				bongsYouget.text = "8";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[31].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000")&&PlayerPrefs.GetInt("restart31Click")==0)
			{
				// This sixth step's target is the same string as the previous branch's ceiling,
				// keeping the chain contiguous.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000000");
				bongsYouget.text = "20";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[30].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0")&&PlayerPrefs.GetInt("restart30Click")==0)
			{
				// The last tier 4 step has no ceiling and is gated only by restart30Click.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000000000000");
				bongsYouget.text = "30";
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive [i].SetActive (false);
					}
					// Index 29 pairs with restart30Click.
					restartGameActive[29].SetActive(true);
					restartGameDactive.SetActive(false);

					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}		
			}
		}
	}
	
}
