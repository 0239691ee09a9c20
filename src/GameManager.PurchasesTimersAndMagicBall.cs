/*
 * Runs the in-app store and the per-tick economy for the Earth and Mars modes. Each store button
 * shows a wait popup and asks the IAP wrapper to buy a product. The result callback writes the
 * reward into PlayerPrefs, where balances are decimal strings parsed as BigInteger, then refreshes
 * labels and hides the popup; most buttons also highlight their own store tile straight away.
 * timerFun and marstimerFun add one tick of income to the balance and the level counter, then
 * rerun the level calculations. magicballFun and its Mars twin drive a repeating show-and-fade
 * cycle of a bonus icon, using per-mode counters and one-shot flags together with coroutines that
 * finish each fade.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Prime31;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys the ad-removal product. On success the "purchasednoads" flag is saved and the banner is
	/// destroyed; on failure only the error is logged. Both branches hide the wait popup shown
	/// here.
	/// </summary>
	public void removeAdsClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "com.vallavex.sheikhoiltycoon.removeads";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				storeWaitPopUp.SetActive(false);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		// This runs outside the purchase callback, so tile 8 is highlighted whatever the outcome.
		// The loop first clears all 12 tiles so that only one stays marked.
		for (int i = 0; i < 12; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[8].gameObject.SetActive(true);
	}

	/// <summary>
	/// Starter pack: adds 6,000,000 to the money balance, sets the no-FBI-on-purchase and no-ads
	/// flags, and swaps the special deal popup for the autoclicker popup.
	/// </summary>
	public void Deal1Click()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "starterpackoiltycoon";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// The stored balance must already be a decimal integer string, since
				// BigInteger.Parse throws otherwise; for example "2500" becomes "6002500".
				BigInteger value = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore", value.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				autoclickerPopUp.SetActive(true);
				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
	}

	/// <summary>
	/// Best deal pack: adds 1,000,000,000 and, unlike the starter pack, sets the lifetime
	/// autoclicker flags directly instead of opening the autoclicker popup.
	/// </summary>
	public void Deal2Click()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "bestdealpackoiltycoon";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore", value.ToString());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
	}

	/// <summary>
	/// Restore passes each previously bought product id to this callback. The checks use Contains
	/// and are separate ifs, so an id is matched by substring and can trigger more than one branch.
	/// Only lasting effects are reapplied; the packs' coin grants are not added again.
	/// </summary>
	public void Restoreclick()
	{
		IAP.restoreCompletedTransactions(delegate(string productId)
		{
			Debug.Log("restored purchased product: " + productId);
			if (productId.Contains("unlockallaccessoriesoiltycoon"))
			{
				// Unlocking sets currentlevel1 through currentlevel30 and tempCustBtn0 through
				// tempCustBtn20 to 1, then hides every ad prompt object on the customize screen.
				for (int j = 1; j < 31; j++)
				{
					PlayerPrefs.SetInt("currentlevel" + j, 1);
				}
				for (int k = 0; k < 21; k++)
				{
					PlayerPrefs.SetInt("tempCustBtn" + k, 1);
				}
				for (int l = 0; l < customizeShowAdObjects.Length; l++)
				{
					customizeShowAdObjects[l].SetActive(false);
				}
				claimgiftLabel.text = "Unlocked All Accessories";
				commonClaimReward();
			}
			if (productId.Contains("com.vallavex.sheikhoiltycoon.removeads"))
			{
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
			}
			if (productId.Contains("autoclickerlifeoiltycoon"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
			}
			if (productId.Contains("starterpackoiltycoon"))
			{
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
			}
			if (productId.Contains("bestdealpackoiltycoon"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
			}
		});
		// Tile 9 is highlighted as soon as the restore starts, regardless of what ends up being
		// restored.
		for (int i = 0; i < 12; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[9].gameObject.SetActive(true);
	}

	/// <summary>
	/// The Mars coin boost is bought as a consumable, so it can be bought again. Each success adds
	/// 3,000,000 to the Mars balance and sets the Mars no-FBI-on-purchase flag.
	/// </summary>
	public void MarscoinBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "marscoinboostoiltycoon";
		IAP.purchaseConsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse("3000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
				PlayerPrefs.SetString("marsgamescore", value.ToString());
				marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		// The Mars store has 6 tiles, one per Mars product in this file's order: 0 coin boost, 1
		// insane, 2 super insane, 3 insane crazy, 4 double balance, 5 double per second.
		for (int i = 0; i < 6; i++)
		{
			marsstoreTransperntBox[i].gameObject.SetActive(false);
		}
		marsstoreTransperntBox[0].gameObject.SetActive(true);
	}

	/// <summary>
	/// Same flow as the coin boost, with a 10,000,000 grant and tile 1.
	/// </summary>
	public void InsaneBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "marsinsaneboostoiltycoon";
		IAP.purchaseConsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
				PlayerPrefs.SetString("marsgamescore", value.ToString());
				marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		for (int i = 0; i < 6; i++)
		{
			marsstoreTransperntBox[i].gameObject.SetActive(false);
		}
		marsstoreTransperntBox[1].gameObject.SetActive(true);
	}

	/// <summary>
	/// Same flow, with a 1,000,000,000 grant and tile 2.
	/// </summary>
	public void SuperInsaneBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "marssuperinsaneboostoiltycoon";
		IAP.purchaseConsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
				PlayerPrefs.SetString("marsgamescore", value.ToString());
				marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		for (int i = 0; i < 6; i++)
		{
			marsstoreTransperntBox[i].gameObject.SetActive(false);
		}
		marsstoreTransperntBox[2].gameObject.SetActive(true);
	}

	/// <summary>
	/// Same flow, with a 10,000,000,000 grant and tile 3. That amount is beyond the int range, and
	/// BigInteger keeps it exact.
	/// </summary>
	public void InsaneCrazyBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "marsinsanecrazyboostoiltycoon";
		IAP.purchaseConsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
				PlayerPrefs.SetString("marsgamescore", value.ToString());
				marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		for (int i = 0; i < 6; i++)
		{
			marsstoreTransperntBox[i].gameObject.SetActive(false);
		}
		marsstoreTransperntBox[3].gameObject.SetActive(true);
	}

	/// <summary>
	/// Doubles the Mars balance instead of adding a fixed amount; for example 750 becomes 1500, and
	/// a zero balance stays zero.
	/// </summary>
	public void DoubleMarscoinsBalanceClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "marsdoublecoinbalanceoiltycoon";
		IAP.purchaseConsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
				PlayerPrefs.SetString("marsgamescore", value.ToString());
				marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		for (int i = 0; i < 6; i++)
		{
			marsstoreTransperntBox[i].gameObject.SetActive(false);
		}
		marsstoreTransperntBox[4].gameObject.SetActive(true);
	}

	/// <summary>
	/// Doubles the Mars income per second stored in marsterritorytotal by adding it to itself, so
	/// 40 becomes 80, then rebuilds the income label.
	/// </summary>
	public void DoubleMarscoinsPerSecondClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "marsdoublemarscoinspersecondoiltycoon";
		IAP.purchaseConsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal"));
				PlayerPrefs.SetString("marsterritorytotal", value.ToString());
				// The suffix follows marsbongBarValue3: values 1 to 4 map to +5%, +10%, +15% and
				// +20%. Any other value, 0 included, shows no bonus. The number itself is
				// formatted by Calculations.
				if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
				{
					marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
				}
				else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
				{
					marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
				}
				else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
				{
					marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
				}
				else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
				{
					marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
				}
				else
				{
					marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
				}
				PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
				storeWaitPopUp.SetActive(false);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		for (int i = 0; i < 6; i++)
		{
			marsstoreTransperntBox[i].gameObject.SetActive(false);
		}
		marsstoreTransperntBox[5].gameObject.SetActive(true);
	}

	/// <summary>
	/// One Earth income tick. The bonus is territorytotal times bongPercentageValue3 percent, using
	/// integer division. For example, income 199 at 15% gives 2985 / 100 = 29, so 199 + 29 = 228 is
	/// added to the balance.
	/// </summary>
	private void timerFun()
	{
		timer++;
		BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString()));
		BigInteger value2 = BigInteger.Divide(value, BigInteger.Parse("100"));
		BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + value2;
		PlayerPrefs.SetString("gamescore", value3.ToString());
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
		// The same amount is added to levelindicate. Both level calculations run only after both
		// values have been saved.
		BigInteger value4 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + value2;
		PlayerPrefs.SetString("levelindicate", value4.ToString());
		commonlevelCalucation();
		levelCalucation();
	}

	/// <summary>
	/// Mars copy of timerFun, using the mars-prefixed keys, counter, label and level calculations.
	/// </summary>
	private void marstimerFun()
	{
		marstimer++;
		BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")), BigInteger.Parse(PlayerPrefs.GetInt("marsbongPercentageValue3").ToString()));
		BigInteger value2 = BigInteger.Divide(value, BigInteger.Parse("100"));
		BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + value2;
		PlayerPrefs.SetString("marsgamescore", value3.ToString());
		marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
		BigInteger value4 = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) + value2;
		PlayerPrefs.SetString("marslevelindicate", value4.ToString());
		marscommonlevelCalucation();
		marslevelCalucation();
	}

	/// <summary>
	/// Called once per tick. The counter advances only while "magicballshow" is 0 and the tutorial
	/// is finished; otherwise the cycle freezes. At counts 4 to 10 the icon is shown, from 11 to 16
	/// it fades out, and at 17 the counter resets to 0, giving a 17-tick loop.
	/// </summary>
	private void magicballFun()
	{
		if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1)
		{
			magicballtimer++;
			if (magicballtimer > 3 && magicballtimer < 11)
			{
				magicBallIcon.SetActive(true);
				// onlyOncetween stops the fade-in tween from being added on every tick of the
				// visible window. It is cleared only at the reset.
				if (!onlyOncetween)
				{
					magicBallIcon.transform.gameObject.AddComponent<TweenAlpha>();
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().from = 0f;
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().to = 0.99f;
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().duration = 1f;
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
					// The coroutine removes this tween after 3 seconds, so a later GetComponent on
					// the icon finds the fade-out tween rather than this one.
					StartCoroutine(magicBallIconfunction());
					onlyOncetween = true;
				}
				// magicballbool starts the sprite animation once per visible window. It is reset
				// during the fade-out window so that the next cycle plays the animation again.
				if (!magicballbool)
				{
					magicballiconSprite.GetComponent<UI2DSpriteAnimation>().Play();
					magicballbool = true;
				}
			}
			if (magicballtimer >= 11 && magicballtimer < 17)
			{
				if (!backOnlyonce)
				{
					magicBallIcon.transform.gameObject.AddComponent<TweenAlpha>();
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().duration = 1f;
					magicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
					StartCoroutine(magicBallIcon2function());
					backOnlyonce = true;
				}
				magicballbool = false;
			}
			// The reset clears both one-shot flags, so the next cycle adds its tweens again.
			if (magicballtimer >= 17)
			{
				magicballtimer = 0;
				onlyOncetween = false;
				backOnlyonce = false;
			}
		}
	}

	/// <summary>
	/// Waits 3 seconds, which outlasts the 1-second tween, then fixes the final alpha at 0.99 and
	/// removes the fade-in tween.
	/// </summary>
	private IEnumerator magicBallIconfunction()
	{
		yield return new WaitForSeconds(3f);
		magicBallIcon.GetComponent<UIWidget>().alpha = 0.99f;
		UnityEngine.Object.Destroy(magicBallIcon.GetComponent<TweenAlpha>());
	}

	/// <summary>
	/// After the fade-out, deactivates the icon and removes the tween, so the icon stays hidden
	/// until the next visible window calls SetActive(true).
	/// </summary>
	private IEnumerator magicBallIcon2function()
	{
		yield return new WaitForSeconds(3f);
		magicBallIcon.SetActive(false);
		UnityEngine.Object.Destroy(magicBallIcon.GetComponent<TweenAlpha>());
	}

	/// <summary>
	/// Mars copy of magicballFun with its own counter, flags and "marsmagicballshow" gate; the
	/// tutorial gate is shared with the Earth mode.
	/// </summary>
	private void marsmagicballFun()
	{
		if (PlayerPrefs.GetInt("marsmagicballshow") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1)
		{
			marsmagicballtimer++;
			if (marsmagicballtimer > 3 && marsmagicballtimer < 11)
			{
				marsmagicBallIcon.SetActive(true);
				if (!marsonlyOncetween)
				{
					marsmagicBallIcon.transform.gameObject.AddComponent<TweenAlpha>();
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().from = 0f;
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().to = 0.99f;
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().duration = 1f;
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
					StartCoroutine(marsmagicBallIconfunction());
					marsonlyOncetween = true;
				}
				if (!marsmagicballbool)
				{
					marsmagicballiconSprite.GetComponent<UI2DSpriteAnimation>().Play();
					marsmagicballbool = true;
				}
			}
			if (marsmagicballtimer >= 11 && marsmagicballtimer < 17)
			{
				if (!marsbackOnlyonce)
				{
					marsmagicBallIcon.transform.gameObject.AddComponent<TweenAlpha>();
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().duration = 1f;
					marsmagicBallIcon.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
					StartCoroutine(marsmagicBallIcon2function());
					marsbackOnlyonce = true;
				}
				marsmagicballbool = false;
			}
			if (marsmagicballtimer >= 17)
			{
				marsmagicballtimer = 0;
				marsonlyOncetween = false;
				marsbackOnlyonce = false;
			}
		}
	}

	/// <summary>
	/// Mars counterpart of magicBallIconfunction, acting on the Mars icon.
	/// </summary>
	private IEnumerator marsmagicBallIconfunction()
	{
		yield return new WaitForSeconds(3f);
		marsmagicBallIcon.GetComponent<UIWidget>().alpha = 0.99f;
		UnityEngine.Object.Destroy(marsmagicBallIcon.GetComponent<TweenAlpha>());
	}

	/// <summary>
	/// Mars counterpart of magicBallIcon2function, hiding the Mars icon and removing its tween.
	/// </summary>
	private IEnumerator marsmagicBallIcon2function()
	{
		yield return new WaitForSeconds(3f);
		marsmagicBallIcon.SetActive(false);
		UnityEngine.Object.Destroy(marsmagicBallIcon.GetComponent<TweenAlpha>());
	}
}
