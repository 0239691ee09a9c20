/*
 * Opens and closes two customization panels, one for the base game and one for a "mars" variant,
 * using GameObject fields of the partial GameManager class and values kept in PlayerPrefs. Each
 * open handler does nothing unless none of a long list of other panels and popups is active. When
 * it does open, it first copies level-reached flags into per-button flags, which are only ever set
 * to 1 here and never cleared. It then hides every ad marker object and, if the ad flag is 1,
 * shows the marker for the lowest-numbered button whose flag is still 0. The close handlers only
 * hide the panel, so flags written on open persist and markers keep their state until the next
 * open.
 */
using UnityEngine; //For gameobject,vector2 etc
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Text.RegularExpressions; // For string to integer one
using Holoville.HOTween;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

public partial class GameManager : MonoBehaviour
{
	public void CustomizeClick()
	{
		// The panel opens only when every listed GameObject has its own activeSelf flag off; a
		// parent being hidden does not count. If any one is on, the click changes nothing: no
		// panel, no PlayerPrefs writes and no marker changes. Because customization and
		// customizePopup are in the list, a second click while the panel is already open is also a
		// no-op. Adding a new popup that must block this panel means adding it to this condition.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf
            && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf
            && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !alienShipBubble.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf)
		{
			// The panel is shown before the flags are synced and the marker is chosen, but all of
			// it runs in the same call, so the panel's first drawn frame already reflects the
			// updated markers.
			customization.SetActive (true);

			// Each reached level sets one button flag. PlayerPrefs.GetInt returns 0 for a key that
			// was never written, so levels not yet reached leave their button flag as it was.
			// Flags are only set to 1 here and never reset, so a button stays flagged on later
			// opens. Levels 2 to 7 map to buttons 0 to 5, so for example currentlevel4 equal to 1
			// sets tempCustBtn2.
			if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn1", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn2", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn3", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn4", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn5", 1);
			}
			// The mapping skips levels 8 and 9: levels 10 to 14 map to buttons 6 to 10, so
			// currentlevel10 equal to 1 sets tempCustBtn6.
			if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn6", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn7", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn8", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn9", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn10", 1);
			}

			// Levels 15 to 17 are not read. Levels 18 to 22 map to buttons 11 to 15, so
			// currentlevel20 sets tempCustBtn13.
			if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn11", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn12", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn13", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn14", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn15", 1);
			}
			// Levels 23 to 25 are not read. Levels 26 to 30 map to buttons 16 to 20, the last of
			// the 21 base-game button flags.
			if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn16", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn17", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn18", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn19", 1);
			}
			if (PlayerPrefs.GetInt ("currentlevel30") == 1) {
				PlayerPrefs.SetInt ("tempCustBtn20", 1);
			}


			// All markers are hidden first. If no branch below matches, because customizeShowAdBtn
			// is not 1 or all 21 flags are already 1, the panel opens with no marker visible. A
			// null entry in the array would throw here and stop the rest of the method.
			for (int i = 0; i < customizeShowAdObjects.Length; i++) 
			{
				customizeShowAdObjects [i].SetActive (false);
			}
			// The else-if chain picks the lowest-indexed button whose tempCustBtn flag is still 0,
			// and only while customizeShowAdBtn is 1. For example, with tempCustBtn0 to
			// tempCustBtn2 set to 1 and tempCustBtn3 at 0, only the fourth branch matches and
			// marker 3 is shown. At most one branch runs, so at most one marker ends up active.
			if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn0") == 0) {			
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				// The marker index equals the button number checked in the same branch. The array
				// therefore needs an entry at every index that can be reached, up to 20, or the
				// access throws IndexOutOfRangeException.
				customizeShowAdObjects [0].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [1].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [2].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [3].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [4].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [5].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [6].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [7].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [8].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [9].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [10].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [11].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [12].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [13].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [14].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [15].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [16].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [17].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [18].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [19].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
				for (int i = 0; i < customizeShowAdObjects.Length; i++) {
					customizeShowAdObjects [i].SetActive (false);
				}
				customizeShowAdObjects [20].SetActive (true);
			}

		}
	}

	/// <summary>
	/// Closing only hides the panel. Flags written by CustomizeClick stay in PlayerPrefs, and the
	/// marker objects keep their active state until the next successful open resets them.
	/// </summary>
	public void CustomizeClose()
	{
		customization.SetActive (false);
	}

	//Marsss
	public void marsCustomizeClick()
	{
		// The mars guard has its own list. It includes the exchange popups ExchangeObject,
		// ExchangeNoMomeyPopUP and UpgardeCoinExchange and the generic marspopUp, and it shares
		// only QuitApplication with the base-game guard. The base-game panels are not checked, so
		// they do not block this one. As with the base panel, marscustomization and
		// marscustomizePopup being active make a repeat click a no-op.
		if (!marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf 
            && !marscommonPopUp.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !QuitApplication.activeSelf 
            && !marsbongPrestiage.activeSelf && !marspresstigePopUP.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf)
		{
			// The panel is shown first, then the flags and the marker are updated in the same
			// call.
			marscustomization.SetActive (true);



			// Unlike the base game, the mars mapping is contiguous: marscurrentlevelN sets
			// marstempCustBtn(N-2) for N from 2 to 30, which gives 29 flags numbered 0 to 28. For
			// example, marscurrentlevel15 equal to 1 sets marstempCustBtn13. The keys are separate
			// from the base-game keys, so progress in one never flags buttons in the other. Flags
			// are only raised to 1 here, never cleared.
			if (PlayerPrefs.GetInt ("marscurrentlevel2") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn0", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel3") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn1", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel4") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn2", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel5") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn3", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel6") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn4", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel7") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn5", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel8") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn6", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel9") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn7", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel10") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn8", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel11") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn9", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel12") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn10", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel13") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn11", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel14") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn12", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel15") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn13", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel16") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn14", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel17") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn15", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel18") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn16", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel19") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn17", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel20") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn18", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel21") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn19", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel22") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn20", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel23") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn21", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel24") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn22", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel25") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn23", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel26") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn24", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel27") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn25", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel28") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn26", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel29") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn27", 1);
			}
			if (PlayerPrefs.GetInt ("marscurrentlevel30") == 1) {
				PlayerPrefs.SetInt ("marstempCustBtn28", 1);
			}

			// All mars markers are hidden first, so the panel shows none when
			// marscustomizeShowAdBtn is not 1 or every flag from 0 to 28 is already 1.
			for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) 
			{
				marscustomizeShowAdObjects [i].SetActive (false);
			}
			// The mars chain selects the lowest index whose marstempCustBtn flag is 0. For
			// example, if marscurrentlevel2 to marscurrentlevel6 are 1, flags 0 to 4 are set on
			// this open, flag 5 is still 0 and marker 5 is shown. The marker index always equals
			// the flag index in its branch, so marscustomizeShowAdObjects needs entries up to
			// index 28 for every branch to be safe to reach.
			if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn0") == 0) {			
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [0].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn1") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [1].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn2") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [2].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn3") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [3].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn4") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [4].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn5") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [5].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn6") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [6].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn7") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [7].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn8") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [8].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn9") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [9].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn10") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [10].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn11") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [11].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn12") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [12].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn13") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [13].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn14") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [14].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn15") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [15].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn16") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [16].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn17") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [17].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn18") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [18].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn19") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [19].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn20") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [20].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn21") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [21].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn22") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [22].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn23") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [23].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn24") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [24].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn25") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [25].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn26") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [26].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn27") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [27].SetActive (true);
			} else if (PlayerPrefs.GetInt ("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("marstempCustBtn28") == 0) {
				for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) {
					marscustomizeShowAdObjects [i].SetActive (false);
				}
				marscustomizeShowAdObjects [28].SetActive (true);
			}

		}
	}

	/// <summary>
	/// Closing only hides the mars panel. The marstempCustBtn flags and the marker states stay as
	/// they were left by marsCustomizeClick.
	/// </summary>
	public void marsCustomizeClose()
	{
		marscustomization.SetActive (false);
	}
}
