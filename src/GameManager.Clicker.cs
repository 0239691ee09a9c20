/*
 * Handles taps on the clicker in the Earth and Mars views: each tap adds to score and level
 * counters saved in PlayerPrefs, and the file also runs the timed auto-clicker and delayed
 * coin-fall effects. Every amount is saved as a decimal string and parsed into BigInteger for each
 * step, so totals are not limited to the range of int or long. commonclickereffect reads the
 * per-tap reputation and a bonus percentage, rolls a multiplier from 1 to 3, writes the new
 * totals, and only then calls the level routines, so they see the updated values. tapautoclicker
 * is a repeating tick that turns a clock hand over 60 steps and then fades out the timer display,
 * which autoclickertimefunction later hides.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Applies one tap to whichever of the Earth and Mars views is active. Each view reads its
	/// per-tap reputation, adds an optional percentage bonus, multiplies by a random 1 to 3, adds
	/// the result to both its score and its level counter, refreshes its label, starts its tap
	/// animations, spawns a floating label and plays the click sound.
	/// </summary>
	public void commonclickereffect()
	{
		// The Earth and Mars checks are separate ifs, not an else chain, so if both objects are
		// active, a single call pays out in both views.
		if (earthObject.activeSelf) {
			// Random.Range with int arguments leaves out the upper bound, so myInt is 1, 2 or 3.
			// The later test myInt >= 3 therefore matches only 3.
			int myInt = UnityEngine.Random.Range (1, 4);
			// The bonus is computed only while this bar value is above zero; otherwise it is 0.
			this.mytatalreputmumber = 0;
			if (PlayerPrefs.GetInt ("bongBarValue0") > 0) 
			{
				// Bonus = reputation × percentage / 100, and BigInteger division truncates toward
				// zero. For example, tatalreput 200 and bongPercentageValue0 15 give 3000 / 100 =
				// 30, while 10 and 7 give 70 / 100 = 0, so small reputations can earn no bonus at
				// all.
				BigInteger i = BigInteger.Multiply (BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")), BigInteger.Parse(PlayerPrefs.GetInt ("bongPercentageValue0").ToString ()));
				this.mytatalreputmumber = BigInteger.Divide (i, BigInteger.Parse("100"));
			} 
			// Multiplier 1: both counters go up by reputation plus bonus once. With the numbers
			// above, that is 200 + 30 = 230.
			if (myInt == 1) 
			{
				// BigInteger.Parse throws if "tatalreput", "gamescore" or "levelindicate" does not
				// hold integer text, so these keys must be set before the first tap.
				BigInteger j = BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) + this.mytatalreputmumber;
				PlayerPrefs.SetString ("gamescore", j.ToString ());
				// The label is rebuilt from the stored string rather than from j, so it always
				// shows exactly what was saved.
				this.gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				BigInteger k = BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + this.mytatalreputmumber;
				PlayerPrefs.SetString ("levelindicate", k.ToString ());
				// These two calls come after both keys are written, so they work from the new
				// score and level values; calling them earlier would make them miss this tap.
				this.commonlevelCalucation ();
				this.levelCalucation ();
				// Each of the nine animations starts only if it is not already playing. Fast taps
				// therefore do not restart a clip partway through. Indexes 0 to 8 are used, so
				// animationPlayClick needs at least nine entries.
				if (!this.animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				// Each tap spawns a copy of labels[0] as the floating feedback label, whichever
				// multiplier was rolled.
				GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate (this.labels [0], base.transform.position, UnityEngine.Quaternion.identity);
				// Setting transform.parent keeps the world transform. The scale and local position
				// are then set explicitly, so the label always appears at (10, -50) in
				// myobjectpos1's space at unit scale.
				gameObject.transform.parent = this.myobjectpos1.transform;
				gameObject.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
				gameObject.transform.localPosition = new UnityEngine.Vector3 (10f, -50f, 0f);
			}
			// Multiplier 2: reputation and bonus are each added twice. With tatalreput 200 and
			// bonus 30, both counters go up by 460.
			if (myInt == 2) 
			{
				// The sum adds the parsed value twice instead of multiplying, and gives the same
				// total as 2 × (reputation + bonus).
				BigInteger i = BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", i.ToString ());
				this.gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				BigInteger j = BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", j.ToString ());
				this.commonlevelCalucation ();
				this.levelCalucation ();
				if (!this.animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate (this.labels [0], base.transform.position, UnityEngine.Quaternion.identity);
				gameObject2.transform.parent = this.myobjectpos1.transform;
				gameObject2.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
				gameObject2.transform.localPosition = new UnityEngine.Vector3 (10f, -50f, 0f);
			}
			// Multiplier 3 (the only value left): reputation and bonus are each added three times.
			// With 200 and 30, both counters go up by 690.
			if (myInt >= 3) 
			{
				BigInteger i = BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", i.ToString ());
				this.gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				BigInteger j = BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("tatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", j.ToString ());
				this.commonlevelCalucation ();
				this.levelCalucation ();
				if (!this.animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!this.animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					this.animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				GameObject gameObject3 = (GameObject)UnityEngine.Object.Instantiate (this.labels [0], base.transform.position, UnityEngine.Quaternion.identity);
				gameObject3.transform.parent = this.myobjectpos1.transform;
				gameObject3.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
				gameObject3.transform.localPosition = new UnityEngine.Vector3 (10f, -50f, 0f);
			}
			// The click sound plays once per Earth tap, whichever branch ran.
			audio.PlayOneShot (weedclick);
		}

		// The Mars view uses its own keys, labels, animations and level routines, with the same
		// payout steps as Earth.
		if (marsObject.activeSelf) {
			// A Mars reputation of zero or less pays nothing. Instead it shows UpgardeCoinExchange
			// and calls autoClickerOnClick, which saves autoclickerlifeon as 0 and switches both
			// views' auto-clicker indicators to off.
			if (BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) <= 0) {
				UpgardeCoinExchange.SetActive (true);
				autoClickerOnClick ();
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) > 0) {
				// The roll is 1, 2 or 3, the same as for Earth.
				int myInt1 = UnityEngine.Random.Range (1, 4);

				this.mytatalreputmumber = 0;
				// The Mars bonus follows the same truncating percentage rule, using
				// "marsbongBarValue0", "marsbongPercentageValue0" and "marstatalreput".
				if (PlayerPrefs.GetInt ("marsbongBarValue0") > 0) 
				{
					BigInteger i = BigInteger.Multiply (BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")), BigInteger.Parse(PlayerPrefs.GetInt ("marsbongPercentageValue0").ToString ()));
					this.mytatalreputmumber = BigInteger.Divide (i, BigInteger.Parse("100"));
				}

				if (myInt1 == 1) {
					// Multiplier 1 for Mars: "marsgamescore" and "marslevelindicate" each go up by
					// reputation plus bonus.
					BigInteger j = BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore")) + this.mytatalreputmumber;
					PlayerPrefs.SetString ("marsgamescore", j.ToString ());
					// The Mars total is shown with an "M " prefix, where Earth uses "$ ".
					this.marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					BigInteger k = BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate")) + this.mytatalreputmumber;
					PlayerPrefs.SetString ("marslevelindicate", k.ToString ());
					// As on Earth, the Mars level routines run only after both Mars keys are
					// saved.
					this.marscommonlevelCalucation ();
					this.marslevelCalucation ();
					// Mars plays 15 animations, indexes 0 to 14, so marsanimationPlayClick needs
					// at least 15 entries. Each one starts only if it is not already playing.
					if (!this.marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					// The Mars floating label comes from marslabels[0], is parented under
					// marsmyobjectpos1, and is placed at the same local offset as the Earth label.
					GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate (this.marslabels [0], base.transform.position, UnityEngine.Quaternion.identity);
					gameObject.transform.parent = this.marsmyobjectpos1.transform;
					gameObject.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
					gameObject.transform.localPosition = new UnityEngine.Vector3 (10f, -50f, 0f);
				}
				// Multiplier 2 for Mars: reputation and bonus are each added twice.
				if (myInt1 == 2) {
					BigInteger i = BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore"));
					PlayerPrefs.SetString ("marsgamescore", i.ToString ());
					this.marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					BigInteger j = BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate"));
					PlayerPrefs.SetString ("marslevelindicate", j.ToString ());
					this.marscommonlevelCalucation ();
					this.marslevelCalucation ();
					if (!this.marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate (this.marslabels [0], base.transform.position, UnityEngine.Quaternion.identity);
					gameObject2.transform.parent = this.marsmyobjectpos1.transform;
					gameObject2.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
					gameObject2.transform.localPosition = new UnityEngine.Vector3 (10f, -50f, 0f);
				}
				// Multiplier 3 for Mars: reputation and bonus are each added three times.
				if (myInt1 >= 3) {
					BigInteger i = BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("marsgamescore"));
					PlayerPrefs.SetString ("marsgamescore", i.ToString ());
					this.marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
					BigInteger j = BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse(PlayerPrefs.GetString ("marstatalreput")) + this.mytatalreputmumber + this.mytatalreputmumber + this.mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString ("marslevelindicate"));
					PlayerPrefs.SetString ("marslevelindicate", j.ToString ());
					this.marscommonlevelCalucation ();
					this.marslevelCalucation ();
					if (!this.marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!this.marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						this.marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					GameObject gameObject3 = (GameObject)UnityEngine.Object.Instantiate (this.marslabels [0], base.transform.position, UnityEngine.Quaternion.identity);
					gameObject3.transform.parent = this.marsmyobjectpos1.transform;
					gameObject3.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
					gameObject3.transform.localPosition = new UnityEngine.Vector3 (10f, -50f, 0f);
				}
				// This sound is inside the positive-reputation branch, so a rejected Mars tap
				// makes no click sound.
				audio.PlayOneShot (weedclick);
			}
		}
	
	}

	/// <summary>
	/// Coroutine that spawns one falling coin in the Earth view half a second after it is started.
	/// </summary>
	private IEnumerator moneyfallfunction()
	{
		yield return new WaitForSeconds (.5f);
		// Instantiation happens after the delay, so the coin appears 0.5 seconds after
		// StartCoroutine is called.
		GameObject myObject3 = (GameObject)UnityEngine.Object.Instantiate(coinFall, transform.position, UnityEngine.Quaternion.identity);
		myObject3.transform.parent = myobjectpos1.transform;
		myObject3.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
		// Random.Range with int arguments gives x from -265 to 264. The coin starts at height 610
		// in myobjectpos1's local space.
		myObject3.transform.localPosition = new UnityEngine.Vector3 (UnityEngine.Random.Range(-265, 265), 610, 0f);           
		// moneybool is cleared only after the coin exists. Until this line runs, the flag stays in
		// whatever state the caller left it.
		moneybool = false;
	}

	/// <summary>
	/// Mars counterpart of moneyfallfunction. It uses coinFallMars and marsmyobjectpos1, and clears
	/// marsmoneybool after spawning.
	/// </summary>
	private IEnumerator marsmoneyfallfunction()
	{
		yield return new WaitForSeconds (.5f);
		GameObject myObject3 = (GameObject)UnityEngine.Object.Instantiate(coinFallMars, transform.position, UnityEngine.Quaternion.identity);
		myObject3.transform.parent = marsmyobjectpos1.transform;
		myObject3.transform.localScale = new UnityEngine.Vector3 (1f, 1f, 1f);
		myObject3.transform.localPosition = new UnityEngine.Vector3 (UnityEngine.Random.Range(-265, 265), 610, 0f);           
		marsmoneybool = false;
	}

	/// <summary>
	/// Turns the auto-clicker off. It saves autoclickerlifeon as 0 and switches the Earth and Mars
	/// indicators together, so both views always show the same state.
	/// </summary>
	public void autoClickerOnClick()
	{
		// 0 is saved here for off, and autoClickerOffClick saves 1 for on.
		PlayerPrefs.SetInt ("autoclickerlifeon", 0);
		autoClickLifeOn.SetActive (false);
		autoClickLifeOff.SetActive (true);
		marsautoClickLifeOn.SetActive (false);
		marsautoClickLifeOff.SetActive (true);

	}

	/// <summary>
	/// Turns the auto-clicker on. It is the exact reverse of autoClickerOnClick: it saves
	/// autoclickerlifeon as 1 and shows the "on" indicators in both views.
	/// </summary>
	public void autoClickerOffClick()
	{
		PlayerPrefs.SetInt ("autoclickerlifeon", 1);
		autoClickLifeOn.SetActive (true);
		autoClickLifeOff.SetActive (false);
		marsautoClickLifeOn.SetActive (true);
		marsautoClickLifeOff.SetActive (false);
	}

	/// <summary>
	/// One tick of the auto-clicker countdown. It is stopped with CancelInvoke by name, so it is
	/// meant to be run through Invoke or InvokeRepeating. It keeps its step count in
	/// tapautoclickertimer.
	/// </summary>
	private void tapautoclicker()
	{
		tapautoclickertimer++;
		// Each tick turns the clock hand by -6 degrees, so 60 ticks make one full turn of -360
		// degrees. For example, tick 15 points it at -90 degrees.
		clockmovement.transform.localEulerAngles = new UnityEngine.Vector3 (0f, 0f, tapautoclickertimer * -6); 
		// Reaching 60 ticks ends the period. Using >= instead of == still ends it if the count
		// somehow goes past 60.
		if (tapautoclickertimer>=60) {
			// Saving "autoclicker" as 0 records that the timed auto-clicker has ended.
			PlayerPrefs.SetInt ("autoclicker", 0);
			// CancelInvoke with this method's name stops any pending or repeating calls to it on
			// this component, so the count does not start again past 60.
			CancelInvoke ("tapautoclicker");
			// The counter is reset so the next run starts from zero and from a clock angle of 0.
			tapautoclickertimer = 0;
			autoClickerBool = false;

			// A new TweenAlpha is added every time the period ends. autoclickertimefunction
			// destroys it afterwards, so GetComponent on the next run finds the new tween and not
			// an old one.
			this.autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
			// The tween fades the timer display from 0.99 to fully transparent over 2 seconds,
			// with no delay.
			this.autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
			this.autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
			this.autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
			this.autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;

			// Hiding the display is left to a coroutine, so it happens after the fade has had time
			// to finish.
			StartCoroutine(autoclickertimefunction());



		}
	}

	/// <summary>
	/// Waits longer than the 2-second fade, then hides the timer display and removes the tween that
	/// was added for the fade.
	/// </summary>
	private IEnumerator autoclickertimefunction()
	{
		// The 3-second wait is 1 second longer than the fade, so the object is hidden only after
		// it is already fully transparent.
		yield return new WaitForSeconds (3);
		autoclickertime.SetActive (false);
		// Removing the tween means that only one TweenAlpha is on the object when tapautoclicker
		// adds the next one. Otherwise GetComponent could return and set up the older tween.
		Destroy(this.autoclickertime.GetComponent<TweenAlpha>());
	}
}
