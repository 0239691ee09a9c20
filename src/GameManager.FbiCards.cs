/*
 * Drives two menu flows on the GameManager, each in a base and a "mars" form that differ only in
 * the fields and PlayerPrefs keys they touch. The reward-claim handler swaps panels back to the
 * main menu. It then copies reached-level flags into per-slot customization flags and shows at
 * most one ad-offer object, for the lowest slot whose flag is still 0. Each card-click handler
 * swaps scene 1 for scene 2, draws a random value from 1 to 5 and passes it to a shared routine.
 * That routine reveals the card, sets up the red and green buttons and their labels from a
 * percentage of the saved score, and writes a per-value tracking flag. The caller then resets its
 * overall tracking key to 0, so every pick leaves "trackfbi"/"marstrackfbi" at 0 and one numbered
 * flag at 1.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
     
	/// <summary>
	/// Returns from the gift popup to the mars main menu and refreshes which customization ad offer
	/// is visible. The panel changes come first, then the flag copy, then the offer selection,
	/// because the selection reads the "marstempCustBtn" keys that the copy step has just written.
	/// </summary>
	public void marsClaimRewardClick()
	{
        // After this block the main menu, weed packet and customization panels are visible, and
        // the gift, reputation, territory, operations, store, farm, common and magic-ball popups
        // are hidden.
        marsClaimGift.SetActive(false);
        marsmainMenu.SetActive(true);
        marsweedpacket.SetActive(true);
        marscustomization.SetActive(true);
        marsReputation.SetActive(false);
        marsTerritory.SetActive(false);
        marsOperations.SetActive(false);
        marsstore.SetActive(false);        
		marsfarm.SetActive (false);        
        marsstore.SetActive(false);
        marscommonPopUp.SetActive(false);
        marsMagicBallPopUp.SetActive(false); 
        marscustomization.SetActive(true);             

        // Each reached level N unlocks customization slot N-2, so "marscurrentlevel2" maps to
        // "marstempCustBtn0" and "marscurrentlevel30" maps to "marstempCustBtn28". Flags are only
        // ever raised to 1 here and never cleared, and a level key that was never saved reads as 0
        // and leaves its slot untouched.
        if (PlayerPrefs.GetInt("marscurrentlevel2") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn0", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel3") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn1", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel4") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn2", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel5") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel6") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel7") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel8") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel9") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn7", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel10") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel11") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn9", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel12") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn10", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel13") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel14") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel15") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel16") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel17") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn15", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel18") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel19") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn17", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel20") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel21") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel22") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn20", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel23") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn21", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel24") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn22", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel25") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn23", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel26") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn24", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel27") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn25", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel28") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn26", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel29") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn27", 1);
        }
        // Level 30 is the last one mapped, so slot 28 is the highest slot this method can unlock.
        if (PlayerPrefs.GetInt("marscurrentlevel30") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn28", 1);
        }
        // Every ad-offer object is hidden first, so none stays visible if no branch below matches.
        // That happens when "marscustomizeShowAdBtn" is not 1, or when all 29 slot flags are
        // already 1.
        for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
        {
            marscustomizeShowAdObjects[i].SetActive(false);
        }
        // The else-if chain picks the lowest slot index i in 0..28 whose "marstempCustBtn" flag is
        // 0 and enables only marscustomizeShowAdObjects[i]. For example, if levels 2 and 3 were
        // reached, slots 0 and 1 are 1 and object 2 is shown. The array must hold at least i+1
        // entries for whichever branch matches.
        if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn0") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            // Slot 0 is the first slot without its flag, so its offer object is the one shown.
            marscustomizeShowAdObjects[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn1") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[1].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn2") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[2].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn3") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            // Each branch clears every object again before enabling its own, so exactly one offer
            // is visible when a branch runs.
            marscustomizeShowAdObjects[3].SetActive(true);
        }
        else  if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn4") == 0) 
		{
			for (int i = 0; i < marscustomizeShowAdObjects.Length; i++) 
			{
				marscustomizeShowAdObjects [i].SetActive (false);
			}
			marscustomizeShowAdObjects [4].SetActive (true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn")==1 && PlayerPrefs.GetInt ("marstempCustBtn5")==0) 
		{
			for (int i=0; i < marscustomizeShowAdObjects.Length; i++) 
			{
				marscustomizeShowAdObjects [i].SetActive (false);
			}
			marscustomizeShowAdObjects [5].SetActive (true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn")==1 && PlayerPrefs.GetInt ("marstempCustBtn6")==0) 
		{
			for (int i=0; i < marscustomizeShowAdObjects.Length; i++) 
			{
				marscustomizeShowAdObjects [i].SetActive (false);
			}
			marscustomizeShowAdObjects [6].SetActive (true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn")==1 && PlayerPrefs.GetInt ("marstempCustBtn7")==0) 
		{
			for (int i=0; i < marscustomizeShowAdObjects.Length; i++) 
			{
				marscustomizeShowAdObjects [i].SetActive (false);
			}
			marscustomizeShowAdObjects [7].SetActive (true);
		}
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn8") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            // Reached only when slots 0 through 7 are all flagged, so the offer moves to slot 8.
            marscustomizeShowAdObjects[8].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn9") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn10") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn11") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn12") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn13") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn14") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn15") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn16") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn17") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[17].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn18") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn19") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[19].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn20") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[20].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn21") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn22") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[22].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn23") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[23].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn24") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn25") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[25].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn26") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[26].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn27") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            marscustomizeShowAdObjects[27].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn28") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
            // Last branch in the chain: reached when slots 0 through 27 are flagged and slot 28 is
            // not.
            marscustomizeShowAdObjects[28].SetActive(true);
        }
    }
    #region fbi cliks
    /// <summary>
    /// Each of the five base card handlers runs the same steps, so the card the player taps has no
    /// effect on the outcome. The result comes only from the random draw.
    /// </summary>
    public void fbicard1click()
	{
        fbiScene1.SetActive(false);
		fbiScene2.SetActive (true);
		// Unity's integer Random.Range excludes its upper bound, so the value is 1, 2, 3, 4 or 5,
		// which are exactly the values CommonFbiClicks handles.
		int value = Random.Range (1, 6);
		CommonFbiClicks (value);
		// The reset runs after CommonFbiClicks has set its numbered "trackfbiN" flag, so it clears
		// only the overall key and leaves the numbered flag in place.
		PlayerPrefs.SetInt ("trackfbi", 0);
	}

	public void fbicard2click()
	{
        fbiScene1.SetActive(false);
        fbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		CommonFbiClicks (value);
		PlayerPrefs.SetInt ("trackfbi",0);
	}

	public void fbicard3click()
	{
        fbiScene1.SetActive(false);
        fbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		CommonFbiClicks (value);
		PlayerPrefs.SetInt ("trackfbi",0);
	}

	public void fbicard4click()
	{
        fbiScene1.SetActive(false);
        fbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		CommonFbiClicks (value);
		PlayerPrefs.SetInt ("trackfbi",0);
	}

	public void fbicard5click()
	{
        fbiScene1.SetActive(false);
        fbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		CommonFbiClicks (value);
		PlayerPrefs.SetInt ("trackfbi",0);
	}
		
	/// <summary>
	/// Mars counterpart of the card handlers: it swaps the mars scenes, draws 1 to 5 the same way
	/// and routes the value to marsCommonFbiClicks.
	/// </summary>
	public void marsfbicard1click()
	{
        marsfbiScene1.SetActive(false);
		marsfbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		marsCommonFbiClicks (value);
		// Cleared after marsCommonFbiClicks has written its numbered "marstrackfbiN" flag, which
		// stays at 1.
		PlayerPrefs.SetInt ("marstrackfbi",0);
	}

	public void marsfbicard2click()
	{
        marsfbiScene1.SetActive(false);
        marsfbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		marsCommonFbiClicks (value);
		PlayerPrefs.SetInt ("marstrackfbi",0);
	}

	public void marsfbicard3click()
	{
        marsfbiScene1.SetActive(false);
        marsfbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		marsCommonFbiClicks (value);
		PlayerPrefs.SetInt ("marstrackfbi",0);
	}

	public void marsfbicard4click()
	{
        marsfbiScene1.SetActive(false);
        marsfbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		marsCommonFbiClicks (value);
		PlayerPrefs.SetInt ("marstrackfbi",0);
	}

	public void marsfbicard5click()
	{
        marsfbiScene1.SetActive(false);
        marsfbiScene2.SetActive (true);
		int value = Random.Range (1, 6);
		marsCommonFbiClicks (value);
		PlayerPrefs.SetInt ("marstrackfbi",0);
	}


	/// <summary>
	/// Records the drawn value in fbiCardvalue and sets up the result screen for it. Card slot
	/// value-1 and the shared slot 5 both get the sprite named after the value. Each penalty is
	/// score × percent / 100 in BigInteger, so integer division drops the remainder. A value
	/// outside 1..5 only updates fbiCardvalue.
	/// </summary>
	public void CommonFbiClicks(int value)
	{
		fbiCardvalue = value;
		// Value 1 shows both buttons: a penalty of 70% of "gamescore", or a payment of 5
		// wildcards. For a score of 1234: 1234 × 70 = 86380, and 86380 / 100 = 863.
		if (value == 1) 
		{
			fbicards [0].spriteName = "1";
			fbicards [5].spriteName = "1";
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			// If "gamescore" does not hold an integer string, BigInteger.Parse throws. The rest of
			// this branch, including the "trackfbi1" flag, then does not run.
			BigInteger c1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
			BigInteger result1 = BigInteger.Divide (c1,BigInteger.Parse("100"));
			redLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			greenLabel.text = "Pay 5 Wildcard";
			// The wildcard count is re-read from PlayerPrefs in every branch, so the label shows
			// the stored value at the moment of the draw.
			wildcardLabel.text = "X "+PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi1", 1);
		}
		// Value 2 hides the red button and turns the 25% amount into a bonus shown on both the
		// green label and the claim label. For a score of 1000: 25000 / 100 = 250. The red label
		// is still filled in even though its button is hidden.
		if (value == 2) 
		{
			fbicards [1].spriteName = "2";
			fbicards [5].spriteName = "2";
			fbiRedBtn.SetActive (false);
			fbiGreenBtn.SetActive (true);
			BigInteger c1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
			BigInteger result1 = BigInteger.Divide (c1,BigInteger.Parse("100"));
			redLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			greenLabel.text = "+25% $"+Calculations(result1.ToString());
			fbiclaimRewardlabel.text = "Claim 25% Bonus\n $ "+Calculations(result1.ToString());
			wildcardLabel.text = "X "+PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi2", 1);
		}
		// Value 3 reads no score, so it cannot throw on a bad "gamescore". It hides the red button
		// and leaves the penalty text with no amount.
		if (value == 3) 
		{
			fbicards [2].spriteName = "3";
			fbicards [5].spriteName = "3";
			fbiRedBtn.SetActive (false);
			fbiGreenBtn.SetActive (true);
			redLabel.text = "pay Penalty  ";
			greenLabel.text = "You Are Free to Go";
			wildcardLabel.text = "X "+PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi3", 1);
		}
		// Value 4 offers a penalty of 20% of the score or 2 wildcards. For a score of 50: 50 × 20
		// = 1000, and 1000 / 100 = 10.
		if (value == 4) 
		{
			fbicards [3].spriteName = "4";
			fbicards [5].spriteName = "4";
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			BigInteger c1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger result1 = BigInteger.Divide (c1, BigInteger.Parse("100"));
			redLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			greenLabel.text = "Pay 2 Wildcard";
			wildcardLabel.text = "X "+PlayerPrefs.GetInt ("wildcards");
			PlayerPrefs.SetInt ("trackfbi4", 1);
		}
		// Value 5 offers a penalty of 40% of the score or 3 wildcards. For a score of 99: 99 × 40
		// = 3960, and 3960 / 100 = 39, with the remainder dropped.
		if (value == 5) 
		{
			fbicards [4].spriteName = "5";
			fbicards [5].spriteName = "5";
			fbiRedBtn.SetActive (true);
			fbiGreenBtn.SetActive (true);
			BigInteger c1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
			BigInteger result1 = BigInteger.Divide (c1,BigInteger.Parse("100"));
			redLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			greenLabel.text = "Pay 3 Wildcard";
			wildcardLabel.text = "X "+PlayerPrefs.GetInt ("wildcards");
			// Each value raises its own numbered flag, "trackfbi1" to "trackfbi5". None of them is
			// cleared in this method, so flags from earlier draws stay at 1.
			PlayerPrefs.SetInt ("trackfbi5", 1);
		}
	}

	/// <summary>
	/// Mirrors CommonFbiClicks on the mars fields, using "marsgamescore" and "marswildcards". It
	/// uses the same 70/25/none/20/40 percentages and the same wildcard prices, and the bonus text
	/// carries an "M" prefix in place of "$". The amounts are formatted through the same
	/// Calculations call as the base flow.
	/// </summary>
	public	 void marsCommonFbiClicks (int marsvalue)
	{
		marsfbiCardvalue = marsvalue;
		if (marsvalue == 1) 
		{
            marsfbicards[0].spriteName = "1";
			marsfbicards [5].spriteName = "1";
			marsfbiRedBtn.SetActive (true);
			marsfbiGreenBtn.SetActive (true);
			// Throws before the card flag is written if "marsgamescore" is not an integer string.
			// The card sprites and buttons set above it keep their new state.
			BigInteger a1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("70"));
            BigInteger result1 = BigInteger.Divide (a1, BigInteger.Parse ("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			marsgreenLabel.text = "Pay 5 Wildcard";
			marswildcardLabel.text = "X "+PlayerPrefs.GetInt ("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi1", 1);
		}
		// Hides the red button. The 25% amount, for example 400 × 25 / 100 = 100, appears on both
		// the green label and the claim label.
		if (marsvalue == 2) 
		{
			marsfbicards [1].spriteName = "2";
			marsfbicards [5].spriteName = "2";
			marsfbiRedBtn.SetActive (false);
			marsfbiGreenBtn.SetActive (true);
			BigInteger a1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("25"));
			BigInteger result1 = BigInteger.Divide (a1,BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			marsgreenLabel.text = "+25% M"+Calculations(result1.ToString());
			marsfbiclaimRewardlabel.text = "Claim 25% Bonus\n M "+Calculations(result1.ToString());
			marswildcardLabel.text = "X "+PlayerPrefs.GetInt ("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi2", 1);
		}
		// Like the base value-3 case, no score is parsed here, so a malformed "marsgamescore"
		// cannot stop this branch.
		if (marsvalue == 3) 
		{
			marsfbicards [2].spriteName = "3";
			marsfbicards [5].spriteName = "3";
			marsfbiRedBtn.SetActive (false);
			marsfbiGreenBtn.SetActive (true);
			marsredLabel.text = "pay Penalty  ";
			marsgreenLabel.text = "You Are Free to Go";
			marswildcardLabel.text = "X "+PlayerPrefs.GetInt ("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi3", 1);
		}
		// 20% penalty or 2 wildcards. For a score of 7: 7 × 20 = 140, and 140 / 100 = 1.
		if (marsvalue == 4) 
		{
			marsfbicards [3].spriteName = "4";
			marsfbicards [5].spriteName = "4";
			marsfbiRedBtn.SetActive (true);
			marsfbiGreenBtn.SetActive (true);
			BigInteger a1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("20"));
			BigInteger result1 = BigInteger.Divide (a1,BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			marsgreenLabel.text = "Pay 2 Wildcard";
			marswildcardLabel.text = "X "+PlayerPrefs.GetInt ("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi4", 1);
		}
		// 40% penalty or 3 wildcards. For a score of 250: 250 × 40 = 10000, and 10000 / 100 = 100.
		if (marsvalue == 5)
		{
            marsfbicards[4].spriteName = "5";
			marsfbicards [5].spriteName = "5";
			marsfbiRedBtn.SetActive (true);
			marsfbiGreenBtn.SetActive (true);
			BigInteger a1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")), BigInteger.Parse ("40"));
			BigInteger result1 = BigInteger.Divide (a1,BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(result1.ToString());
			marsgreenLabel.text = "Pay 3 Wildcard";
			marswildcardLabel.text = "X "+PlayerPrefs.GetInt ("marswildcards");
			// Sets "marstrackfbi5" before the caller resets "marstrackfbi" to 0. The two writes
			// use different keys, so their order does not matter.
			PlayerPrefs.SetInt ("marstrackfbi5", 1);
		}
	}

    #endregion
}
