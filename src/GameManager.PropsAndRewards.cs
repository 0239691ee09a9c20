/*
 * Restores parts of the game UI from saved PlayerPrefs flags. marsPropObjects reveals a leading
 * run of Mars prop objects, sized by the highest "marscurrentlevelN" flag found. commonClaimReward
 * and marscommonClaimReward switch to a gift screen by hiding the surrounding panels, and
 * ClaimRewardClick switches back to the main menu. On the way back, ClaimRewardClick also turns
 * level flags into "tempCustBtn" keys and shows at most one customize ad object.
 * autoclickerOkayClick saves the "autoclicker" flag, which ClaimRewardClick reads to decide
 * whether autoclickertime comes back after the gift screen hid it.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

/// <summary>
/// Checks "marscurrentlevel30" down to "marscurrentlevel1" and acts only on the first key equal to
/// 1, switching on objects 0 to N-1 and hiding their unlock labels. For example, with
/// marscurrentlevel12 = 1 and levels 13 to 30 unset, indexes 0 to 11 are switched on. Keys never
/// written read as 0, so with no flags set nothing changes. Nothing is ever switched off here, so
/// objects left active by earlier calls stay active.
/// </summary>
void marsPropObjects()
	{
// The check runs from the highest level down so that a lower flag that is also set cannot cap the
// count. When this branch is taken, both arrays need at least 30 elements or the loop throws
// IndexOutOfRangeException.
if (PlayerPrefs.GetInt ("marscurrentlevel30") == 1) {
			for (int i = 0; i < 30; i++) {
				// The same index is used in both arrays, so marsactivateobjects and
				// marscustomizePropsUnlockLabel must list their entries in matching order.
				marsactivateobjects [i].SetActive (true);
				// Only the label's GameObject is hidden. The label component itself is left as is.
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel29") == 1) {
			for (int i = 0; i < 29; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel28") == 1) {
			for (int i = 0; i < 28; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel27") == 1) {
			for (int i = 0; i < 27; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel26") == 1) {
			for (int i = 0; i < 26; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel25") == 1) {
			for (int i = 0; i < 25; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel24") == 1) {
			for (int i = 0; i < 24; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel23") == 1) {
			for (int i = 0; i < 23; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel22") == 1) {
			for (int i = 0; i < 22; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel21") == 1) {
			for (int i = 0; i < 21; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel20") == 1) {
			for (int i = 0; i < 20; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel19") == 1) {
			for (int i = 0; i < 19; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel18") == 1) {
			for (int i = 0; i < 18; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel17") == 1) {
			for (int i = 0; i < 17; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel16") == 1) {
			for (int i = 0; i < 16; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel15") == 1) {
            // From here on, each branch is the previous one with the bound lowered by one.
            for (int i = 0; i < 15; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel14") == 1) {
            for (int i = 0; i < 14; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel13") == 1) {
            for (int i = 0; i < 13; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel12") == 1) {
            for (int i = 0; i < 12; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel11") == 1) {
			for (int i = 0; i < 11; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel10") == 1) {
			for (int i = 0; i < 10; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel9") == 1) {
			for (int i = 0; i < 9; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel8") == 1) {
			for (int i = 0; i < 8; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel7") == 1) {
			for (int i = 0; i < 7; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel6") == 1) {
			for (int i = 0; i < 6; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel5") == 1) {
			for (int i = 0; i < 5; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel4") == 1) {
			for (int i = 0; i < 4; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel3") == 1) {
            for (int i = 0; i < 3; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel2") == 1) {
            for (int i = 0; i < 2; i++) {
				marsactivateobjects [i].SetActive (true);
				marscustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		} else if (PlayerPrefs.GetInt ("marscurrentlevel1") == 1) {
            // Level 1 is the lowest case and needs only index 0, so this branch sets the first
            // entries directly without a loop.
            marsactivateobjects [0].SetActive (true);
			marscustomizePropsUnlockLabel [0].gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Button handler that closes the autoclicker popup, saves the flag, and makes the timer
	/// visible right away.
	/// </summary>
	public void autoclickerOkayClick()
	{
autoclickerPopUp.SetActive(false);
		// The key is read again under the same spelling in ClaimRewardClick, so renaming it here
		// would stop the timer from coming back after a reward claim.
		PlayerPrefs.SetInt("autoclicker",1);
		autoclickertime.SetActive(true);
		// autoclickertime must carry a UIWidget component; otherwise GetComponent returns null and
		// setting alpha throws.
		autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = (0.99f);
	}

	/// <summary>
	/// Opens the gift screen by activating ClaimGift and hiding the main menu, the side panels,
	/// both popups and the autoclicker timer. ClaimRewardClick reverses this, so any panel added
	/// here should also be handled there.
	/// </summary>
	void commonClaimReward()
	{
// ClaimGift is switched on before the rest are hidden, but all of these changes happen in the same
// frame, so the order does not show on screen.
ClaimGift.SetActive(true);
	mainMenu.SetActive(false);	
	weedpacket.SetActive(false);	
	Reputation.SetActive(false);
			Territory.SetActive(false);
			Operations.SetActive(false);
			autoclickerPopUp.SetActive(false);
			store.SetActive(false);
			customization.SetActive(false);
			farm.SetActive(false);
			store.SetActive(false);
			commonPopUp.SetActive(false);
			MagicBallPopUp.SetActive(false);
			autoclickertime.SetActive(false);

	}
	 /// <summary>
	 /// Closes the gift screen and brings back mainMenu, weedpacket and customization. It then
	 /// saves which customize buttons the level flags allow, picks the single ad object to show,
	 /// and restores the autoclicker timer from its saved flag.
	 /// </summary>
	 public void ClaimRewardClick()
        {
	ClaimGift.SetActive(false);
	mainMenu.SetActive(true);	
	weedpacket.SetActive(true);	
	customization.SetActive(true);
	// Puts greenSprite back at a fixed local position each time this method runs.
	greenSprite.transform.localPosition = new Vector3(-304, 185, 0);
            
	// Everything else opened elsewhere is hidden, so only the three restored panels stay visible
	// after the claim.
	Reputation.SetActive(false);
			Territory.SetActive(false);
			Operations.SetActive(false);
			store.SetActive(false);
			autoclickerPopUp.SetActive(false);
			farm.SetActive(false);
			store.SetActive(false);
			
			commonPopUp.SetActive(false);
			MagicBallPopUp.SetActive(false);
			// customization is set active again after the other panels change, so it ends up
			// visible whatever the earlier calls did.
			customization.SetActive(true);

	//All customize buttons
	if(PlayerPrefs.GetInt("currentlevel2") == 1)
	{
		// The mapping between levels and buttons is not contiguous. Levels 2–7 map to buttons 0–5,
		// levels 10–14 to buttons 6–10, levels 18–22 to buttons 11–15, and levels 26–30 to buttons
		// 16–20. Levels 1, 8, 9, 15–17 and 23–25 set no button. For example, currentlevel10 = 1
		// sets tempCustBtn6.
		PlayerPrefs.SetInt("tempCustBtn0",1);
	}
	if(PlayerPrefs.GetInt("currentlevel3") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn1",1);
	}
	if(PlayerPrefs.GetInt("currentlevel4") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn2",1);
	}
	if(PlayerPrefs.GetInt("currentlevel5") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn3",1);
	}
	if(PlayerPrefs.GetInt("currentlevel6") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn4",1);
	}
	if(PlayerPrefs.GetInt("currentlevel7") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn5",1);
	}
	// Levels 8 and 9 are skipped, so currentlevel10 sets tempCustBtn6, the button right after the
	// one set by currentlevel7.
	if(PlayerPrefs.GetInt("currentlevel10") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn6",1);
	}
	if(PlayerPrefs.GetInt("currentlevel11") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn7",1);
	}
	if(PlayerPrefs.GetInt("currentlevel12") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn8",1);
	}
	if(PlayerPrefs.GetInt("currentlevel13") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn9",1);
	}
	if(PlayerPrefs.GetInt("currentlevel14") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn10",1);
	}
	// Levels 15 to 17 have no button, so the numbering picks up at tempCustBtn11 with level 18.
	if(PlayerPrefs.GetInt("currentlevel18") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn11",1);
	}
	if(PlayerPrefs.GetInt("currentlevel19") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn12",1);
	}
	if(PlayerPrefs.GetInt("currentlevel20") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn13",1);
	}
	if(PlayerPrefs.GetInt("currentlevel21") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn14",1);
	}
	if(PlayerPrefs.GetInt("currentlevel22") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn15",1);
	}
	// Levels 23 to 25 are skipped in the same way before the last run of buttons.
	if(PlayerPrefs.GetInt("currentlevel26") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn16",1);
	}
	if(PlayerPrefs.GetInt("currentlevel27") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn17",1);
	}
	if(PlayerPrefs.GetInt("currentlevel28") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn18",1);
	}
	if(PlayerPrefs.GetInt("currentlevel29") == 1)
	{
		PlayerPrefs.SetInt("tempCustBtn19",1);
	}
	if(PlayerPrefs.GetInt("currentlevel30") == 1)
	{
		// These keys are only ever set to 1 here, never cleared, so a button stays marked once its
		// level flag has been seen.
		PlayerPrefs.SetInt("tempCustBtn20",1);
	}


	// All ad objects are hidden first. If customizeShowAdBtn is not 1, or every tempCustBtn0–20 is
	// already 1, none of them becomes visible.
	for(int i=0;i<customizeShowAdObjects.Length;i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
	// The chain shows only the ad object for the lowest-numbered tempCustBtn that is still 0. For
	// example, if tempCustBtn0 to tempCustBtn2 are 1 and tempCustBtn3 is 0, only
	// customizeShowAdObjects[3] is switched on. Every branch repeats the customizeShowAdBtn test,
	// so the whole chain is skipped when that flag is not 1.
	if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
		{
			// Each branch clears the array again before switching on its own entry, so exactly one
			// entry stays active whichever branch runs.
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			// The index used matches the tempCustBtn number tested, so customizeShowAdObjects must
			// list its objects in button order.
			customizeShowAdObjects[0].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[1].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[2].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[3].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[4].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[5].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[6].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[7].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[8].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[9].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[10].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[11].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[12].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[13].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[14].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[15].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[16].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[17].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[18].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[19].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
		{
			for(int i=0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			// This is the highest index used, so customizeShowAdObjects needs at least 21 elements
			// if this branch can be reached.
			customizeShowAdObjects[20].SetActive(true);
		}
		// commonClaimReward hid autoclickertime, so the saved flag from autoclickerOkayClick
		// decides whether it reappears. The widget's alpha is set the same way as in
		// autoclickerOkayClick.
		if(PlayerPrefs.GetInt("autoclicker") == 1)
		{
			autoclickertime.SetActive(true);
			autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = (0.99f);
		}
		else{
			// Any value other than 1, including a key that was never saved, keeps the timer
			// hidden.
			autoclickertime.SetActive(false);
		}
        }
			/// <summary>
			/// Mars version of commonClaimReward. It activates marsClaimGift and hides the
			/// mars-prefixed panels and popups, but unlike the main version it leaves
			/// autoclickerPopUp and autoclickertime as they are.
			/// </summary>
			void marscommonClaimReward()
	{
// The gift screen is switched on first, and every field used below must be assigned or SetActive
// throws.
marsClaimGift.SetActive(true);
	marsmainMenu.SetActive(false);	
	marsweedpacket.SetActive(false);	
	marsReputation.SetActive(false);
			marsTerritory.SetActive(false);
			marsOperations.SetActive(false);
		marsstore.SetActive(false);
			marscustomization.SetActive(false);
			marsfarm.SetActive(false);
			marsstore.SetActive(false);
				marscommonPopUp.SetActive(false);
			marsMagicBallPopUp.SetActive(false);
	}
	}
