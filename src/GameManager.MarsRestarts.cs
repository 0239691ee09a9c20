/*
 * Runs 36 numbered restart choices through one shared yes/no popup, with PlayerPrefs flags as the
 * only link between a button and the answer. Each restart button shows the popup and sets its own
 * flag "marsrestartYes<N>Click" to 1. The Yes handler then checks all 36 flags. For each flag at 1
 * it calls marsresetGame, records "marsrestart<N>Click" as 1, adds a fixed reward to the stored
 * "marstotalbongs" total, shows that reward on a label and moves the flag to 2. The No handler
 * hides the popup and sets all 36 flags back to 0.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Only hides the prestige popup and changes no stored values.
	/// </summary>
	public void marspresstigePopUPClose()
	{
		marspresstigePopUP.SetActive(false);
		
	}
	
	/// <summary>
	/// Each of the 36 click handlers does the same two steps with its own index. It opens the
	/// confirmation popup and marks its flag as pending (1), so marsResetYesClick or
	/// marsResetNoClick can later tell which restart was picked. Because the flag lives in
	/// PlayerPrefs rather than in a field, a 1 stays set until one of those handlers changes it.
	/// </summary>
	public void marsrestart1Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes1Click",1);
	}
	
	public void marsrestart2Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes2Click",1);
	}
	
	public void marsrestart3Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes3Click",1);
	}
	
	public void marsrestart4Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes4Click",1);
	}
	
	public void marsrestart5Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes5Click",1);
	}
	
	public void marsrestart6Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes6Click",1);
	}
	
	public void marsrestart7Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes7Click",1);
	}
	
	public void marsrestart8Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes8Click",1);
	}
	
	public void marsrestart9Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes9Click",1);
	}
	
	public void marsrestart10Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes10Click",1);
	}
	
	public void marsrestart11Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes11Click",1);
	}
	
	public void marsrestart12Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes12Click",1);
	}
	
	public void marsrestart13Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes13Click",1);
	}
	
	public void marsrestart14Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes14Click",1);
	}
	
	public void marsrestart15Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes15Click",1);
	}
	
	public void marsrestart16Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes16Click",1);
	}
	
	public void marsrestart17Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes17Click",1);
	}
	
	public void marsrestart18Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes18Click",1);
	}
	
	public void marsrestart19Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes19Click",1);
	}
	
	public void marsrestart20Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes20Click",1);
	}
	
	public void marsrestart21Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes21Click",1);
	}
	
	public void marsrestart22Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes22Click",1);
	}
	
	public void marsrestart23Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes23Click",1);
	}
	
	public void marsrestart24Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes24Click",1);
	}
	
	public void marsrestart25Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes25Click",1);
	}
	
	public void marsrestart26Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes26Click",1);
	}
	
	public void marsrestart27Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes27Click",1);
	}
	
	public void marsrestart28Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes28Click",1);
	}
	
	public void marsrestart29Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes29Click",1);
	}
	
	public void marsrestart30Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes30Click",1);
	}
	
	public void marsrestart31Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes31Click",1);
	}
	
	public void marsrestart32Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes32Click",1);
	}
	
	public void marsrestart33Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes33Click",1);
	}
	
	public void marsrestart34Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes34Click",1);
	}
	
	public void marsrestart35Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt("marsrestartYes35Click",1);
	}
	
	public void marsrestart36Click()
	{
		marsrestartGameYesNoPopUp.SetActive(true);
		// Index 36 is the highest flag, and it matches the loop bound of 37 in marsResetNoClick; a
		// new index needs a handler here, a block in marsResetYesClick and a larger loop bound.
		PlayerPrefs.SetInt("marsrestartYes36Click",1);
	}
	
	/// <summary>
	/// Confirms the pending restart. The method has 36 independent if blocks rather than an else-if
	/// chain, so every flag that reads 1 is handled in turn. The label ends up showing the reward
	/// of the highest such index. Flags at 0 (never clicked, or cleared by No) and at 2 (already
	/// confirmed) are skipped, because only 1 matches.
	/// </summary>
	public void marsResetYesClick()
	{
		// The popup is hidden before any flag is read, so it closes even when no flag is at 1 and
		// nothing else happens.
		marsrestartGameYesNoPopUp.SetActive(false);
		// GetInt returns 0 for a key that was never written, so a restart that was never clicked
		// fails this test.
		if(PlayerPrefs.GetInt("marsrestartYes1Click")==1)
		{
			// marsresetGame runs before the reward is added, so anything that call writes is
			// already in place when "marstotalbongs" is read on the next lines.
			marsresetGame();
			
			// Stores a separate, permanent record that restart 1 was taken. This key is never
			// cleared here, unlike the pending flag, which marsResetNoClick resets.
			PlayerPrefs.SetInt("marsrestart1Click",1);
			
			// Reads the stored total and writes it back with the reward added. For example, with a
			// total of 100, confirming restart 1 stores 140, and confirming restart 3 instead
			// stores 110.
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+40);
			// The label text is a literal string, not computed from the amount added above, so
			// changing a reward means editing both lines of its block.
			marsBongsEarnedLabel.text="40";
			// Setting the flag to 2 instead of 0 keeps a later Yes from granting this reward
			// again, and it also keeps the index distinct from a never-clicked one. Only
			// marsResetNoClick puts it back to 0.
			PlayerPrefs.SetInt("marsrestartYes1Click",2);
		
		}
		// The rewards fall across indices 1 to 8: 40, 20, 10, 8, 5, 4, 2, 1.
		if(PlayerPrefs.GetInt("marsrestartYes2Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart2Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+20);
			marsBongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("marsrestartYes2Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes3Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart3Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+10);
			marsBongsEarnedLabel.text="10";
			PlayerPrefs.SetInt("marsrestartYes3Click",2);
		
		}
		if(PlayerPrefs.GetInt("marsrestartYes4Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart4Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+8);
			marsBongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("marsrestartYes4Click",2);
		
		}
		if(PlayerPrefs.GetInt("marsrestartYes5Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart5Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+5);
			marsBongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("marsrestartYes5Click",2);
		
		}
		if(PlayerPrefs.GetInt("marsrestartYes6Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart6Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+4);
			marsBongsEarnedLabel.text="4";
			PlayerPrefs.SetInt("marsrestartYes6Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes7Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart7Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+2);
			marsBongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("marsrestartYes7Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes8Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart8Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+1);
			marsBongsEarnedLabel.text="1";
			PlayerPrefs.SetInt("marsrestartYes8Click",2);
		}
		// Index 9 starts a new falling run of rewards (20, 10, 8, 6, 4, 3, 1) that ends at index
		// 15.
		if(PlayerPrefs.GetInt("marsrestartYes9Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart9Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+20);
			marsBongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("marsrestartYes9Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes10Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart10Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+10);
			marsBongsEarnedLabel.text="10";
			PlayerPrefs.SetInt("marsrestartYes10Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes11Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart11Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+8);
			marsBongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("marsrestartYes11Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes12Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart12Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+6);
			marsBongsEarnedLabel.text="6";
			PlayerPrefs.SetInt("marsrestartYes12Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes13Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart13Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+4);
			marsBongsEarnedLabel.text="4";
			PlayerPrefs.SetInt("marsrestartYes13Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes14Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart14Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+3);
			marsBongsEarnedLabel.text="3";
			PlayerPrefs.SetInt("marsrestartYes14Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes15Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart15Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+1);
			marsBongsEarnedLabel.text="1";
			PlayerPrefs.SetInt("marsrestartYes15Click",2);
		}
		// Index 16 starts the next run (30, 15, 8, 6, 5, 3, 1) that ends at index 22.
		if(PlayerPrefs.GetInt("marsrestartYes16Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart16Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+30);
			marsBongsEarnedLabel.text="30";
			PlayerPrefs.SetInt("marsrestartYes16Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes17Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart17Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+15);
			marsBongsEarnedLabel.text="15";
			PlayerPrefs.SetInt("marsrestartYes17Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes18Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart18Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+8);
			marsBongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("marsrestartYes18Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes19Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart19Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+6);
			marsBongsEarnedLabel.text="6";
			PlayerPrefs.SetInt("marsrestartYes19Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes20Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart20Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+5);
			marsBongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("marsrestartYes20Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes21Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart21Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+3);
			marsBongsEarnedLabel.text="3";
			PlayerPrefs.SetInt("marsrestartYes21Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes22Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart22Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+1);
			marsBongsEarnedLabel.text="1";
			PlayerPrefs.SetInt("marsrestartYes22Click",2);
		}
		// Index 23 starts another run (30, 20, 8, 6, 5, 2, 2) that ends at index 29; indices 28
		// and 29 both grant 2.
		if(PlayerPrefs.GetInt("marsrestartYes23Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart23Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+30);
			marsBongsEarnedLabel.text="30";
			PlayerPrefs.SetInt("marsrestartYes23Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes24Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart24Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+20);
			marsBongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("marsrestartYes24Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes25Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart25Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+8);
			marsBongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("marsrestartYes25Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes26Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart26Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+6);
			marsBongsEarnedLabel.text="6";
			PlayerPrefs.SetInt("marsrestartYes26Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes27Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart27Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+5);
			marsBongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("marsrestartYes27Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes28Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart28Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+2);
			marsBongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("marsrestartYes28Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes29Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart29Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+2);
			marsBongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("marsrestartYes29Click",2);
		}
		// Index 30 starts the last run (30, 20, 8, 7, 5, 4, 2) that ends at index 36.
		if(PlayerPrefs.GetInt("marsrestartYes30Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart30Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+30);
			marsBongsEarnedLabel.text="30";
			PlayerPrefs.SetInt("marsrestartYes30Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes31Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart31Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+20);
			marsBongsEarnedLabel.text="20";
			PlayerPrefs.SetInt("marsrestartYes31Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes32Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart32Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+8);
			marsBongsEarnedLabel.text="8";
			PlayerPrefs.SetInt("marsrestartYes32Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes33Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart33Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+7);
			marsBongsEarnedLabel.text="7";
			PlayerPrefs.SetInt("marsrestartYes33Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes34Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart34Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+5);
			marsBongsEarnedLabel.text="5";
			PlayerPrefs.SetInt("marsrestartYes34Click",2);
		}
		if(PlayerPrefs.GetInt("marsrestartYes35Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart35Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+4);
			marsBongsEarnedLabel.text="4";
			PlayerPrefs.SetInt("marsrestartYes35Click",2);
		}
		// This is the last block, so when several flags are pending, the label shows this block's
		// value if it ran.
		if(PlayerPrefs.GetInt("marsrestartYes36Click")==1)
		{
			marsresetGame();
			
			PlayerPrefs.SetInt("marsrestart36Click",1);
			
			PlayerPrefs.SetInt("marstotalbongs",PlayerPrefs.GetInt("marstotalbongs")+2);
			marsBongsEarnedLabel.text="2";
			PlayerPrefs.SetInt("marsrestartYes36Click",2);
		}
		
		
		
	}
	
	/// <summary>
	/// Cancels the popup by clearing all 36 pending flags at once, whichever one was set. It also
	/// resets flags that earlier Yes answers had moved to 2, which makes those indices look never
	/// clicked. It leaves the "marsrestart&lt;N&gt;Click" records and the total unchanged.
	/// </summary>
	public void marsResetNoClick()
	{
		marsrestartGameYesNoPopUp.SetActive(false);
		
		// i runs from 1 to 36 inclusive, which matches the index range of the click handlers.
		for(int i=1;i<37;i++)
		{
			// The concatenated key, for example "marsrestartYes" + 7 + "Click", gives exactly the
			// key that marsrestart7Click writes, so each pass clears one handler's flag.
			PlayerPrefs.SetInt("marsrestartYes"+i+"Click",0);
		}
	}
}
