/*
 * Runs a two-step restart confirmation. Each of 36 restart buttons opens one shared yes/no popup
 * and marks its own slot pending in PlayerPrefs, and the popup's Yes or No handler then acts on
 * those marks. Each slot's flag key "restartYesNClick" holds 0 when cleared or never written
 * (GetInt returns 0 for a missing key), 1 when pending and 2 once confirmed and paid. On Yes,
 * every pending slot calls resetGame, writes a mark under "restartNClick", adds its fixed reward
 * to the saved "totalbongs" total and shows that reward in BongsEarnedLabel. On No, all 36 flags
 * go back to 0. The two steps share state only through these PlayerPrefs keys, not through fields.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Hides the prestige popup by deactivating it, so the object and its contents stay in place
	/// for the next time it is shown.
	/// </summary>
	public void presstigePopUPClose()
	{
		presstigePopUP.SetActive(false);
	}
	#region ResetGame Buttons
	/// <summary>
	/// Every restartNClick handler below follows this pattern: show the shared popup and mark slot
	/// N pending by writing 1. The write is unconditional, so a slot already at 2 from an earlier
	/// confirmation becomes pending again. No other slot's flag is touched, so if several handlers
	/// run before Yes or No, several slots are pending at once.
	/// </summary>
	public void restart1Click()
	{
		// The popup is the same object for all 36 slots, so which slot asked is known only from
		// the flag set on the next line.
		restartGameYesNoPopUp.SetActive(true);		
		// The key embeds the slot number and must match the literal checked in ResetYesClick and
		// the key that ResetNoClick's loop builds.
		PlayerPrefs.SetInt("restartYes1Click",1);
	}
	
	public void restart2Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes2Click",1);
	}

	public void restart3Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes3Click",1);
	}

	public void restart4Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes4Click",1);
	}
	
	public void restart5Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes5Click",1);
	}
	
	public void restart6Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes6Click",1);
	}

	public void restart7Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes7Click",1);
	}
	
	public void restart8Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes8Click",1);
	}
	
	public void restart9Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes9Click",1);
	}
	
	public void restart10Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes10Click",1);
	}

	public void restart11Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes11Click",1);
	}

	public void restart12Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes12Click",1);
	}
	
	public void restart13Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes13Click",1);
	}
	
	public void restart14Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes14Click",1);
	}
	
	public void restart15Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes15Click",1);
	}

	public void restart16Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes16Click",1);
	}
	
	public void restart17Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes17Click",1);
	}

	public void restart18Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes18Click",1);
	}
	
	public void restart19Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes19Click",1);
	}
	
	public void restart20Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes20Click",1);
	}

	public void restart21Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes21Click",1);
	}
	
	public void restart22Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes22Click",1);
	}

	public void restart23Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes23Click",1);
	}

	public void restart24Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes24Click",1);
	}
	
	public void restart25Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes25Click",1);
	}
	
	public void restart26Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes26Click",1);
	}
	
	public void restart27Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes27Click",1);
	}

	public void restart28Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes28Click",1);
	}
	
	public void restart29Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes29Click",1);
	}

	public void restart30Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes30Click",1);
	}
	
	public void restart31Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes31Click",1);
	}
	
	public void restart32Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes32Click",1);
	}

	public void restart33Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes33Click",1);
	}

	public void restart34Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes34Click",1);
	}
	
	public void restart35Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes35Click",1);
	}
	
	public void restart36Click()
	{
		restartGameYesNoPopUp.SetActive(true);		
		PlayerPrefs.SetInt("restartYes36Click",1);
	}
	/// <summary>
	/// Confirms whatever is pending. It checks all 36 flags in order from 1 to 36 without stopping
	/// at the first match. With slots 2 and 5 both pending, it calls resetGame twice and adds 20
	/// and then 5 to totalbongs, 25 in all. The label ends up reading "5", because each matching
	/// block overwrites the text.
	/// </summary>
	public void ResetYesClick()
	{
		// The popup is hidden before any reset work, so it closes even when no flag equals 1, for
		// example after ResetNoClick has cleared them.
		restartGameYesNoPopUp.SetActive(false);
		
		// Only the value 1 matches. A 0 (cleared or missing key) or a 2 (already paid) is skipped,
		// so pressing Yes again without a new button click grants nothing.
		if(PlayerPrefs.GetInt("restartYes1Click")==1)
		{
			// resetGame runs before the reward is added, so the totalbongs increase below reads
			// the value as it stands after the reset.
			resetGame();			
			// Mark for slot 1 under a key separate from the pending flag. This file only writes
			// it.
			PlayerPrefs.SetInt("restart1Click",1);			
			// Read-modify-write of the saved total: with totalbongs at 100, this stores 140.
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+40);
			// The label text is a literal that must equal the amount added on the line above.
			// Changing one without the other makes the display disagree with the payout.
			BongsEarnedLabel.text="40";
			// Setting 2 rather than 0 closes this slot out, so later Yes presses skip it. It also
			// stays distinct from the cleared value that ResetNoClick writes.
			PlayerPrefs.SetInt("restartYes1Click",2);
		}
		// Slots 1 to 8 pay 40, 20, 10, 8, 5, 4, 2 and 1 in turn. Each block repeats slot 1's five
		// steps with its own keys and amount.
		if(PlayerPrefs.GetInt("restartYes2Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart2Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+20);
			BongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("restartYes2Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes3Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart3Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+10);
			BongsEarnedLabel.text="10";
			PlayerPrefs.SetInt("restartYes3Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes4Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart4Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+8);
			BongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("restartYes4Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes5Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart5Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+5);
			BongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("restartYes5Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes6Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart6Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+4);
			BongsEarnedLabel.text="4";
			PlayerPrefs.SetInt("restartYes6Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes7Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart7Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+2);
			BongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("restartYes7Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes8Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart8Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+1);
			BongsEarnedLabel.text="1";
			PlayerPrefs.SetInt("restartYes8Click",2);
		}
		// Slot 9 starts a new descending run: slots 9 to 15 pay 20, 10, 8, 6, 4, 3 and 1.
		if(PlayerPrefs.GetInt("restartYes9Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart9Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+20);
			BongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("restartYes9Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes10Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart10Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+10);
			BongsEarnedLabel.text="10";
			PlayerPrefs.SetInt("restartYes10Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes11Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart11Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+8);
			BongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("restartYes11Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes12Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart12Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+6);
			BongsEarnedLabel.text="6";
			PlayerPrefs.SetInt("restartYes12Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes13Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart13Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+4);
			BongsEarnedLabel.text="4";
			PlayerPrefs.SetInt("restartYes13Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes14Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart14Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+3);
			BongsEarnedLabel.text="3";
			PlayerPrefs.SetInt("restartYes14Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes15Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart15Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+1);
			BongsEarnedLabel.text="1";
			PlayerPrefs.SetInt("restartYes15Click",2);
		}
		// Slots 16 to 22 pay 30, 15, 8, 6, 5, 3 and 1.
		if(PlayerPrefs.GetInt("restartYes16Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart16Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+30);
			BongsEarnedLabel.text="30";
			PlayerPrefs.SetInt("restartYes16Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes17Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart17Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+15);
			BongsEarnedLabel.text="15";
			PlayerPrefs.SetInt("restartYes17Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes18Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart18Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+8);
			BongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("restartYes18Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes19Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart19Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+6);
			BongsEarnedLabel.text="6";
			PlayerPrefs.SetInt("restartYes19Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes20Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart20Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+5);
			BongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("restartYes20Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes21Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart21Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+3);
			BongsEarnedLabel.text="3";
			PlayerPrefs.SetInt("restartYes21Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes22Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart22Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+1);
			BongsEarnedLabel.text="1";
			PlayerPrefs.SetInt("restartYes22Click",2);
		}
		// Slots 23 to 29 pay 30, 20, 8, 6, 5, 2 and 2, so slots 28 and 29 pay the same amount.
		if(PlayerPrefs.GetInt("restartYes23Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart23Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+30);
			BongsEarnedLabel.text="30";
			PlayerPrefs.SetInt("restartYes23Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes24Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart24Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+20);
			BongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("restartYes24Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes25Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart25Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+8);
			BongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("restartYes25Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes26Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart26Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+6);
			BongsEarnedLabel.text="6";
			PlayerPrefs.SetInt("restartYes26Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes27Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart27Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+5);
			BongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("restartYes27Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes28Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart28Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+2);
			BongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("restartYes28Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes29Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart29Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+2);
			BongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("restartYes29Click",2);
		}
		// Slots 30 to 36 pay 30, 20, 8, 7, 5, 4 and 2, the last run checked in this method.
		if(PlayerPrefs.GetInt("restartYes30Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart30Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+30);
			BongsEarnedLabel.text="30";
			PlayerPrefs.SetInt("restartYes30Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes31Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart31Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+20);
			BongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("restartYes31Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes32Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart32Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+8);
			BongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("restartYes32Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes33Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart33Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+7);
			BongsEarnedLabel.text="7";
			PlayerPrefs.SetInt("restartYes33Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes34Click")==1)
		{
			resetGame();			
			PlayerPrefs.SetInt("restart34Click",1);			
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+5);
			BongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("restartYes34Click",2);
		}
		if(PlayerPrefs.GetInt("restartYes35Click")==1)
		{
			resetGame();
			PlayerPrefs.SetInt("restart35Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+4);
			BongsEarnedLabel.text="4";
			PlayerPrefs.SetInt("restartYes35Click",2);
		}
		// Last check. After it, every slot that was pending is at 2, and every other slot keeps
		// the value it had before.
		if(PlayerPrefs.GetInt("restartYes36Click")==1)
		{
			resetGame();	
			PlayerPrefs.SetInt("restart36Click",1);
			PlayerPrefs.SetInt("totalbongs",PlayerPrefs.GetInt("totalbongs")+2);
			BongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("restartYes36Click",2);
		}
	}

	/// <summary>
	/// Cancels: hides the popup and clears every slot's flag to 0, including slots at 2, so nothing
	/// pending survives a No.
	/// </summary>
	public void ResetNoClick()
	{
		restartGameYesNoPopUp.SetActive(false);
		// The bound i<37 covers exactly slots 1 to 36, matching the handlers above, so adding a
		// slot means raising it along with a new handler and a new block in ResetYesClick. The
		// concatenation builds keys such as "restartYes7Click", which must match the literals used
		// elsewhere character for character.
		for(int i=1;i<37;i++)
		PlayerPrefs.SetInt("restartYes"+i+"Click",0);
	}
	#endregion
}
