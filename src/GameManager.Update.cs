/*
 * Runs the per-frame logic of GameManager for a tapping game with two parallel scenes, Earth and
 * Mars, each shown by its own root object. Most state lives in PlayerPrefs. Large counts are
 * stored as decimal strings and parsed to BigInteger on every read. One-shot events use 0/1 int
 * flags that are set when the event fires, so the checks here skip it afterwards. Each frame it
 * refreshes unlocks, popups and prestige UI for the active scene, then drives the auto-clicker and
 * handles the back key. Finally it turns a tap on the object named WeedPacket into score and level
 * gains, then prunes the tap history behind tapsPerSecond.
 */
using UnityEngine;
using System.Numerics;
using Prime31;


using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Unity calls this once per frame and every branch below reruns each time, so anything meant
	/// to happen once is guarded by a PlayerPrefs flag or a bool field rather than by the call
	/// itself.
	/// </summary>
	void Update(){
		// Once the warp animation stops, its object is hidden and the animation paused, so the
		// warp stays visible only while its animation plays.
		if (!warp.GetComponent<UI2DSpriteAnimation>().isPlaying) {
			warp.gameObject.SetActive(false);
			warp.GetComponent<UI2DSpriteAnimation> ().Pause ();

		}
		// Each of these keys must hold integer text, since BigInteger.Parse throws FormatException
		// on anything else. When all three reach 3, the Mars icon state is applied and
		// onetimemarsunlock is written to 1 again on every frame the condition holds. If any value
		// is below 3 the icons flip back, but the flag is not cleared here.
		if (BigInteger.Parse(PlayerPrefs.GetString ("UnlockreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString ("UnlockterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString ("UnlockoperationsLevel28")) >= 3) {
			marsiconlock.SetActive (true);
			marsiconUnlock.SetActive (false);
			PlayerPrefs.SetInt ("onetimemarsunlock", 1);
			// The alien ship appears only the first time the condition passes, because the flag is
			// set in the same step and later frames skip it even though the outer check keeps
			// passing.
			if (PlayerPrefs.GetInt ("onetimeshowalienship") == 0) {
				alienShip.SetActive (true);
				PlayerPrefs.SetInt ("onetimeshowalienship", 1);
			}
		} else {
			marsiconlock.SetActive (false);
			marsiconUnlock.SetActive (true);
		}
		// The popup's visibility is forced from the flag every frame, so while marsFirstPopUP
		// stays 0 it is reopened even if something else hides it.
		if (PlayerPrefs.GetInt ("marsFirstPopUP") == 0) {
			marspopUp.SetActive (true);
		} else {
			marspopUp.SetActive (false);
		}
		// The Mars block below is a separate if, so if both roots were active both blocks would
		// run in the same frame.
		if (earthObject.activeSelf) {
			// The comparison is done on BigInteger, so progress beyond long range still compares
			// correctly. For example, levelindicate rising from 480 to 520 opens the icon and
			// popup once, and later frames at 600 do not, because operationsunlock is then 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse ("500") && PlayerPrefs.GetInt ("operationsunlock") == 0) {
				farmIcon.SetActive (true);
				PlayerPrefs.SetInt ("operationsunlock", 1);
				farmUnlockpopup.SetActive (true);
			}
			// While calimGiftOnce is true, the first frame with the gift panel inactive opens
			// tutoria3 and clears the field; being a field, it is not stored in the preferences by
			// this code.
			if (!ClaimGift.activeSelf && calimGiftOnce) {

				tutoria3.SetActive (true);
				calimGiftOnce = false;
			}
			// Thresholds fbiride1 to fbiride5 each open the same FBI screen once, tracked by fbi1
			// to fbi5. All five checks run in the same frame and each sets only its own flag. So a
			// score 900 against thresholds 100, 500 and 2000 sets fbi1 and fbi2 together with a
			// single showing and leaves fbi3 pending. A nonzero noFbiOnpurchase holds off all five
			// until a packet tap clears it.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) && PlayerPrefs.GetInt ("fbi1") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				// Every opening starts on the first scene with the other two hidden, and all five
				// cards are set to the same sprite, so each showing begins from one card state
				// whatever was set before.
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi1", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) && PlayerPrefs.GetInt ("fbi2") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi2", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) && PlayerPrefs.GetInt ("fbi3") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi3", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) && PlayerPrefs.GetInt ("fbi4") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi4", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) && PlayerPrefs.GetInt ("fbi5") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					fbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("fbi5", 1);
				PlayerPrefs.SetInt ("trackfbi", 1);
			}

			// Bars are indexed 0 to 6 in both the key and PrestigepriceObjects, which must have at
			// least seven entries; a bar's price object shows until its stored value reaches 4,
			// e.g. 3 shows it and 4 hides it.
			for (int a = 0; a < 7; a++) {
				if (PlayerPrefs.GetInt ("bongBarValue" + a) < 4) {
					PrestigepriceObjects [a].SetActive (true);
				} else {
					PrestigepriceObjects [a].SetActive (false);
				}
			}
			// The prestige menu shows only when firstRestart is exactly 1; any other stored value
			// hides it.
			if (PlayerPrefs.GetInt ("firstRestart") == 1) {
				bongMenu.SetActive (true);
			} else {
				bongMenu.SetActive (false);
			}
			// Called on every frame the Earth scene is active, after the bar price objects have
			// been updated.
			checkForBongAvailabel ();
			// moneybool is set right after StartCoroutine, so later frames do not start a second
			// copy while territorytotal stays positive.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) > BigInteger.Parse ("0") && !moneybool) {

				StartCoroutine (moneyfallfunction ());
				moneybool = true;
			}
		}
		// Mars repeats the Earth checks with mars-prefixed keys and objects, but unlocks
		// operations at level progress 400 instead of 500.
		if (marsObject.activeSelf) {
			if (BigInteger.Parse (PlayerPrefs.GetString ("marslevelindicate")) >= BigInteger.Parse ("400") && PlayerPrefs.GetInt ("marsoperationsunlock") == 0) {
				marsfarmIcon.SetActive (true);
				marsfarmUnlockpopup.SetActive (true);
				PlayerPrefs.SetInt ("marsoperationsunlock", 1);

			}
			// Same five-threshold rule as Earth, read from the Mars score and Mars flags, so the
			// FBI events of the two scenes are tracked apart.
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride1")) && PlayerPrefs.GetInt ("marsfbi1") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi1", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride2")) && PlayerPrefs.GetInt ("marsfbi2") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi2", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride3")) && PlayerPrefs.GetInt ("marsfbi3") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi3", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride4")) && PlayerPrefs.GetInt ("marsfbi4") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi4", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsfbiride5")) && PlayerPrefs.GetInt ("marsfbi5") == 0 && PlayerPrefs.GetInt ("marsnoFbiOnpurchase") == 0) {
				marsfbi.SetActive (true);
				marsfbiScene1.SetActive (true);
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (false);
				for (int i = 0; i < 5; i++) {
					marsfbicards [i].spriteName = "seperate_fbi_card";
				}
				PlayerPrefs.SetInt ("marsfbi5", 1);
				PlayerPrefs.SetInt ("marstrackfbi", 1);
			}
			// Same seven-bar rule as Earth, read from marsbongBarValue keys into
			// marsPrestigepriceObjects.
			for (int a = 0; a < 7; a++) {
				if (PlayerPrefs.GetInt ("marsbongBarValue" + a) < 4) {
					marsPrestigepriceObjects [a].SetActive (true);
				} else {
					marsPrestigepriceObjects [a].SetActive (false);
				}
			}
			if (PlayerPrefs.GetInt ("marsfirstRestart") == 1) {
				marsbongMenu.SetActive (true);
			} else {
				marsbongMenu.SetActive (false);
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("marsterritorytotal")) > BigInteger.Parse ("0") && !marsmoneybool) {

				StartCoroutine (marsmoneyfallfunction ());
				marsmoneybool = true;
			}
		}
		// InvokeRepeating schedules tapautoclicker one second from now and then every second;
		// autoClickerBool keeps later frames from adding more schedules, which would otherwise
		// stack.
		if (PlayerPrefs.GetInt ("autoclicker") == 1 && !autoClickerBool) {
			InvokeRepeating ("tapautoclicker", 1, 1);
			autoClickerBool = true;
		}
		// While the preference is on and tapautoclickertimer is below 60, commonclickereffect runs
		// on every frame, not once per second like tapautoclicker.
		if (tapautoclickertimer < 60 && PlayerPrefs.GetInt ("autoclicker") == 1) {
			commonclickereffect ();
		}
		// The auto-clicker life UI is driven for both scenes at once, so whichever scene is shown
		// matches the stored flags.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
			autoClickLife.SetActive (true);
			marsautoClickLife.SetActive (true);
		} else {
			autoClickLife.SetActive (false);
			marsautoClickLife.SetActive (false);
		}
		// The On and Off objects are always set to opposite states, for Earth and Mars alike.
		if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
			autoClickLifeOn.SetActive (true);
			autoClickLifeOff.SetActive (false);
			marsautoClickLifeOn.SetActive (true);
			marsautoClickLifeOff.SetActive (false);
		} else {
			autoClickLifeOn.SetActive (false);
			autoClickLifeOff.SetActive (true);
			marsautoClickLifeOn.SetActive (false);
			marsautoClickLifeOff.SetActive (true);
		}
		// This needs autoclicker 0 while the earlier call needs autoclicker 1, so
		// commonclickereffect runs at most once per frame.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt ("autoclicker") == 0 && PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
			commonclickereffect ();
		}
		// The back key always opens the quit popup. Without purchasednoads it also shows an AdMob
		// interstitial if one is ready, and otherwise calls showApplovin.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			QuitApplication.SetActive (true);
			if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
				bool AdMobIsInterstitialAvailable = AdMob.isInterstitialReady ();
				if (AdMobIsInterstitialAvailable)
					AdMob.displayInterstitial ();
				else
					showApplovin ();
			}
		}

		// Only the first touch is read, and only on the frame it begins, so a held finger counts
		// as one tap.
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				// The time is logged before any popup or target check, so tapsPerSecond counts
				// every new touch, including ones that land on a popup or miss the packet.
				taps.Add(Time.timeSinceLevelLoad);
				if (earthObject.activeSelf) {
					// A tap reaches the game only when none of these Earth panels is open; a new
					// modal panel has to be added to this list or taps will pass through it.
					if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf) {

						RaycastHit hit;

						// Only a raycast hit on an object named exactly WeedPacket counts, so
						// renaming that object stops tapping.
						target = ReturnClickedObject(out hit);

						if (target != null && target.name == "WeedPacket")
						{
							// The prestige bonus is a whole-number percentage of the per-tap
							// value, floored by integer division, e.g. 250 per tap at 12% gives
							// 3000 / 100 = 30. When the bar value is 0 there is no bonus.
							mytatalreputmumberone = 0;
							if (PlayerPrefs.GetInt ("bongBarValue0") > 0) {
								BigInteger bb = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue0").ToString ()));

								mytatalreputmumberone = BigInteger.Divide (bb, BigInteger.Parse ("100"));
							}
							// The per-tap value plus bonus goes to both score and level progress.
							// For example, tatalreput 250, bonus 30 and gamescore 1000 give 1280,
							// and levelindicate rises by the same 280. The level calculations run
							// after both writes, so they read the new totals.
							BigInteger aa = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+mytatalreputmumberone;
							PlayerPrefs.SetString("gamescore", aa.ToString());
							gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
							BigInteger bbb = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))+BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))+mytatalreputmumberone;
							PlayerPrefs.SetString("levelindicate", bbb.ToString());
							commonlevelCalucation ();
							levelCalucation ();
							// Each click animation restarts only if it has finished, so rapid taps
							// do not cut one short; animationPlayClick needs at least nine
							// entries.
							if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
							}

							if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
							}
							if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
								
								animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
							}



							// Local position and scale are set after reparenting under
							// myobjectpos1, so the spawn position passed to Instantiate does not
							// decide where the label appears.
							GameObject myLabel = Instantiate(labels[0], transform.position, Quaternion.identity) as GameObject;
							myLabel.transform.parent = myobjectpos1.transform;
							myLabel.transform.localScale = new Vector3 (1, 1, 1);
							myLabel.transform.localPosition = new Vector3 (10, -50, 0);
							// A valid tap resets the magic ball timer, hides its icon at zero
							// alpha and clears the tween flags, so the icon's appearance starts
							// over from nothing.
							magicballtimer = 0;
							onlyOncetween = false;
							backOnlyonce = false;
							magicBallIcon.SetActive (false);
							magicBallIcon.GetComponent<UIWidget> ().alpha = 0;
							magicballbool = false;
							audio.PlayOneShot (weedclick);
							// Clearing this lets the FBI score checks fire again from the next
							// frame.
							PlayerPrefs.SetInt ("noFbiOnpurchase", 0);
							// The tutorial hand is dismissed on the first tap that leaves the
							// score above 2, and tutorial1 opens in its place.
							if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 2 && PlayerPrefs.GetInt ("tutorialHand") == 0) {
								tutorialHand.SetActive (false);
								PlayerPrefs.SetInt ("tutorialHand", 1);
								tutorial1.SetActive (true);
							}
						}
					}
				} else if (marsObject.activeSelf) {

					// Because of the else-if, Mars taps are handled only when the Earth root is
					// inactive; Mars checks its own list of blocking panels.
					if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf && !marsfbi.activeSelf && !marscommonPopUp.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !marsfbiGreen.activeSelf && !marsfbiRed.activeSelf && !marsfbiclaimReward.activeSelf && !marsbongPrestiage.activeSelf && !marspresstigePopUP.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf  && !marspopUp.activeSelf &&!UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf ) {

					
						RaycastHit hit;

						target = ReturnClickedObject(out hit);

						if (target != null && target.name == "WeedPacket")
						{
							// On Mars a tap earns nothing while the per-tap value is 0 or below.
							// Instead it opens the coin exchange popup, which is in the blocking
							// list above, so later taps are ignored while it stays open.
							if (BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) > 0) {
								// This field is shared with the Earth branch and reset before each
								// use, so a bonus from one scene never carries into the other.
								mytatalreputmumberone = 0;
								if (PlayerPrefs.GetInt ("marsbongBarValue0") > 0) {
									BigInteger cc = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")), BigInteger.Parse (PlayerPrefs.GetInt ("marsbongPercentageValue0").ToString ()));
									
									mytatalreputmumberone = BigInteger.Divide (cc, BigInteger.Parse ("100"));
								}

								// Same accumulation as Earth, into marsgamescore and
								// marslevelindicate, with the label prefixed M instead of $.
								BigInteger dd = BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) + mytatalreputmumberone;
								PlayerPrefs.SetString ("marsgamescore", dd.ToString ());
								marsgameScoreLabel.text = "M " + PlayerPrefs.GetString ("marsgamescore");
								BigInteger ee = BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("marslevelindicate")) + mytatalreputmumberone;
								PlayerPrefs.SetString ("marslevelindicate", ee.ToString ());
								marscommonlevelCalucation ();
								marslevelCalucation ();
								// Mars plays fifteen click animations, so marsanimationPlayClick
								// needs at least fifteen entries.
								if (!marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
								}

								if (!marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [9].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [10].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [11].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [12].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [13].GetComponent<UI2DSpriteAnimation> ().Play ();
								}
								if (!marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
									
									marsanimationPlayClick [14].GetComponent<UI2DSpriteAnimation> ().Play ();
								}



								// The Mars tap ends like the Earth one, with a label, a magic ball
								// reset and the same sound, but with no tutorial step.
								GameObject myLabel = Instantiate (marslabels [0], transform.position, Quaternion.identity) as GameObject;
								myLabel.transform.parent = marsmyobjectpos1.transform;
								myLabel.transform.localScale = new Vector3 (1, 1, 1);
								myLabel.transform.localPosition = new Vector3 (10, -50, 0);
								marsmagicballtimer = 0;
								marsonlyOncetween = false;
								marsbackOnlyonce = false;
								marsmagicBallIcon.SetActive (false);
								marsmagicBallIcon.GetComponent<UIWidget> ().alpha = 0;
								marsmagicballbool = false;
								audio.PlayOneShot (weedclick);
								PlayerPrefs.SetInt ("marsnoFbiOnpurchase", 0);
							} else if (BigInteger.Parse (PlayerPrefs.GetString ("marstatalreput")) <= 0) {
								UpgardeCoinExchange.SetActive (true);
							}
						}
					}
				}

			}
		}


		// The first entry not ahead of the current time triggers RemoveAll over the whole list,
		// dropping touches more than one second old; the loop re-reads taps.Count after that. At
		// time 4.6 with taps at 3.2, 3.9 and 4.5, only 3.2 goes and tapsPerSecond is 2. An entry
		// exactly one second old stays, since the test is strictly greater than 1.
		for (int a = 0; a < taps.Count; a++)
		{
			if (taps[a] <= Time.timeSinceLevelLoad)
			{
				taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1);
			}
		}
		tapsPerSecond = taps.Count;
	}
}
