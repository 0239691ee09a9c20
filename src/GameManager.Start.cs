/*
 * Runs once per scene load: it seeds and migrates saved game state in PlayerPrefs, fills the
 * opening labels, and starts purchases, ads, analytics and notifications. Three gates, keyed on
 * runonlyonce, runsecondonce and runthirdonce, are checked one after another in the same Start
 * call. On a fresh install the first gate writes every default table and sets the first two flags,
 * the second gate is skipped, and the third gate then rewrites the Mars side and rolls new Mars
 * values. Amounts are stored as decimal strings so they can exceed the long range and be read back
 * with BigInteger.Parse. The repeating routines registered at the top first fire one second later,
 * after all of this has run.
 */
using System;
using System.Text;
using System.Numerics;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Advertisements;

using Prime31;

public partial class GameManager : MonoBehaviour
{
	//===========================================================

	// Use this for initialization
	void Start () {

		// Each lookup finds one active object of exactly that component type in the loaded scene
		// and casts it into a field. FindObjectOfType returns null when no such object exists.
		// cdt4 is the only one of these eight that this method dereferences, in both the first-run
		// and second-run branches, so a CountDownTimer4 must be in the scene or those branches
		// throw NullReferenceException.
		cdt = (CountDownTimer)GameObject.FindObjectOfType (typeof(CountDownTimer));
		
		// The second-room timer is cached like the others. This method never reads cdt, cdtr or
		// cdt3 again after caching them; of the Earth timers, only cdt4 is used below.
		cdtr = (CountDownTimerRoom2)GameObject.FindObjectOfType (typeof(CountDownTimerRoom2));
		
		cdt3 = (CountDownTimer3)GameObject.FindObjectOfType (typeof(CountDownTimer3));
		
		cdt4 = (CountDownTimer4)GameObject.FindObjectOfType (typeof(CountDownTimer4));
		
		// The four Mars timers match the four Earth ones one for one. None of them is touched
		// again inside Start, so a missing Mars timer does not stop this method.
		marscdt = (MarsCountDownTimer)GameObject.FindObjectOfType (typeof(MarsCountDownTimer));
		
		marscdtr = (MarsCountDownTimerRoom2)GameObject.FindObjectOfType (typeof(MarsCountDownTimerRoom2));
		
		marscdt3 = (MarsCountDownTimer3)GameObject.FindObjectOfType (typeof(MarsCountDownTimer3));

		marscdt4 = (MarsCountDownTimer4)GameObject.FindObjectOfType (typeof(MarsCountDownTimer4));
		
		// InvokeRepeating calls the named method on this component once after a one second delay,
		// then once every second. The target is looked up by its string name, so renaming
		// timerFun, or any routine below, without updating the string means it is never called.
		// Unity only logs an error when that happens.
		InvokeRepeating ("timerFun", 1, 1);
		
		// Each Earth routine is paired with a Mars routine on the same one second schedule, so
		// both sides tick at the same rate.
		InvokeRepeating ("marstimerFun", 1, 1);

		// The magicball routines share the same delay and period as the timer routines.
		InvokeRepeating ("magicballFun", 1, 1);
		
		InvokeRepeating ("marsmagicballFun", 1, 1);
		// The buffer routines join the same cadence. All six are registered before the PlayerPrefs
		// setup below, but Start runs to the end in this frame, so the first call comes only after
		// it returns. Any keys those routines read will already hold the defaults written here.
		InvokeRepeating ("BufferTime", 1, 1);
		InvokeRepeating ("marsBufferTime", 1, 1);

		//=========================================

		if (PlayerPrefs.GetInt ("runonlyonce") == 0) {

			
			// First-run branch. GetInt returns 0 for a missing key, so this runs when runonlyonce
			// has never been saved. The territories price table starts here: 29 entries, indices 0
			// to 28, each a decimal string. Text is needed because later entries pass the range of
			// long. Index 21, 9990000000000000000, is above long.MaxValue of 9223372036854775807,
			// so only BigInteger can hold it.
			PlayerPrefs.SetString("territoriesPrice0","80");
			// Early prices grow about five times per step (80, 400, 1600, 8000). Later jumps are
			// uneven: index 12 to 13 goes from 7800000000 to 650000000000, about 83 times. Keep
			// the keys numbered 0 to 28, because the level loops further down assume exactly 29
			// indices.
			PlayerPrefs.SetString("territoriesPrice1","400");
			PlayerPrefs.SetString("territoriesPrice2","1600");
			PlayerPrefs.SetString("territoriesPrice3","8000");
			PlayerPrefs.SetString("territoriesPrice4","39000");
			PlayerPrefs.SetString("territoriesPrice5","156000");
			PlayerPrefs.SetString("territoriesPrice6","650000");
			PlayerPrefs.SetString("territoriesPrice7","1620000");
			PlayerPrefs.SetString("territoriesPrice8","3250000");
			PlayerPrefs.SetString("territoriesPrice9","5200000");
			PlayerPrefs.SetString("territoriesPrice10","48750000");
			PlayerPrefs.SetString("territoriesPrice11","520000000");
			PlayerPrefs.SetString("territoriesPrice12","7800000000");
			PlayerPrefs.SetString("territoriesPrice13","650000000000");
			PlayerPrefs.SetString("territoriesPrice14","22000000000000");
			PlayerPrefs.SetString("territoriesPrice15","96500000000000");
			PlayerPrefs.SetString("territoriesPrice16","1200000000000000");
			PlayerPrefs.SetString("territoriesPrice17","26000000000000000");
			PlayerPrefs.SetString("territoriesPrice18","190000000000000000");
			PlayerPrefs.SetString("territoriesPrice19","590000000000000000");
			PlayerPrefs.SetString("territoriesPrice20","3480000000000000000");
			PlayerPrefs.SetString("territoriesPrice21","9990000000000000000");
			PlayerPrefs.SetString("territoriesPrice22","70000000000000000000");
			PlayerPrefs.SetString("territoriesPrice23","1550000000000000000000");
			PlayerPrefs.SetString("territoriesPrice24","4200000000000000000000");
			PlayerPrefs.SetString("territoriesPrice25","12000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice26","144000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice27","220000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice28","330000000000000000000000");
			
			// The income table pairs index for index with territoriesPrice: index n here belongs
			// to the territory priced at territoriesPrice n. These are plain decimal integers,
			// like the prices, so BigInteger.Parse accepts every entry.
			PlayerPrefs.SetString("territoriesBenifit0","1");
			PlayerPrefs.SetString("territoriesBenifit1","2");
			PlayerPrefs.SetString("territoriesBenifit2","3");
			// Price per unit of income widens with the index. Index 0 pays 1 against a price of
			// 80. Index 3 pays 16 against 8000, which is 500 units of price per unit of income.
			PlayerPrefs.SetString("territoriesBenifit3","16");
			PlayerPrefs.SetString("territoriesBenifit4","50");
			PlayerPrefs.SetString("territoriesBenifit5","200");
			PlayerPrefs.SetString("territoriesBenifit6","833");
			PlayerPrefs.SetString("territoriesBenifit7","3050");
			PlayerPrefs.SetString("territoriesBenifit8","10550");
			PlayerPrefs.SetString("territoriesBenifit9","27770");
			PlayerPrefs.SetString("territoriesBenifit10","72220");
			PlayerPrefs.SetString("territoriesBenifit11","2250000");
			PlayerPrefs.SetString("territoriesBenifit12","9720000");
			PlayerPrefs.SetString("territoriesBenifit13","277770000");
			PlayerPrefs.SetString("territoriesBenifit14","13330000000");
			PlayerPrefs.SetString("territoriesBenifit15","55550000000");
			PlayerPrefs.SetString("territoriesBenifit16","122220000000");
			PlayerPrefs.SetString("territoriesBenifit17","13050000000000");
			PlayerPrefs.SetString("territoriesBenifit18","94400000000000");
			PlayerPrefs.SetString("territoriesBenifit19","237000000000000");
			PlayerPrefs.SetString("territoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString("territoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString("territoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString("territoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString("territoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString("territoriesBenifit25","861000000000000000");
			PlayerPrefs.SetString("territoriesBenifit26","1100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit27","3100000000000000000");
			// Index 28 is the last income entry. It closes the 29-entry table, matching the level
			// loop below that runs i from 0 to 28.
			PlayerPrefs.SetString("territoriesBenifit28","9160000000000000000");
			
			//=================================================================
			
			PlayerPrefs.SetString("reputationPrice0","400");
			// Reputation price table, 29 entries, continuing from index 0 on the line above. From
			// index 2 to index 21 each price is about twenty times the one before: 136000 times 20
			// is 2720000, and times 20 again is 54400000. Indices 22 onward do not follow that
			// ratio; for example, 23 and 24 differ only by a factor of two.
			PlayerPrefs.SetString("reputationPrice1","6280");
			PlayerPrefs.SetString("reputationPrice2","136000");
			PlayerPrefs.SetString("reputationPrice3","2720000");
			PlayerPrefs.SetString("reputationPrice4","54400000");
			PlayerPrefs.SetString("reputationPrice5","1080000000");
			PlayerPrefs.SetString("reputationPrice6","21600000000");
			PlayerPrefs.SetString("reputationPrice7","432000000000");
			PlayerPrefs.SetString("reputationPrice8","8640000000000");
			PlayerPrefs.SetString("reputationPrice9","172800000000000");
			PlayerPrefs.SetString("reputationPrice10","3450000000000000");
			PlayerPrefs.SetString("reputationPrice11","69000000000000000");
			PlayerPrefs.SetString("reputationPrice12","1380000000000000000");
			PlayerPrefs.SetString("reputationPrice13","27600000000000000000");
			PlayerPrefs.SetString("reputationPrice14","552000000000000000000");
			PlayerPrefs.SetString("reputationPrice15","11000000000000000000000");
			PlayerPrefs.SetString("reputationPrice16","220000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17","4400000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18","88000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19","1760000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20","35200000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21","704000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice22","36000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23","40000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice24","80000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25","120000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26","160000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27","900000000000000000000000000000000");
			// Index 28 is 1.8 × 10^34, far beyond any fixed-width integer type. This is why the
			// whole table is kept as text.
			PlayerPrefs.SetString("reputationPrice28","18000000000000000000000000000000000");
			
			// Unlike every other table in this method, reputation benefits are display strings
			// with suffix letters, not plain digits. From index 1 they grow tenfold per step: 10,
			// 100, 1K, 10K and so on. BigInteger.Parse throws FormatException on an entry such as
			// 1K, so any code reading these keys must treat them as text.
			PlayerPrefs.SetString("reputationBenifit0","2");
			PlayerPrefs.SetString("reputationBenifit1","10");
			PlayerPrefs.SetString("reputationBenifit2","100");
			PlayerPrefs.SetString("reputationBenifit3","1K");
			PlayerPrefs.SetString("reputationBenifit4","10K");
			PlayerPrefs.SetString("reputationBenifit5","100K");
			PlayerPrefs.SetString("reputationBenifit6","1M");
			PlayerPrefs.SetString("reputationBenifit7","10M");
			PlayerPrefs.SetString("reputationBenifit8","100M");
			PlayerPrefs.SetString("reputationBenifit9","1B");
			PlayerPrefs.SetString("reputationBenifit10","10B");
			PlayerPrefs.SetString("reputationBenifit11","100B");
			// After B the suffix letters are combined rather than new ones added: KB, MB, BB, then
			// KBB, MBB and BBB. Within each suffix the leading digits still step 1, 10, 100.
			PlayerPrefs.SetString("reputationBenifit12","1KB");
			PlayerPrefs.SetString("reputationBenifit13","10KB");
			PlayerPrefs.SetString("reputationBenifit14","100KB");
			PlayerPrefs.SetString("reputationBenifit15","1MB");
			PlayerPrefs.SetString("reputationBenifit16","10MB");
			PlayerPrefs.SetString("reputationBenifit17","100MB");
			PlayerPrefs.SetString("reputationBenifit18","1BB");
			PlayerPrefs.SetString("reputationBenifit19","10BB");
			PlayerPrefs.SetString("reputationBenifit20","100BB");
			PlayerPrefs.SetString("reputationBenifit21","1KBB");
			PlayerPrefs.SetString("reputationBenifit22","10KBB");
			PlayerPrefs.SetString("reputationBenifit23","100KBB");
			PlayerPrefs.SetString("reputationBenifit24","1MBB");
			PlayerPrefs.SetString("reputationBenifit25","10MBB");
			PlayerPrefs.SetString("reputationBenifit26","100MBB");
			PlayerPrefs.SetString("reputationBenifit27","1BBB");
			PlayerPrefs.SetString("reputationBenifit28","10BBB");
			
			//=================================================================
			
			PlayerPrefs.SetString("operationsPrice0","400");
			
			// The operations price table continues from index 0 on the line above. Growth is
			// irregular: index 9 to 10 jumps 45 times, from 80000000 to 3600000000, while index 14
			// to 15 rises only by half, from 80000000000000 to 120000000000000.
			PlayerPrefs.SetString("operationsPrice1","780");
			
			PlayerPrefs.SetString("operationsPrice2","1200");
			
			PlayerPrefs.SetString("operationsPrice3","6500");
			
			PlayerPrefs.SetString("operationsPrice4","13200");
			
			PlayerPrefs.SetString("operationsPrice5","50000");
			
			PlayerPrefs.SetString("operationsPrice6","400000");
			
			PlayerPrefs.SetString("operationsPrice7","4000000");
			
			PlayerPrefs.SetString("operationsPrice8","15000000");
			
			PlayerPrefs.SetString("operationsPrice9","80000000");
			
			PlayerPrefs.SetString("operationsPrice10","3600000000");
			
			PlayerPrefs.SetString("operationsPrice11","20000000000");
			
			PlayerPrefs.SetString("operationsPrice12","130000000000");
			
			PlayerPrefs.SetString("operationsPrice13","4000000000000");
			
			PlayerPrefs.SetString("operationsPrice14","80000000000000");
			
			PlayerPrefs.SetString("operationsPrice15","120000000000000");
			
			PlayerPrefs.SetString("operationsPrice16","4000000000000000");
			
			PlayerPrefs.SetString("operationsPrice17","9000000000000000");
			
			PlayerPrefs.SetString("operationsPrice18","36400000000000000");
			
			PlayerPrefs.SetString("operationsPrice19","226000000000000000");
			
			PlayerPrefs.SetString("operationsPrice20","4770000000000000000");
			
			PlayerPrefs.SetString("operationsPrice21","555000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice22","600000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice23","888000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice24","7000000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice25","8880000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice26","90000000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice27","266000000000000000000000");
			
			PlayerPrefs.SetString("operationsPrice28","400000000000000000000000");
			
			// Operations income lines up by index with operationsPrice, but it does not always
			// rise. Index 3 pays 6000, less than index 2 at 7000. Index 12, 20000000000, is half
			// of index 11. Indices 14 and 15 are equal. So a higher index does not imply higher
			// income.
			PlayerPrefs.SetString("operationsBenifit0","200");
			
			PlayerPrefs.SetString("operationsBenifit1","1500");
			
			PlayerPrefs.SetString("operationsBenifit2","7000");
			
			PlayerPrefs.SetString("operationsBenifit3","6000");
			
			PlayerPrefs.SetString("operationsBenifit4","28000");
			
			PlayerPrefs.SetString("operationsBenifit5","160000");
			
			PlayerPrefs.SetString("operationsBenifit6","600000");
			
			PlayerPrefs.SetString("operationsBenifit7","1200000");
			
			PlayerPrefs.SetString("operationsBenifit8","3600000");
			
			PlayerPrefs.SetString("operationsBenifit9","56000000");
			
			PlayerPrefs.SetString("operationsBenifit10","1600000000");
			
			PlayerPrefs.SetString("operationsBenifit11","40000000000");
			
			PlayerPrefs.SetString("operationsBenifit12","20000000000");
			
			PlayerPrefs.SetString("operationsBenifit13","2400000000000");
			
			PlayerPrefs.SetString("operationsBenifit14","12000000000000");
			
			PlayerPrefs.SetString("operationsBenifit15","12000000000000");
			
			PlayerPrefs.SetString("operationsBenifit16","670000000000000");
			
			PlayerPrefs.SetString("operationsBenifit17","7300000000000000");
			
			PlayerPrefs.SetString("operationsBenifit18","12000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit19","67000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit20","880000000000000000");
			
			// Index 21 is 250 times index 20 (880000000000000000 to 220000000000000000000), the
			// largest single step in this table. Index 24 later falls below index 23.
			PlayerPrefs.SetString("operationsBenifit21","220000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit22","3000000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit23","8800000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit24","7770000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit25","14000000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit26","200000000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit27","400000000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit28","600000000000000000000000");

			// Resets every Earth purchase level to zero in all three categories. The bound of 29
			// matches the price and income tables, indices 0 to 28. Levels are saved with
			// SetString, and PlayerPrefs keeps per-key types, so GetInt on these keys returns its
			// default instead of the stored text.
			for(var i=0;i<29;++i)
			{
				
				PlayerPrefs.SetString("operationsLevel" + i,"0");
				
				PlayerPrefs.SetString("reputationLevel" + i,"0");
				
				PlayerPrefs.SetString("territoriesLevel" + i,"0");
			}
			
			// Only reputation slot 0 gets its lock flag here. Every other reputationlock index
			// reads as GetInt's default of 0.
			PlayerPrefs.SetInt("reputationlock0",1);
			
			PlayerPrefs.SetString("territorytotal","0");
			
			// The Earth reputation total starts at 1. The Mars total, marstatalreput, is set to 0
			// further down.
			PlayerPrefs.SetString("tatalreput","1");
			
			PlayerPrefs.SetString("gamescore","0");
			
			// In this branch, integer flags such as currentlevel1 and gamelevel use SetInt, while
			// amounts and levels use SetString. Reading a key with the getter of the other type
			// gives that getter's default, not the saved value.
			PlayerPrefs.SetInt("currentlevel1",1);
			
			PlayerPrefs.SetInt("gamelevel",1);
			
			PlayerPrefs.SetString("levelindicate","0");
			
			PlayerPrefs.SetInt("maincurrentlevel1",1);
			
			PlayerPrefs.SetInt("mainonlyonelevel1",1);
			
			// Overwrites what the loop above just wrote for reputationLevel0, raising it from 0 to
			// 1. It must stay after the loop, or the loop would set it back to 0.
			PlayerPrefs.SetString("reputationLevel0","1");
			
			
			//-------FBI Stats----------------------------------
			
			BigInteger fbiride1 = UnityEngine.Random.Range(280,320);
			
			// Five random draws, including the one on the line above, use the integer overload of
			// Random.Range, whose upper bound is exclusive. The results lie in 280–319, 120–129,
			// 990–999, 7500–7999 and 900–999. Each int converts implicitly to BigInteger.
			BigInteger fbiride2 = UnityEngine.Random.Range(120,130);
			
			BigInteger fbiride3 = UnityEngine.Random.Range(990,1000);
			
			BigInteger fbiride4 = UnityEngine.Random.Range(7500,8000);
			
			BigInteger fbiride5 = UnityEngine.Random.Range(900,1000);
			
			// The raw draws are saved first, then read back, scaled and saved again just below.
			// The round trip through PlayerPrefs gives the same number as scaling the locals
			// directly.
			PlayerPrefs.SetString("fbiride1",fbiride1.ToString());
			
			PlayerPrefs.SetString("fbiride2",fbiride2.ToString());
			
			PlayerPrefs.SetString("fbiride3",fbiride3.ToString());
			
			PlayerPrefs.SetString("fbiride4",fbiride4.ToString());
			
			PlayerPrefs.SetString("fbiride5",fbiride5.ToString());
			
			// Each draw is scaled by a fixed power of ten: 10^15, 10^18, 10^21, 10^24 and 10^30
			// for entries 1 to 5. A draw of 300 for entry 1 becomes 3 × 10^17, which still fits a
			// long. A draw of 950 for entry 5 becomes 9.5 × 10^32, which only BigInteger can hold.
			BigInteger tempfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
			
			PlayerPrefs.SetString("fbiride1",tempfbiride1.ToString());
			
			BigInteger tempfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
			
			PlayerPrefs.SetString("fbiride2",tempfbiride2.ToString());
			
			BigInteger tempfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
			
			PlayerPrefs.SetString("fbiride3",tempfbiride3.ToString());
			
			BigInteger tempfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
			
			PlayerPrefs.SetString("fbiride4",tempfbiride4.ToString());
			
			BigInteger tempfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			
			// After this line each fbiride key holds only its scaled value. The unscaled draw has
			// been overwritten and is not stored under any key.
			PlayerPrefs.SetString("fbiride5",tempfbiride5.ToString());

			//=============================================================================

			
			//======================MARS=========================================================
			
			BigInteger marsfbiride1 = UnityEngine.Random.Range(280,320);
			
			BigInteger marsfbiride2 = UnityEngine.Random.Range(120,130);
			
			BigInteger marsfbiride3 = UnityEngine.Random.Range(990,1000);
			
			BigInteger marsfbiride4 = UnityEngine.Random.Range(7500,8000);
			
			BigInteger marsfbiride5 = UnityEngine.Random.Range(900,1000);
			
			PlayerPrefs.SetString("marsfbiride1",fbiride1.ToString());
			
			PlayerPrefs.SetString("marsfbiride2",fbiride2.ToString());
			
			PlayerPrefs.SetString("marsfbiride3",fbiride3.ToString());
			
			PlayerPrefs.SetString("marsfbiride4",fbiride4.ToString());
			
			PlayerPrefs.SetString("marsfbiride5",fbiride5.ToString());
			
			// Applies the same five powers of ten as the Earth block. On a fresh install these
			// Mars values are replaced again later in this same Start call, because the
			// runthirdonce block rolls and scales its own draws into the same keys.
			BigInteger marstempfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride1")) * BigInteger.Parse("1000000000000000");
			
			PlayerPrefs.SetString("marsfbiride1",marstempfbiride1.ToString());
			
			BigInteger marstempfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride2")) * BigInteger.Parse("1000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride2",marstempfbiride2.ToString());
			
			BigInteger marstempfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride3")) * BigInteger.Parse("1000000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride3",marstempfbiride3.ToString());
			
			BigInteger marstempfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride4")) * BigInteger.Parse("1000000000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride4",marstempfbiride4.ToString());
			
			BigInteger marstempfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride5",marstempfbiride5.ToString());
			
			//---------------------------BONG CODE--------------------------
			
			PlayerPrefs.SetInt("totalbongs",0);
			
			// Seven bong slots, indices 0 to 6, each start at price 5, percentage 0 and bar 0. The
			// bar values of slots 1, 2 and 3 choose the bonus suffix on the labels at the end of
			// Start. With every bar at 0, the first launch shows the labels with no bonus text.
			for(var i=0;i<7;++i)
			{
				PlayerPrefs.SetInt("bongPriceValue" + i, 5);
				PlayerPrefs.SetInt("bongPercentageValue" + i, 0);
				PlayerPrefs.SetInt("bongBarValue" + i, 0);
				
			}

			//================================BONG TABLE================================

			PlayerPrefs.SetString("territoriesPriceBong0","80");
			// Bong territory prices, 29 entries starting with the 80 written just above. They
			// carry the same figures as territoriesPrice but are stored under separate keys, so
			// updating one table does not change the other.
			PlayerPrefs.SetString("territoriesPriceBong1","400");
			PlayerPrefs.SetString("territoriesPriceBong2","1600");
			PlayerPrefs.SetString("territoriesPriceBong3","8000");
			PlayerPrefs.SetString("territoriesPriceBong4","39000");
			PlayerPrefs.SetString("territoriesPriceBong5","156000");
			PlayerPrefs.SetString("territoriesPriceBong6","650000");
			PlayerPrefs.SetString("territoriesPriceBong7","1620000");
			PlayerPrefs.SetString("territoriesPriceBong8","3250000");
			PlayerPrefs.SetString("territoriesPriceBong9","5200000");
			PlayerPrefs.SetString("territoriesPriceBong10","48750000");
			PlayerPrefs.SetString("territoriesPriceBong11","520000000");
			PlayerPrefs.SetString("territoriesPriceBong12","7800000000");
			PlayerPrefs.SetString("territoriesPriceBong13","650000000000");
			PlayerPrefs.SetString("territoriesPriceBong14","22000000000000");
			PlayerPrefs.SetString("territoriesPriceBong15","96500000000000");
			PlayerPrefs.SetString("territoriesPriceBong16","1200000000000000");
			PlayerPrefs.SetString("territoriesPriceBong17","26000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong18","190000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong19","590000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong20","3480000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong21","9990000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong22","70000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong23","1550000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong24","4200000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong25","12000000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong26","144000000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong27","220000000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong28","330000000000000000000000");

			//=================================================================
			
			PlayerPrefs.SetString("operationsPriceBong0","400");
			
			// Bong operations prices, 29 entries. Like the territory bong table, they repeat
			// operationsPrice under their own keys.
			PlayerPrefs.SetString("operationsPriceBong1","780");
			
			PlayerPrefs.SetString("operationsPriceBong2","1200");
			
			PlayerPrefs.SetString("operationsPriceBong3","6500");
			
			PlayerPrefs.SetString("operationsPriceBong4","13200");
			
			PlayerPrefs.SetString("operationsPriceBong5","50000");
			
			PlayerPrefs.SetString("operationsPriceBong6","400000");
			
			PlayerPrefs.SetString("operationsPriceBong7","4000000");
			
			PlayerPrefs.SetString("operationsPriceBong8","15000000");
			
			PlayerPrefs.SetString("operationsPriceBong9","80000000");
			
			PlayerPrefs.SetString("operationsPriceBong10","3600000000");
			
			PlayerPrefs.SetString("operationsPriceBong11","20000000000");
			
			PlayerPrefs.SetString("operationsPriceBong12","130000000000");
			
			PlayerPrefs.SetString("operationsPriceBong13","4000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong14","80000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong15","120000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong16","4000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong17","9000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong18","36400000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong19","226000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong20","4770000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong21","555000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong22","600000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong23","888000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong24","7000000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong25","8880000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong26","90000000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong27","266000000000000000000000");
			
			PlayerPrefs.SetString("operationsPriceBong28","400000000000000000000000");
			
			//------------------------------------------------------------------
			
			PlayerPrefs.SetInt("prestigelevel",1);
			
			// Sets the fourth countdown to 3600 and turns it on. The unit and the counting
			// behaviour belong to CountDownTimer4. This is the line that needs cdt4 to be
			// non-null.
			cdt4.counterValue = 3600;
			
			cdt4.activatetimer = true;

			// Copies saved Earth level flags into tempCustBtn flags, and only a value of exactly 1
			// counts. The mapping skips levels: currentlevel2–7 give buttons 0–5, 10–14 give 6–10,
			// 18–22 give 11–15, and 26–30 give 16–20. Levels 8, 9, 15–17 and 23–25 set no button.
			// Flags are only ever set to 1 here, never cleared.
			if(PlayerPrefs.GetInt("currentlevel2") == 1)
			{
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
			// This is where the skip happens. Button 6 comes from currentlevel10, so currentlevel8
			// and currentlevel9 have no button.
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
			// The second gap: button 11 comes from currentlevel18, so levels 15, 16 and 17 are
			// skipped.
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
			// The third gap: button 16 comes from currentlevel26, so levels 23, 24 and 25 are
			// skipped.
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
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			
			
			
			//===========================MARS SIDE==============================================
			
			
			PlayerPrefs.SetString("marsterritoriesPrice0","120");
			// Mars territory prices, 29 entries. Each is about 1.5 times the Earth entry at the
			// same index: 80 becomes 120, 400 becomes 600, and 48750000 becomes 73130000, with
			// 73125000 rounded.
			PlayerPrefs.SetString("marsterritoriesPrice1","600");
			PlayerPrefs.SetString("marsterritoriesPrice2","2400");
			PlayerPrefs.SetString("marsterritoriesPrice3","12000");
			PlayerPrefs.SetString("marsterritoriesPrice4","58500");
			PlayerPrefs.SetString("marsterritoriesPrice5","234000");
			PlayerPrefs.SetString("marsterritoriesPrice6","975000");
			PlayerPrefs.SetString("marsterritoriesPrice7","2430000");
			PlayerPrefs.SetString("marsterritoriesPrice8","4880000");
			PlayerPrefs.SetString("marsterritoriesPrice9","7800000");
			PlayerPrefs.SetString("marsterritoriesPrice10","73130000");
			PlayerPrefs.SetString("marsterritoriesPrice11","780000000");
			PlayerPrefs.SetString("marsterritoriesPrice12","11700000000");
			PlayerPrefs.SetString("marsterritoriesPrice13","975000000000");
			PlayerPrefs.SetString("marsterritoriesPrice14","33000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice15","144750000000000");
			PlayerPrefs.SetString("marsterritoriesPrice16","1800000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice17","39000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice18","285000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice19","885000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice20","5220000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice21","14990000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice22","105000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice23","2330000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice24","6300000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice25","18000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice26","216000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice27","330000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice28","495000000000000000000000");
			
			// Mars territory income is about 1.2 times Earth, kept to whole numbers. 3 gives 3.6,
			// stored as 4. 16 gives 19.2, stored as 19. 833 gives 999.6, stored as 999.
			PlayerPrefs.SetString("marsterritoriesBenifit0","1");
			PlayerPrefs.SetString("marsterritoriesBenifit1","2");
			PlayerPrefs.SetString("marsterritoriesBenifit2","4");
			PlayerPrefs.SetString("marsterritoriesBenifit3","19");
			PlayerPrefs.SetString("marsterritoriesBenifit4","60");
			PlayerPrefs.SetString("marsterritoriesBenifit5","240");
			PlayerPrefs.SetString("marsterritoriesBenifit6","999");
			PlayerPrefs.SetString("marsterritoriesBenifit7","3660");
			PlayerPrefs.SetString("marsterritoriesBenifit8","12660");
			PlayerPrefs.SetString("marsterritoriesBenifit9","33320");
			PlayerPrefs.SetString("marsterritoriesBenifit10","86670");
			PlayerPrefs.SetString("marsterritoriesBenifit11","2700000");
			PlayerPrefs.SetString("marsterritoriesBenifit12","11660000");
			PlayerPrefs.SetString("marsterritoriesBenifit13","333320000");
			PlayerPrefs.SetString("marsterritoriesBenifit14","16000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit15","66660000000");
			PlayerPrefs.SetString("marsterritoriesBenifit16","146660000000");
			PlayerPrefs.SetString("marsterritoriesBenifit17","15660000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit18","113280000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit19","284400000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit20","15360000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit21","25920000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit22","35040000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit23","84840000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit24","220800000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit25","1030000000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit26","1320000000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit27","3720000000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit28","10990000000000000000");
			
			// Mars reputation prices are 1.5 times Earth from index 1 on: 6280 becomes 9420, and
			// 136000 becomes 204000. Index 0 is 300, against Earth's 400.
			PlayerPrefs.SetString("marsreputationPrice0","300");
			PlayerPrefs.SetString("marsreputationPrice1","9420");
			PlayerPrefs.SetString("marsreputationPrice2","204000");
			PlayerPrefs.SetString("marsreputationPrice3","4080000");
			PlayerPrefs.SetString("marsreputationPrice4","81600000");
			PlayerPrefs.SetString("marsreputationPrice5","1620000000");
			PlayerPrefs.SetString("marsreputationPrice6","32400000000");
			PlayerPrefs.SetString("marsreputationPrice7","648000000000");
			PlayerPrefs.SetString("marsreputationPrice8","12960000000000");
			PlayerPrefs.SetString("marsreputationPrice9","259200000000000");
			PlayerPrefs.SetString("marsreputationPrice10","5180000000000000");
			PlayerPrefs.SetString("marsreputationPrice11","103500000000000000");
			PlayerPrefs.SetString("marsreputationPrice12","2070000000000000000");
			PlayerPrefs.SetString("marsreputationPrice13","41400000000000000000");
			PlayerPrefs.SetString("marsreputationPrice14","828000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice15","16500000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice16","330000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice17","6600000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice18","132000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice19","2640000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice20","52800000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice21","1060000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice22","54000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice23","60000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice24","120000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice25","180000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice26","240000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice27","1350000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice28","27000000000000000000000000000000000");
			
			// Mars reputation benefits are display strings, like Earth's, and cannot be parsed as
			// integers. From index 1 they are 1.2 times Earth (10 becomes 12). Index 0 is 1,
			// against Earth's 2. Index 3 is written 1.20K, while the later one-decimal entries use
			// forms such as 1.2M.
			PlayerPrefs.SetString("marsreputationBenifit0","1");
			PlayerPrefs.SetString("marsreputationBenifit1","12");
			PlayerPrefs.SetString("marsreputationBenifit2","120");
			PlayerPrefs.SetString("marsreputationBenifit3","1.20K");
			PlayerPrefs.SetString("marsreputationBenifit4","12K");
			PlayerPrefs.SetString("marsreputationBenifit5","120K");
			PlayerPrefs.SetString("marsreputationBenifit6","1.2M");
			PlayerPrefs.SetString("marsreputationBenifit7","12M");
			PlayerPrefs.SetString("marsreputationBenifit8","120M");
			PlayerPrefs.SetString("marsreputationBenifit9","1.2B");
			PlayerPrefs.SetString("marsreputationBenifit10","12B");
			PlayerPrefs.SetString("marsreputationBenifit11","120B");
			PlayerPrefs.SetString("marsreputationBenifit12","1.2KB");
			PlayerPrefs.SetString("marsreputationBenifit13","12KB");
			PlayerPrefs.SetString("marsreputationBenifit14","120KB");
			PlayerPrefs.SetString("marsreputationBenifit15","1.2MB");
			PlayerPrefs.SetString("marsreputationBenifit16","12MB");
			PlayerPrefs.SetString("marsreputationBenifit17","120MB");
			PlayerPrefs.SetString("marsreputationBenifit18","1.2BB");
			PlayerPrefs.SetString("marsreputationBenifit19","12BB");
			PlayerPrefs.SetString("marsreputationBenifit20","120BB");
			PlayerPrefs.SetString("marsreputationBenifit21","1.2KBB");
			PlayerPrefs.SetString("marsreputationBenifit22","12KBB");
			PlayerPrefs.SetString("marsreputationBenifit23","120KBB");
			PlayerPrefs.SetString("marsreputationBenifit24","1.2MBB");
			PlayerPrefs.SetString("marsreputationBenifit25","12MBB");
			PlayerPrefs.SetString("marsreputationBenifit26","120MBB");
			PlayerPrefs.SetString("marsreputationBenifit27","1.2BBB");
			PlayerPrefs.SetString("marsreputationBenifit28","12BBB");
			
			// Mars operations prices are exactly 1.5 times Earth at each index shown, for example
			// 400 to 600 and 780 to 1170. Large entries are rounded, such as 888 × 10^18 becoming
			// 1.33 × 10^21.
			PlayerPrefs.SetString("marsoperationsPrice0","600");
			
			PlayerPrefs.SetString("marsoperationsPrice1","1170");
			
			PlayerPrefs.SetString("marsoperationsPrice2","1800");
			
			PlayerPrefs.SetString("marsoperationsPrice3","9750");
			
			PlayerPrefs.SetString("marsoperationsPrice4","19800");
			
			PlayerPrefs.SetString("marsoperationsPrice5","75000");
			
			PlayerPrefs.SetString("marsoperationsPrice6","600000");
			
			PlayerPrefs.SetString("marsoperationsPrice7","6000000");
			
			PlayerPrefs.SetString("marsoperationsPrice8","22500000");
			
			PlayerPrefs.SetString("marsoperationsPrice9","120000000");
			
			PlayerPrefs.SetString("marsoperationsPrice10","5400000000");
			
			PlayerPrefs.SetString("marsoperationsPrice11","30000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice12","195000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice13","6000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice14","120000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice15","180000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice16","6000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice17","13500000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice18","54600000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice19","339000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice20","7160000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice21","832500000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice22","900000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice23","1330000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice24","10500000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice25","13320000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice26","135000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice27","399000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice28","600000000000000000000000");
			
			// Mars operations income is 1.2 times Earth: 200 becomes 240, and 1500 becomes 1800.
			// The Earth table's dips carry over: index 3 (7200) is below index 2 (8400), index 12
			// is below index 11, and index 24 is below index 23.
			PlayerPrefs.SetString("marsoperationsBenifit0","240");
			
			PlayerPrefs.SetString("marsoperationsBenifit1","1800");
			
			PlayerPrefs.SetString("marsoperationsBenifit2","8400");
			
			PlayerPrefs.SetString("marsoperationsBenifit3","7200");
			
			PlayerPrefs.SetString("marsoperationsBenifit4","33600");
			
			PlayerPrefs.SetString("marsoperationsBenifit5","192000");
			
			PlayerPrefs.SetString("marsoperationsBenifit6","720000");
			
			PlayerPrefs.SetString("marsoperationsBenifit7","1440000");
			
			PlayerPrefs.SetString("marsoperationsBenifit8","4320000");
			
			PlayerPrefs.SetString("marsoperationsBenifit9","67200000");
			
			PlayerPrefs.SetString("marsoperationsBenifit10","1920000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit11","48000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit12","24000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit13","2880000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit14","14400000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit15","14400000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit16","804000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit17","8760000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit18","14400000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit19","80400000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit20","1060000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit21","264000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit22","3600000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit23","10560000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit24","9320000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit25","16800000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit26","240000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit27","480000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit28","720000000000000000000000");

			// Zeroes every Mars level for indices 0 to 28. Unlike Earth, no Mars reputation level
			// is raised to 1 afterwards, so every Mars slot starts at 0.
			for(var i=0;i<29;++i)
			{
				PlayerPrefs.SetString("marsoperationsLevel" + i,"0");
				
				PlayerPrefs.SetString("marsreputationLevel" + i,"0");
				
				PlayerPrefs.SetString("marsterritoriesLevel" + i,"0");
			}
			
			PlayerPrefs.SetInt("marsreputationlock0",1);
			
			PlayerPrefs.SetString("marsterritorytotal","0");
			
			// The Mars reputation total starts at 0, where Earth's started at 1.
			PlayerPrefs.SetString("marstatalreput","0");
			
			PlayerPrefs.SetString("marsgamescore","0");
			
			PlayerPrefs.SetInt("marscurrentlevel1",1);
			
			PlayerPrefs.SetInt("marsgamelevel",1);
			
			PlayerPrefs.SetString("marslevelindicate","0");
			
			PlayerPrefs.SetInt("marsmaincurrentlevel1",1);
			
			PlayerPrefs.SetInt("marsmainonlyonelevel1",1);
			
			//-------MARS BONG CODE--------------------------------

			PlayerPrefs.SetInt("marstotalbongs",0);
			
			// Mars has seven bong slots, like Earth, each starting at price 5 with empty bars.
			// That is why the Mars labels at the end of Start show no bonus suffix on the first
			// launch.
			for(var i=0;i<7;++i)
			{
				PlayerPrefs.SetInt("marsbongPriceValue" + i, 5);
				PlayerPrefs.SetInt("marsbongPercentageValue" + i, 0);
				PlayerPrefs.SetInt("marsbongBarValue" + i, 0);

			}
			
			//================================BONG TABLE================================

			
			PlayerPrefs.SetString("marsterritoriesPriceBong0","80");
			// Mars bong territory prices, 29 entries starting with the 80 written just above,
			// under mars-prefixed keys of their own.
			PlayerPrefs.SetString("marsterritoriesPriceBong1","400");
			PlayerPrefs.SetString("marsterritoriesPriceBong2","1600");
			PlayerPrefs.SetString("marsterritoriesPriceBong3","8000");
			PlayerPrefs.SetString("marsterritoriesPriceBong4","39000");
			PlayerPrefs.SetString("marsterritoriesPriceBong5","156000");
			PlayerPrefs.SetString("marsterritoriesPriceBong6","650000");
			PlayerPrefs.SetString("marsterritoriesPriceBong7","1620000");
			PlayerPrefs.SetString("marsterritoriesPriceBong8","3250000");
			PlayerPrefs.SetString("marsterritoriesPriceBong9","5200000");
			PlayerPrefs.SetString("marsterritoriesPriceBong10","48750000");
			PlayerPrefs.SetString("marsterritoriesPriceBong11","520000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong12","7800000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong13","650000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong14","22000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong15","96500000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong16","1200000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong17","26000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong18","190000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong19","590000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong20","3480000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong21","9990000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong22","70000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong23","1550000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong24","4200000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong25","12000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong26","144000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong27","220000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong28","330000000000000000000000");

			//=================================================================
			
			PlayerPrefs.SetString("marsoperationsPriceBong0","400");
			
			// Mars bong operations prices, 29 entries from 400 upward, stored separately from
			// marsoperationsPrice.
			PlayerPrefs.SetString("marsoperationsPriceBong1","780");
			
			PlayerPrefs.SetString("marsoperationsPriceBong2","1200");
			
			PlayerPrefs.SetString("marsoperationsPriceBong3","6500");
			
			PlayerPrefs.SetString("marsoperationsPriceBong4","13200");
			
			PlayerPrefs.SetString("marsoperationsPriceBong5","50000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong6","400000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong7","4000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong8","15000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong9","80000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong10","3600000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong11","20000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong12","130000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong13","4000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong14","80000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong15","120000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong16","4000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong17","9000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong18","36400000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong19","226000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong20","4770000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong21","555000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong22","600000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong23","888000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong24","7000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong25","8880000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong26","90000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong27","266000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong28","400000000000000000000000");
			
			//------------------------------------------------------------------
			
			PlayerPrefs.SetInt("marsprestigelevel",1);

			// Unlike the Earth mapping, the Mars mapping has no gaps. For i from 0 to 28 it checks
			// marscurrentlevel(i+2), so marscurrentlevel2 sets marstempCustBtn0 and
			// marscurrentlevel30 sets marstempCustBtn28. Only keys already holding 1 set a flag.
			for(var i=0;i<29;++i)
			{
				if(PlayerPrefs.GetInt("marscurrentlevel" + (i+2)) == 1)
				{
					PlayerPrefs.SetInt("marstempCustBtn" + i,1);
				}
			}
			
			// Writes "0" to the level 28 unlock key in each of the three categories. The
			// runthirdonce block writes the same three keys again.
			PlayerPrefs.SetString("UnlockreputationLevel28","0");
			
			PlayerPrefs.SetString("UnlockterritoriesLevel28","0");
			
			PlayerPrefs.SetString("UnlockoperationsLevel28","0");
			
			//==============================================EXCHANGE CODE===========

			PlayerPrefs.SetString("ExchangeLevel","0");

			// The exchange price is 10^36 and the benefit is 10^27, both stored as digit strings
			// for the same range reason as the tables. ExchangeConvertvalue is display text.
			// ExchangeConvertvalueLong holds 5 × 10^28 in plain digits.
			PlayerPrefs.SetString("ExchangePrice","1000000000000000000000000000000000000");

			PlayerPrefs.SetString("ExchangeBenfit","1000000000000000000000000000");

			PlayerPrefs.SetString("ExchangeConvertvalue","$50BBB = M1");

			PlayerPrefs.SetString("ExchangeConvertvalueLong","50000000000000000000000000000");


			//==============================================================================


			PlayerPrefs.SetInt("viewforthenewuser",1);

			// runsecondonce is set here as well as runonlyonce, so a first run never enters the
			// second-run block below, which would repeat the countdown and button work just done.
			// runonlyonce is written last, so it is reached only after every write above has gone
			// through without throwing.
			PlayerPrefs.SetInt("runsecondonce",1);
			
			PlayerPrefs.SetInt("runonlyonce",1);
		}
		// Second gate, for installs that already set runonlyonce but still have runsecondonce at
		// 0. They get the hour countdown and the Earth button mapping without any table being
		// reset. On a first run this condition is true too, but runsecondonce was just set to 1,
		// so the inner block is skipped.
		if(PlayerPrefs.GetInt ("runonlyonce") == 1)
		{
		// GetInt returns 0 when runsecondonce was never saved, so this branch runs exactly once on
		// installs that predate the flag.
		if (PlayerPrefs.GetInt ("runsecondonce") == 0) {
			// The same 3600 countdown as in the first-run branch, with the same requirement that
			// cdt4 is not null.
			cdt4.counterValue = 3600;
			cdt4.activatetimer = true;
			// The same level-to-button mapping as the first-run branch, with the same gaps at
			// levels 8–9, 15–17 and 23–25. The two copies must be changed together to stay in
			// step.
			if(PlayerPrefs.GetInt("currentlevel2") == 1)
			{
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
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}

            // Marks this block done, so it runs at most once per install.
            PlayerPrefs.SetInt("runsecondonce", 1);


        }
    }
		// Third gate, checked last so it sees any flags the earlier blocks have just set. It needs
		// runonlyonce and runsecondonce at 1 and runthirdonce still at its default of 0. On a
		// first run it fires right after the first-run branch in the same Start. On an install
		// already past the first two gates, it fires once on the next launch. It resets the whole
		// Mars side.
		if(PlayerPrefs.GetInt ("runonlyonce") == 1 && PlayerPrefs.GetInt ("runsecondonce") == 1 && PlayerPrefs.GetInt ("runthirdonce") == 0) {

			// These Mars tables repeat the first-run values exactly. On a first run they overwrite
			// identical data; on an older install they replace whatever Mars figures were saved
			// before.
			PlayerPrefs.SetString("marsterritoriesPrice0","120");
			PlayerPrefs.SetString("marsterritoriesPrice1","600");
			PlayerPrefs.SetString("marsterritoriesPrice2","2400");
			PlayerPrefs.SetString("marsterritoriesPrice3","12000");
			PlayerPrefs.SetString("marsterritoriesPrice4","58500");
			PlayerPrefs.SetString("marsterritoriesPrice5","234000");
			PlayerPrefs.SetString("marsterritoriesPrice6","975000");
			PlayerPrefs.SetString("marsterritoriesPrice7","2430000");
			PlayerPrefs.SetString("marsterritoriesPrice8","4880000");
			PlayerPrefs.SetString("marsterritoriesPrice9","7800000");
			PlayerPrefs.SetString("marsterritoriesPrice10","73130000");
			PlayerPrefs.SetString("marsterritoriesPrice11","780000000");
			PlayerPrefs.SetString("marsterritoriesPrice12","11700000000");
			PlayerPrefs.SetString("marsterritoriesPrice13","975000000000");
			PlayerPrefs.SetString("marsterritoriesPrice14","33000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice15","144750000000000");
			PlayerPrefs.SetString("marsterritoriesPrice16","1800000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice17","39000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice18","285000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice19","885000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice20","5220000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice21","14990000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice22","105000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice23","2330000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice24","6300000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice25","18000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice26","216000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice27","330000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPrice28","495000000000000000000000");
			
			// Mars territory income, the same 1.2 times Earth figures as in the first-run branch.
			PlayerPrefs.SetString("marsterritoriesBenifit0","1");
			PlayerPrefs.SetString("marsterritoriesBenifit1","2");
			PlayerPrefs.SetString("marsterritoriesBenifit2","4");
			PlayerPrefs.SetString("marsterritoriesBenifit3","19");
			PlayerPrefs.SetString("marsterritoriesBenifit4","60");
			PlayerPrefs.SetString("marsterritoriesBenifit5","240");
			PlayerPrefs.SetString("marsterritoriesBenifit6","999");
			PlayerPrefs.SetString("marsterritoriesBenifit7","3660");
			PlayerPrefs.SetString("marsterritoriesBenifit8","12660");
			PlayerPrefs.SetString("marsterritoriesBenifit9","33320");
			PlayerPrefs.SetString("marsterritoriesBenifit10","86670");
			PlayerPrefs.SetString("marsterritoriesBenifit11","2700000");
			PlayerPrefs.SetString("marsterritoriesBenifit12","11660000");
			PlayerPrefs.SetString("marsterritoriesBenifit13","333320000");
			PlayerPrefs.SetString("marsterritoriesBenifit14","16000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit15","66660000000");
			PlayerPrefs.SetString("marsterritoriesBenifit16","146660000000");
			PlayerPrefs.SetString("marsterritoriesBenifit17","15660000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit18","113280000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit19","284400000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit20","15360000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit21","25920000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit22","35040000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit23","84840000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit24","220800000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit25","1030000000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit26","1320000000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit27","3720000000000000000");
			PlayerPrefs.SetString("marsterritoriesBenifit28","10990000000000000000");
			
			// Mars reputation prices, identical to the first-run copy, including 300 at index 0.
			PlayerPrefs.SetString("marsreputationPrice0","300");
			PlayerPrefs.SetString("marsreputationPrice1","9420");
			PlayerPrefs.SetString("marsreputationPrice2","204000");
			PlayerPrefs.SetString("marsreputationPrice3","4080000");
			PlayerPrefs.SetString("marsreputationPrice4","81600000");
			PlayerPrefs.SetString("marsreputationPrice5","1620000000");
			PlayerPrefs.SetString("marsreputationPrice6","32400000000");
			PlayerPrefs.SetString("marsreputationPrice7","648000000000");
			PlayerPrefs.SetString("marsreputationPrice8","12960000000000");
			PlayerPrefs.SetString("marsreputationPrice9","259200000000000");
			PlayerPrefs.SetString("marsreputationPrice10","5180000000000000");
			PlayerPrefs.SetString("marsreputationPrice11","103500000000000000");
			PlayerPrefs.SetString("marsreputationPrice12","2070000000000000000");
			PlayerPrefs.SetString("marsreputationPrice13","41400000000000000000");
			PlayerPrefs.SetString("marsreputationPrice14","828000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice15","16500000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice16","330000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice17","6600000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice18","132000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice19","2640000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice20","52800000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice21","1060000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice22","54000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice23","60000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice24","120000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice25","180000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice26","240000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice27","1350000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice28","27000000000000000000000000000000000");
			
			// Mars reputation benefit strings, identical to the first-run copy and likewise not
			// parseable as integers.
			PlayerPrefs.SetString("marsreputationBenifit0","1");
			PlayerPrefs.SetString("marsreputationBenifit1","12");
			PlayerPrefs.SetString("marsreputationBenifit2","120");
			PlayerPrefs.SetString("marsreputationBenifit3","1.20K");
			PlayerPrefs.SetString("marsreputationBenifit4","12K");
			PlayerPrefs.SetString("marsreputationBenifit5","120K");
			PlayerPrefs.SetString("marsreputationBenifit6","1.2M");
			PlayerPrefs.SetString("marsreputationBenifit7","12M");
			PlayerPrefs.SetString("marsreputationBenifit8","120M");
			PlayerPrefs.SetString("marsreputationBenifit9","1.2B");
			PlayerPrefs.SetString("marsreputationBenifit10","12B");
			PlayerPrefs.SetString("marsreputationBenifit11","120B");
			PlayerPrefs.SetString("marsreputationBenifit12","1.2KB");
			PlayerPrefs.SetString("marsreputationBenifit13","12KB");
			PlayerPrefs.SetString("marsreputationBenifit14","120KB");
			PlayerPrefs.SetString("marsreputationBenifit15","1.2MB");
			PlayerPrefs.SetString("marsreputationBenifit16","12MB");
			PlayerPrefs.SetString("marsreputationBenifit17","120MB");
			PlayerPrefs.SetString("marsreputationBenifit18","1.2BB");
			PlayerPrefs.SetString("marsreputationBenifit19","12BB");
			PlayerPrefs.SetString("marsreputationBenifit20","120BB");
			PlayerPrefs.SetString("marsreputationBenifit21","1.2KBB");
			PlayerPrefs.SetString("marsreputationBenifit22","12KBB");
			PlayerPrefs.SetString("marsreputationBenifit23","120KBB");
			PlayerPrefs.SetString("marsreputationBenifit24","1.2MBB");
			PlayerPrefs.SetString("marsreputationBenifit25","12MBB");
			PlayerPrefs.SetString("marsreputationBenifit26","120MBB");
			PlayerPrefs.SetString("marsreputationBenifit27","1.2BBB");
			PlayerPrefs.SetString("marsreputationBenifit28","12BBB");
			
			// Mars operations prices, 1.5 times Earth, identical to the first-run copy.
			PlayerPrefs.SetString("marsoperationsPrice0","600");
			
			PlayerPrefs.SetString("marsoperationsPrice1","1170");
			
			PlayerPrefs.SetString("marsoperationsPrice2","1800");
			
			PlayerPrefs.SetString("marsoperationsPrice3","9750");
			
			PlayerPrefs.SetString("marsoperationsPrice4","19800");
			
			PlayerPrefs.SetString("marsoperationsPrice5","75000");
			
			PlayerPrefs.SetString("marsoperationsPrice6","600000");
			
			PlayerPrefs.SetString("marsoperationsPrice7","6000000");
			
			PlayerPrefs.SetString("marsoperationsPrice8","22500000");
			
			PlayerPrefs.SetString("marsoperationsPrice9","120000000");
			
			PlayerPrefs.SetString("marsoperationsPrice10","5400000000");
			
			PlayerPrefs.SetString("marsoperationsPrice11","30000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice12","195000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice13","6000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice14","120000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice15","180000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice16","6000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice17","13500000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice18","54600000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice19","339000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice20","7160000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice21","832500000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice22","900000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice23","1330000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice24","10500000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice25","13320000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice26","135000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice27","399000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPrice28","600000000000000000000000");
			
			// Mars operations income, 1.2 times Earth, identical to the first-run copy.
			PlayerPrefs.SetString("marsoperationsBenifit0","240");
			
			PlayerPrefs.SetString("marsoperationsBenifit1","1800");
			
			PlayerPrefs.SetString("marsoperationsBenifit2","8400");
			
			PlayerPrefs.SetString("marsoperationsBenifit3","7200");
			
			PlayerPrefs.SetString("marsoperationsBenifit4","33600");
			
			PlayerPrefs.SetString("marsoperationsBenifit5","192000");
			
			PlayerPrefs.SetString("marsoperationsBenifit6","720000");
			
			PlayerPrefs.SetString("marsoperationsBenifit7","1440000");
			
			PlayerPrefs.SetString("marsoperationsBenifit8","4320000");
			
			PlayerPrefs.SetString("marsoperationsBenifit9","67200000");
			
			PlayerPrefs.SetString("marsoperationsBenifit10","1920000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit11","48000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit12","24000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit13","2880000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit14","14400000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit15","14400000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit16","804000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit17","8760000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit18","14400000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit19","80400000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit20","1060000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit21","264000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit22","3600000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit23","10560000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit24","9320000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit25","16800000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit26","240000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit27","480000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsBenifit28","720000000000000000000000");

			// Zeroes all 29 Mars levels in each category. An install reaching this block for the
			// first time loses its saved Mars levels, totals and score.
			for(var i=0;i<29;++i)
			{
				PlayerPrefs.SetString("marsoperationsLevel" + i,"0");
				
				PlayerPrefs.SetString("marsreputationLevel" + i,"0");
				
				PlayerPrefs.SetString("marsterritoriesLevel" + i,"0");
			}
			
			// Resets the Mars counters and flags to the same starting values as the first-run
			// branch: reputation lock 0 open, totals and score 0, level 1.
			PlayerPrefs.SetInt("marsreputationlock0",1);
			
			PlayerPrefs.SetString("marsterritorytotal","0");
			
			PlayerPrefs.SetString("marstatalreput","0");
			
			PlayerPrefs.SetString("marsgamescore","0");
			
			PlayerPrefs.SetInt("marscurrentlevel1",1);
			
			PlayerPrefs.SetInt("marsgamelevel",1);
			
			PlayerPrefs.SetString("marslevelindicate","0");
			
			PlayerPrefs.SetInt("marsmaincurrentlevel1",1);
			
			PlayerPrefs.SetInt("marsmainonlyonelevel1",1);

			//-------MARS BONG CODE--------------------------------
			
			PlayerPrefs.SetInt("marstotalbongs",0);
			
			// Mars bongs reset to price 5 with empty bars, as in the first-run branch. The
			// marsbongBarValue keys read at the end of Start therefore show no suffix after this
			// block.
			for(var i=0;i<7;++i)
			{
				PlayerPrefs.SetInt("marsbongPriceValue" + i, 5);
				PlayerPrefs.SetInt("marsbongPercentageValue" + i, 0);
				PlayerPrefs.SetInt("marsbongBarValue" + i, 0);
				
			}
			
			//================================BONG TABLE================================
			
			
			PlayerPrefs.SetString("marsterritoriesPriceBong0","80");
			// The Mars bong territory table is rewritten with the same figures as in the first-run
			// branch.
			PlayerPrefs.SetString("marsterritoriesPriceBong1","400");
			PlayerPrefs.SetString("marsterritoriesPriceBong2","1600");
			PlayerPrefs.SetString("marsterritoriesPriceBong3","8000");
			PlayerPrefs.SetString("marsterritoriesPriceBong4","39000");
			PlayerPrefs.SetString("marsterritoriesPriceBong5","156000");
			PlayerPrefs.SetString("marsterritoriesPriceBong6","650000");
			PlayerPrefs.SetString("marsterritoriesPriceBong7","1620000");
			PlayerPrefs.SetString("marsterritoriesPriceBong8","3250000");
			PlayerPrefs.SetString("marsterritoriesPriceBong9","5200000");
			PlayerPrefs.SetString("marsterritoriesPriceBong10","48750000");
			PlayerPrefs.SetString("marsterritoriesPriceBong11","520000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong12","7800000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong13","650000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong14","22000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong15","96500000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong16","1200000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong17","26000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong18","190000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong19","590000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong20","3480000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong21","9990000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong22","70000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong23","1550000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong24","4200000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong25","12000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong26","144000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong27","220000000000000000000000");
			PlayerPrefs.SetString("marsterritoriesPriceBong28","330000000000000000000000");
			
			//=================================================================
			
			PlayerPrefs.SetString("marsoperationsPriceBong0","400");
			
			// The Mars bong operations table is rewritten with the same figures as in the
			// first-run branch.
			PlayerPrefs.SetString("marsoperationsPriceBong1","780");
			
			PlayerPrefs.SetString("marsoperationsPriceBong2","1200");
			
			PlayerPrefs.SetString("marsoperationsPriceBong3","6500");
			
			PlayerPrefs.SetString("marsoperationsPriceBong4","13200");
			
			PlayerPrefs.SetString("marsoperationsPriceBong5","50000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong6","400000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong7","4000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong8","15000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong9","80000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong10","3600000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong11","20000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong12","130000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong13","4000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong14","80000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong15","120000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong16","4000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong17","9000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong18","36400000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong19","226000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong20","4770000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong21","555000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong22","600000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong23","888000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong24","7000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong25","8880000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong26","90000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong27","266000000000000000000000");
			
			PlayerPrefs.SetString("marsoperationsPriceBong28","400000000000000000000000");
			
			//------------------------------------------------------------------

			PlayerPrefs.SetInt("marsprestigelevel",1);

			// The same gap-free Mars mapping as the first-run loop, written out one condition at a
			// time: marscurrentlevel2–30 onto marstempCustBtn0–28. This block writes only
			// marscurrentlevel1, so any higher marscurrentlevel key that still holds 1 from
			// earlier play sets its button.
			if(PlayerPrefs.GetInt("marscurrentlevel2") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn0",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel3") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn1",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel4") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn2",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel5") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn3",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel6") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn4",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel7") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn5",1);
			}
			// Unlike the Earth list, levels 8 and 9 are included here and map to buttons 6 and 7.
			if(PlayerPrefs.GetInt("marscurrentlevel8") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn6",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel9") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn7",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel10") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn8",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel11") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn9",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel12") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn10",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel13") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn11",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel14") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn12",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel15") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn13",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel16") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn14",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel17") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn15",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel18") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn16",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel19") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn17",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel20") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn18",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel21") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn19",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel22") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn20",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel23") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn21",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel24") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn22",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel25") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn23",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel26") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn24",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel27") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn25",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel28") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn26",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel29") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn27",1);
			}
			if(PlayerPrefs.GetInt("marscurrentlevel30") == 1)
			{
				PlayerPrefs.SetInt("marstempCustBtn28",1);
			}

			//-------MARSFBI Stats----------------------------------
			
			BigInteger marsfbiride1x = UnityEngine.Random.Range(280,320);
			
			// New Mars draws with the same ranges as Earth, the upper bounds again exclusive:
			// 280–319, 120–129, 990–999, 7500–7999 and 900–999, starting with the draw on the line
			// above.
			BigInteger marsfbiride2x = UnityEngine.Random.Range(120,130);
			
			BigInteger marsfbiride3x = UnityEngine.Random.Range(990,1000);
			
			BigInteger marsfbiride4x = UnityEngine.Random.Range(7500,8000);
			
			BigInteger marsfbiride5x = UnityEngine.Random.Range(900,1000);
			
			// As in the earlier blocks, the raw draw is saved, then read back and scaled below, so
			// each key ends up holding only the scaled value.
			PlayerPrefs.SetString("marsfbiride1",marsfbiride1x.ToString());
			
			PlayerPrefs.SetString("marsfbiride2",marsfbiride2x.ToString());
			
			PlayerPrefs.SetString("marsfbiride3",marsfbiride3x.ToString());
			
			PlayerPrefs.SetString("marsfbiride4",marsfbiride4x.ToString());
			
			PlayerPrefs.SetString("marsfbiride5",marsfbiride5x.ToString());
			
			// Scaled by the same five powers of ten. A draw of 125 for entry 2 becomes 125 × 10^18
			// = 1.25 × 10^20. On a first run these are the marsfbiride values that remain,
			// replacing the ones written in the first-run branch.
			BigInteger marstempfbiride1x = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride1")) * BigInteger.Parse("1000000000000000");
			
			PlayerPrefs.SetString("marsfbiride1",marstempfbiride1x.ToString());
			
			BigInteger marstempfbiride2x = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride2")) * BigInteger.Parse("1000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride2",marstempfbiride2x.ToString());
			
			BigInteger marstempfbiride3x = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride3")) * BigInteger.Parse("1000000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride3",marstempfbiride3x.ToString());
			
			BigInteger marstempfbiride4x = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride4")) * BigInteger.Parse("1000000000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride4",marstempfbiride4x.ToString());
			
			BigInteger marstempfbiride5x = BigInteger.Parse(PlayerPrefs.GetString("marsfbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			
			PlayerPrefs.SetString("marsfbiride5",marstempfbiride5x.ToString());
			
			
			//=========HIDE LAST MARS LEVEL================================
			
			PlayerPrefs.SetString("UnlockreputationLevel28","0");
			
			// Repeats the level 28 unlock reset from the first-run branch, using the same keys.
			PlayerPrefs.SetString("UnlockterritoriesLevel28","0");
			
			PlayerPrefs.SetString("UnlockoperationsLevel28","0");


			//==============================================EXCHANGE CODE===========
			
			PlayerPrefs.SetString("ExchangeLevel","0");
			
			// Repeats the exchange defaults, so an older install entering this block also has
			// ExchangeLevel set back to 0 along with its price and benefit.
			PlayerPrefs.SetString("ExchangePrice","1000000000000000000000000000000000000");
			
			PlayerPrefs.SetString("ExchangeBenfit","1000000000000000000000000000");
			
			PlayerPrefs.SetString("ExchangeConvertvalue","$50BBB = M1");
			
			PlayerPrefs.SetString("ExchangeConvertvalueLong","50000000000000000000000000000");
			
			
			//==============================================================================
			PlayerPrefs.SetInt("runthirdonce",1);

		}

		// Called only after all three gates, so any keys these methods read already hold their
		// defaults.
		earthPropObjects();
		
		marsPropObjects();
		
		// Shows the saved Earth score as is, after a dollar sign; unlike the labels below, it does
		// not pass through Calculations.
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
		
		// gamelevel is an int key, so it is read with GetInt. After the first-run branch it is 1.
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
		
		// bongBarValue3 chooses the suffix on the territory rate label: 1, 2, 3 and 4 give +5%,
		// +10%, +15% and +20%, five percent per bar step. Any other value, including 0 or anything
		// above 4, falls to the plain label. Only the text changes here; no amount is multiplied.
		if(PlayerPrefs.GetInt("bongBarValue3") == 4)
		{
			// The raw territorytotal string goes to Calculations, and its result is joined with
			// the suffix. For example, with bongBarValue3 at 4 the label ends in " / Sec + 20%".
			territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 20%";
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue3") == 3)
		{
			territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 15%";
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue3") == 2)
		{
			territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 10%";
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue3") == 1)
		{
			territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec + 5%";
			
		}
		else
		{
			// The fallback for any bar value outside 1 to 4.
			territoryLabel.text = Calculations(PlayerPrefs.GetString("territorytotal")) + " / Sec";
			
		}
		
		
		//----------------------------------------------------------
		if(PlayerPrefs.GetInt("bongBarValue1") == 4)
		{
			// bongBarValue1 picks the suffix for the capacity label, which shows earnedvalue over
			// totalcapacity, each passed through Calculations. The same 1–4 to 5–20 percent
			// mapping applies. Neither key is written anywhere in this method.
			farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % "; 
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue1") == 3)
		{
			farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % "; 
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue1") == 2)
		{
			farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % "; 
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue1") == 1)
		{
			farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % "; 
			
		}
		else
		{
			// With no bonus level set, the capacity label ends after the second value, with no
			// percentage.
			farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")); 
			
		}
		
		
		
		//---------------------------------------------------------------
		if(PlayerPrefs.GetInt("bongBarValue2") == 4)
		{
			// bongBarValue2 drives the hourly label. Here the bonus goes on a second line after
			// the newline; the territory and capacity labels keep it on the same line.
			farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 20 %";
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
		{
			farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 15 %";
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
		{
			farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 10 %";
			
		}
		else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
		{
			farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr" + "\n" + "+ 5 %";
			
		}
		else
		{
			// The plain hourly label, used for any bongBarValue2 outside 1 to 4.
			farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr";
			
		}
		
		
		//================================MARS STUFF===================================
		
		
		
		marsgameScoreLabel.text = "M " + PlayerPrefs.GetString("marsgamescore");
		
		// The Mars labels mirror Earth's, with an M prefix instead of the dollar sign and the
		// mars-prefixed keys. As on Earth, the score above is shown without Calculations.
		marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
		
		
		
		// marsbongBarValue3 uses the same mapping as Earth. For example, 3 gives " / Sec + 15%",
		// and anything outside 1 to 4 gives the plain text.
		if(PlayerPrefs.GetInt("marsbongBarValue3") == 4)
		{
			marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 20%";
			
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue3") == 3)
		{
			marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 15%";
			
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue3") == 2)
		{
			marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 10%";
			
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue3") == 1)
		{
			marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec + 5%";
			
		}
		else
		{
			marsterritoryLabel.text = Calculations(PlayerPrefs.GetString("marsterritorytotal")) + " / Sec";
			
		}
		
		
		//----------------------------------------------------------
		if(PlayerPrefs.GetInt("marsbongBarValue1") == 4)
		{
			// The Mars capacity label follows Earth's bongBarValue1 pattern, reading
			// marsearnedvalue and marstotalcapacity, which are not written in this method.
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 20 % "; 
			
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue1") == 3)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 15 % "; 
			
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue1") == 2)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 10 % "; 
			
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue1") == 1)
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")) + " + 5 % "; 
			
		}
		else
		{
			marsfarmTotalCapacity.text = "M " + Calculations(PlayerPrefs.GetString("marsearnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("marstotalcapacity")); 
			
		}
		
		
		
		//--------------------------------------------------------------
		
		if(PlayerPrefs.GetInt("marsbongBarValue2") == 4)
		{
			// The Mars hourly label puts the bonus on a second line, as on Earth.
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 20 %";
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue2") == 3)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 15 %";
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue2") == 2)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 10 %";
		}
		else if(PlayerPrefs.GetInt("marsbongBarValue2") == 1)
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr" + "\n" + "+ 5 %";
		}
		else
		{
			marsfarmTotalHours.text = "M " + Calculations(PlayerPrefs.GetString("marstotalhrs")) + "/Hr";
		}
		
		
		
		

		
		//================================IN APP PURCHAES VALIDATION=========================================
		
		string[] skusAndroid =
		{
			"com.vallavex.sheikhoiltycoon.500coins",
			"com.vallavex.sheikhoiltycoon.3000coins",
			"com.vallavex.sheikhoiltycoon.1000coins",
			"com.vallavex.sheikhoiltycoon.8000coins",
			"unlockallaccessoriesoiltycoon",
			"com.vallavex.sheikhoiltycoon.25000coins",
			"doublebalanceoiltycoon",
			"doublemoneypersecondoiltycoon",
			"com.vallavex.sheikhoiltycoon.removeads",
			"fivepcswildcardoiltycoon",
			"twentypcswildcardoiltycoon",
			"autoclickerlifeoiltycoon",
			"cheatdeathoiltycoon",
			"starterpackoiltycoon",
			"bestdealpackoiltycoon",
			"marsdoublecoinbalanceoiltycoon",
			"marsdoublemarscoinspersecondoiltycoon",
			"marsinsaneboostoiltycoon",
			"marsinsanecrazyboostoiltycoon",
			"marscoinboostoiltycoon",
			"marssuperinsaneboostoiltycoon"
		};
		
		// The two platform lists hold the same 21 product identifiers in the same order.
		// requestProductData takes the iOS list first and the Android list second, the reverse of
		// their declaration order here.
		string[] skusIos =
			{
			"com.vallavex.sheikhoiltycoon.500coins",
			"com.vallavex.sheikhoiltycoon.3000coins",
			"com.vallavex.sheikhoiltycoon.1000coins",
			"com.vallavex.sheikhoiltycoon.8000coins",
			"unlockallaccessoriesoiltycoon",
			"com.vallavex.sheikhoiltycoon.25000coins",
			"doublebalanceoiltycoon",
			"doublemoneypersecondoiltycoon",
			"com.vallavex.sheikhoiltycoon.removeads",
			"fivepcswildcardoiltycoon",
			"twentypcswildcardoiltycoon",
			"autoclickerlifeoiltycoon",
			"cheatdeathoiltycoon",
			"starterpackoiltycoon",
			"bestdealpackoiltycoon",
			"marsdoublecoinbalanceoiltycoon",
			"marsdoublemarscoinspersecondoiltycoon",
			"marsinsaneboostoiltycoon",
			"marsinsanecrazyboostoiltycoon",
			"marscoinboostoiltycoon",
			"marssuperinsaneboostoiltycoon"
		};
		
	
		
		// The lambda runs when the product list comes back and only logs it through
		// Utils.logObject. Nothing else in Start uses or waits for the product data.
		Prime31.IAP.requestProductData(skusIos, skusAndroid, productList =>
		                               {
			Utils.logObject( productList );
		});
		
		
		//=======================Unity Ads=======================
		//---------------------------------------------------
		if (Advertisement.isSupported && !Advertisement.isInitialized) {
			// Unity Ads is initialised only when the platform supports it and it is not already
			// initialised, so loading this scene again does not initialise it a second time.
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}
		//---------------------------------------------------
		
		//========================COMPLETE/INCOMPLETE SETS===================
		
		if(PlayerPrefs.GetInt("operationsunlock") == 0)
		{
			// The Earth operations icon stays hidden while operationsunlock is 0, its default, and
			// shows for any other value.
			farmIcon.SetActive(false);
		}
		else
		{
			farmIcon.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("marsoperationsunlock") == 0)
		{
			// The same rule applies to the Mars icon with marsoperationsunlock.
			marsfarmIcon.SetActive(false);
		}
		else
		{
			marsfarmIcon.SetActive(true);
		}
		
		
		//==================FLURRY=============================
		
		
		FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);
		
		//====================NOTIFICATIONS CODE===================================

      	AndroidNotificationConfiguration configuration3 = new AndroidNotificationConfiguration(3 * 24 * 60 * 60, "Oil Tycoon", "Oil Business is running slow, Please come back and help!", string.Empty)
       	{
                extraData = string.Empty,
                groupKey = string.Empty
        };
        // Schedules a local notification 259200 seconds ahead, that is 3 × 24 × 60 × 60, or three
        // days, and keeps the call's return in threedays. Start schedules a new one on every run
        // and checks for none already scheduled.
        threedays = EtceteraAndroid.scheduleNotification(configuration3);

		
		// The second reminder is 7 × 24 × 60 × 60 = 604800 seconds, seven days ahead.
		AndroidNotificationConfiguration configuration7 = new AndroidNotificationConfiguration(7 * 24 * 60 * 60, "Oil Tycoon", "Your friends are ahead of you already, don't you want to be the next Oil Tycoon?", string.Empty)
        {
                extraData = string.Empty,
                groupKey = string.Empty
           };
        // The returned value is kept in sevendays, alongside threedays.
        sevendays = EtceteraAndroid.scheduleNotification(configuration7);

		
		// This delay is 11 × 24 × 60 × 60 = 950400 seconds, eleven days. The result is stored in
		// twelvedays.
		AndroidNotificationConfiguration configuration12 = new AndroidNotificationConfiguration(11 * 24 * 60 * 60, "Oil Tycoon", "Oil Tycoon misses you", string.Empty)
        {
                extraData = string.Empty,
                groupKey = string.Empty
           };
        twelvedays = EtceteraAndroid.scheduleNotification(configuration12);
		
		
		//=================================================================================================
		
		Prime31.IAP.init ("YOUR_GOOGLE_PLAY_LICENSE_KEY");
		
		
		// Ads are set up only while purchasednoads is 0, its default. Any other value skips the
		// interstitial request, the banner, Chartboost initialisation and the waitforadmob
		// coroutine, all together.
		if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
			Prime31.AdMob.requestInterstitial ("YOUR_ADMOB_INTERSTITIAL_ID_1", "YOUR_ADMOB_INTERSTITIAL_ID_2");
			// Requests a smart-size banner anchored at the bottom centre of the screen.
			Prime31.AdMob.createBanner ("YOUR_ADMOB_BANNER_ID_1", "YOUR_ADMOB_BANNER_ID_2", AdMobBanner.SmartBanner, AdMobLocation.BottomCenter);
			
			Prime31.Chartboost.init ("YOUR_CHARTBOOST_APP_ID_1", "YOUR_CHARTBOOST_APP_SIGNATURE_1", "YOUR_CHARTBOOST_APP_ID_2", "YOUR_CHARTBOOST_APP_SIGNATURE_2", true);
			// Starts waitforadmob with 5.0 as its argument. Start does not wait for the coroutine
			// and carries on at once.
			StartCoroutine (waitforadmob (5.0f));
		}

		// Counts launches: each Start adds 1 to specialdealoffer, starting from GetInt's default
		// of 0. The first launch stores 1, the third stores 3.
		int tempspecialdealoffer = PlayerPrefs.GetInt ("specialdealoffer") + 1;
		PlayerPrefs.SetInt ("specialdealoffer", tempspecialdealoffer);

		// Checked before the popup test below. On the launch where the popup first appears, the
		// flag is still 0 here, so specialDealObject is not shown. On every later launch the flag
		// is 1 and the object is activated.
		if (PlayerPrefs.GetInt ("specialdealofferonetime") == 1) {
			specialDealObject.SetActive (true);
		}
		
		// Shows the popup once. On the third launch the counter reaches 3 while the one-time flag
		// is still 0. Setting the flag to 1 then keeps the popup from showing on any later launch,
		// even as the counter keeps rising.
		if (PlayerPrefs.GetInt ("specialdealoffer") >= 3 && PlayerPrefs.GetInt ("specialdealofferonetime") == 0) {
				
				specialDealPopup.SetActive (true);
				PlayerPrefs.SetInt ("specialdealofferonetime", 1);
		}
	}
	
}
