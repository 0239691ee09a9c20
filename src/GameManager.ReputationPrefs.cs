/*
 * Rewrites a saved table of 29 reputation prices for two separate key sets, the plain one and one
 * prefixed "mars". Each method reads its own level key from PlayerPrefs. For a level of 1 to 4 it
 * overwrites every price key, index 0 to 28, with fixed digit strings for that level, and then
 * calls its own check method. Within one key set the four level tables stand in the ratio
 * 19:18:17:16, so a higher level gives a lower price at every index. Any other level value,
 * including the 0 that GetInt returns for a missing key, writes nothing and skips the check.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {


	/// <summary>
	/// Takes no arguments and returns nothing. All of its input is the saved bongBarValue5 level,
	/// and all of its output is the reputationPrice0 to reputationPrice28 keys plus whatever
	/// checkforreputation does afterwards.
	/// </summary>
	public void reputationPlayerperfs()
	{
		
		// GetInt yields 0 when bongBarValue5 was never saved, so on a fresh save no branch matches
		// and no price keys are created. The four checks are separate ifs that each read the key
		// again. Whether a branch runs therefore depends only on the value read at that check.
		if (PlayerPrefs.GetInt("bongBarValue5") == 1)
		{
			// Level 1 holds the highest table. Every entry is 19 times a shared base for its
			// index. For example, index 0 is 19 × 20 = 380, and index 10 is 19 × 172500000000000 =
			// 3277500000000000. Levels 2 to 4 use 18, 17 and 16 times the same bases.
			PlayerPrefs.SetString("reputationPrice0", "380");
			PlayerPrefs.SetString("reputationPrice1", "5966");
			PlayerPrefs.SetString("reputationPrice2", "129200");
			// From index 2 onward most steps multiply the previous price by exactly 20, as in
			// 129200 → 2584000 → 51680000. A few steps are only near 20, such as index 4 to 5
			// (1026000000 / 51680000 ≈ 19.85).
			PlayerPrefs.SetString("reputationPrice3", "2584000");
			PlayerPrefs.SetString("reputationPrice4", "51680000");
			PlayerPrefs.SetString("reputationPrice5", "1026000000");
			// The prices are kept as decimal strings. PlayerPrefs stores only int, float and
			// string, and from this index on the values pass int's limit of 2147483647. A float
			// would keep only about seven significant digits of them.
			PlayerPrefs.SetString("reputationPrice6", "20520000000");
			PlayerPrefs.SetString("reputationPrice7", "410400000000");
			PlayerPrefs.SetString("reputationPrice8", "8208000000000");
			PlayerPrefs.SetString("reputationPrice9", "164160000000000");
			PlayerPrefs.SetString("reputationPrice10", "3277500000000000");
			PlayerPrefs.SetString("reputationPrice11", "65550000000000000");
			PlayerPrefs.SetString("reputationPrice12", "1311000000000000000");
			// Index 13 (26220000000000000000) is already larger than ulong's maximum of about 1.8
			// × 10^19, so these entries fit no built-in integer type. Code that reads them back
			// needs a wider numeric type to compare them as numbers.
			PlayerPrefs.SetString("reputationPrice13", "26220000000000000000");
			PlayerPrefs.SetString("reputationPrice14", "524400000000000000000");
			PlayerPrefs.SetString("reputationPrice15", "10450000000000000000000");
			PlayerPrefs.SetString("reputationPrice16", "209000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17", "4180000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18", "83600000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19", "1672000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20", "33440000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21", "668800000000000000000000000000");
			// The ×20 pattern stops here. Index 22 is about 51 times index 21, and index 23 is
			// only about 1.11 times index 22.
			PlayerPrefs.SetString("reputationPrice22", "34200000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23", "38000000000000000000000000000000");
			// Indices 23 to 26 rise in equal steps: 38, 76, 114 and 152, each followed by 30
			// zeros. Index 27 then jumps 5.625 times (855 / 152), and index 28 returns to a ×20
			// step.
			PlayerPrefs.SetString("reputationPrice24", "76000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25", "114000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26", "152000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27", "855000000000000000000000000000000");
			// Index 28 is the last key this method writes. Keys past reputationPrice28 are never
			// touched here.
			PlayerPrefs.SetString("reputationPrice28", "17100000000000000000000000000000000");
			
			// The call comes after all 29 writes, so anything it reads from these keys already
			// holds the level 1 table.
			checkforreputation();
		}
		// The level 2 table is 18/19 of level 1 at every index. For example, 380 × 18 / 19 = 360,
		// and 3277500000000000 × 18 / 19 = 3105000000000000.
		if (PlayerPrefs.GetInt("bongBarValue5") == 2)
		{
			// The same 29 keys are overwritten, so moving from one level to another fully replaces
			// the old table rather than mixing entries.
			PlayerPrefs.SetString("reputationPrice0", "360");
			PlayerPrefs.SetString("reputationPrice1", "5652");
			PlayerPrefs.SetString("reputationPrice2", "122400");
			PlayerPrefs.SetString("reputationPrice3", "2448000");
			PlayerPrefs.SetString("reputationPrice4", "48960000");
			PlayerPrefs.SetString("reputationPrice5", "972000000");
			PlayerPrefs.SetString("reputationPrice6", "19440000000");
			PlayerPrefs.SetString("reputationPrice7", "388800000000");
			PlayerPrefs.SetString("reputationPrice8", "7776000000000");
			PlayerPrefs.SetString("reputationPrice9", "155520000000000");
			PlayerPrefs.SetString("reputationPrice10", "3105000000000000");
			PlayerPrefs.SetString("reputationPrice11", "62100000000000000");
			PlayerPrefs.SetString("reputationPrice12", "1242000000000000000");
			PlayerPrefs.SetString("reputationPrice13", "24840000000000000000");
			PlayerPrefs.SetString("reputationPrice14", "496800000000000000000");
			PlayerPrefs.SetString("reputationPrice15", "9900000000000000000000");
			PlayerPrefs.SetString("reputationPrice16", "198000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17", "3960000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18", "79200000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19", "1584000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20", "31680000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21", "633600000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice22", "32400000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23", "36000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice24", "72000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25", "108000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26", "144000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27", "810000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice28", "16200000000000000000000000000000000");
			// Runs only after the full level 2 table has been stored, as in the level 1 branch.
			checkforreputation();
		}
		// Level 3 is 17 times the shared base at each index. For example, 17 × 20 = 340 at index
		// 0, and index 22 gives 17 × 1800000000000000000000000000000 =
		// 30600000000000000000000000000000.
		if (PlayerPrefs.GetInt("bongBarValue5") == 3)
		{
			// Index 1 keeps the same ratio to index 0 as in the other tables: 5338 / 340 = 5966 /
			// 380 = 15.7.
			PlayerPrefs.SetString("reputationPrice0", "340");
			PlayerPrefs.SetString("reputationPrice1", "5338");
			PlayerPrefs.SetString("reputationPrice2", "115600");
			PlayerPrefs.SetString("reputationPrice3", "2312000");
			PlayerPrefs.SetString("reputationPrice4", "46240000");
			PlayerPrefs.SetString("reputationPrice5", "918000000");
			PlayerPrefs.SetString("reputationPrice6", "18360000000");
			PlayerPrefs.SetString("reputationPrice7", "367200000000");
			PlayerPrefs.SetString("reputationPrice8", "7344000000000");
			PlayerPrefs.SetString("reputationPrice9", "146880000000000");
			PlayerPrefs.SetString("reputationPrice10", "2932500000000000");
			PlayerPrefs.SetString("reputationPrice11", "58650000000000000");
			PlayerPrefs.SetString("reputationPrice12", "1173000000000000000");
			PlayerPrefs.SetString("reputationPrice13", "23460000000000000000");
			PlayerPrefs.SetString("reputationPrice14", "469200000000000000000");
			PlayerPrefs.SetString("reputationPrice15", "9350000000000000000000");
			PlayerPrefs.SetString("reputationPrice16", "187000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17", "3740000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18", "74800000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19", "1496000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20", "29920000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21", "598400000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice22", "30600000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23", "34000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice24", "68000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25", "102000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26", "136000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27", "765000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice28", "15300000000000000000000000000000000");
			// Same order as the other branches: every write first, then the check.
			checkforreputation();
		}
		
		// Level 4 gives the lowest table, 16 times the shared base. For example, 16 × 20 = 320 at
		// index 0, and index 28 gives 16 × 900000000000000000000000000000000 =
		// 14400000000000000000000000000000000.
		if (PlayerPrefs.GetInt("bongBarValue5") == 4)
		{
			// Compared with level 1, each entry here is 16/19 of the level 1 price, about 84%. For
			// example, 380 × 16 / 19 = 320.
			PlayerPrefs.SetString("reputationPrice0", "320");
			PlayerPrefs.SetString("reputationPrice1", "5024");
			PlayerPrefs.SetString("reputationPrice2", "108800");
			PlayerPrefs.SetString("reputationPrice3", "2176000");
			PlayerPrefs.SetString("reputationPrice4", "43520000");
			PlayerPrefs.SetString("reputationPrice5", "864000000");
			PlayerPrefs.SetString("reputationPrice6", "17280000000");
			PlayerPrefs.SetString("reputationPrice7", "345600000000");
			PlayerPrefs.SetString("reputationPrice8", "6912000000000");
			PlayerPrefs.SetString("reputationPrice9", "138240000000000");
			PlayerPrefs.SetString("reputationPrice10", "2760000000000000");
			PlayerPrefs.SetString("reputationPrice11", "55200000000000000");
			PlayerPrefs.SetString("reputationPrice12", "1104000000000000000");
			PlayerPrefs.SetString("reputationPrice13", "22080000000000000000");
			PlayerPrefs.SetString("reputationPrice14", "441600000000000000000");
			PlayerPrefs.SetString("reputationPrice15", "8800000000000000000000");
			PlayerPrefs.SetString("reputationPrice16", "176000000000000000000000");
			PlayerPrefs.SetString("reputationPrice17", "3520000000000000000000000");
			PlayerPrefs.SetString("reputationPrice18", "70400000000000000000000000");
			PlayerPrefs.SetString("reputationPrice19", "1408000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice20", "28160000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice21", "563200000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice22", "28800000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice23", "32000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice24", "64000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice25", "96000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice26", "128000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice27", "720000000000000000000000000000000");
			PlayerPrefs.SetString("reputationPrice28", "14400000000000000000000000000000000");
			// A level above 4 or below 1 matches none of the four checks. The price keys then keep
			// whatever values were last stored, and checkforreputation is not called.
			checkforreputation();
		}
		
		
		
		
	}
	/// <summary>
	/// Mirrors reputationPlayerperfs, but reads marsbongBarValue5 and writes the
	/// marsreputationPrice keys. The two key sets therefore never overwrite each other. The digit
	/// strings in each branch are the same as in the matching branch above, so changing one table
	/// does not change the other.
	/// </summary>
	public void marsreputationPlayerperfs()
	{
		
		// As with the plain key, a missing marsbongBarValue5 reads as 0 and no branch runs. Each
		// if reads the key again on its own.
		if (PlayerPrefs.GetInt("marsbongBarValue5") == 1)
		{
			// Level 1 for the mars set is 19 times the shared base per index, the same figures as
			// reputationPrice0 to reputationPrice28 at level 1.
			PlayerPrefs.SetString("marsreputationPrice0", "380");
			PlayerPrefs.SetString("marsreputationPrice1", "5966");
			PlayerPrefs.SetString("marsreputationPrice2", "129200");
			PlayerPrefs.SetString("marsreputationPrice3", "2584000");
			PlayerPrefs.SetString("marsreputationPrice4", "51680000");
			PlayerPrefs.SetString("marsreputationPrice5", "1026000000");
			// From this index on the mars prices also pass int's range, which is why they are
			// stored with SetString rather than SetInt.
			PlayerPrefs.SetString("marsreputationPrice6", "20520000000");
			PlayerPrefs.SetString("marsreputationPrice7", "410400000000");
			PlayerPrefs.SetString("marsreputationPrice8", "8208000000000");
			PlayerPrefs.SetString("marsreputationPrice9", "164160000000000");
			PlayerPrefs.SetString("marsreputationPrice10", "3277500000000000");
			PlayerPrefs.SetString("marsreputationPrice11", "65550000000000000");
			PlayerPrefs.SetString("marsreputationPrice12", "1311000000000000000");
			PlayerPrefs.SetString("marsreputationPrice13", "26220000000000000000");
			PlayerPrefs.SetString("marsreputationPrice14", "524400000000000000000");
			PlayerPrefs.SetString("marsreputationPrice15", "10450000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice16", "209000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice17", "4180000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice18", "83600000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice19", "1672000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice20", "33440000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice21", "668800000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice22", "34200000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice23", "38000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice24", "76000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice25", "114000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice26", "152000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice27", "855000000000000000000000000000000");
			// This is the last mars key written, index 28, matching the 29-entry length of the
			// plain table.
			PlayerPrefs.SetString("marsreputationPrice28", "17100000000000000000000000000000000");
			
			// Calls marscheckforreputation rather than checkforreputation, so only the mars-side
			// check follows a change to the mars table.
			marscheckforreputation();
		}
		// The level 2 mars table is 18/19 of level 1 at every index, starting at 360.
		if (PlayerPrefs.GetInt("marsbongBarValue5") == 2)
		{
			PlayerPrefs.SetString("marsreputationPrice0", "360");
			PlayerPrefs.SetString("marsreputationPrice1", "5652");
			PlayerPrefs.SetString("marsreputationPrice2", "122400");
			PlayerPrefs.SetString("marsreputationPrice3", "2448000");
			PlayerPrefs.SetString("marsreputationPrice4", "48960000");
			PlayerPrefs.SetString("marsreputationPrice5", "972000000");
			PlayerPrefs.SetString("marsreputationPrice6", "19440000000");
			PlayerPrefs.SetString("marsreputationPrice7", "388800000000");
			PlayerPrefs.SetString("marsreputationPrice8", "7776000000000");
			PlayerPrefs.SetString("marsreputationPrice9", "155520000000000");
			PlayerPrefs.SetString("marsreputationPrice10", "3105000000000000");
			PlayerPrefs.SetString("marsreputationPrice11", "62100000000000000");
			PlayerPrefs.SetString("marsreputationPrice12", "1242000000000000000");
			PlayerPrefs.SetString("marsreputationPrice13", "24840000000000000000");
			PlayerPrefs.SetString("marsreputationPrice14", "496800000000000000000");
			PlayerPrefs.SetString("marsreputationPrice15", "9900000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice16", "198000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice17", "3960000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice18", "79200000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice19", "1584000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice20", "31680000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice21", "633600000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice22", "32400000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice23", "36000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice24", "72000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice25", "108000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice26", "144000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice27", "810000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice28", "16200000000000000000000000000000000");
			marscheckforreputation();
		}
		// The level 3 mars table is 17 times the shared base, starting at 340. Its equal-step run
		// at indices 23 to 26 is 34, 68, 102 and 136, each followed by 30 zeros.
		if (PlayerPrefs.GetInt("marsbongBarValue5") == 3)
		{
			PlayerPrefs.SetString("marsreputationPrice0", "340");
			PlayerPrefs.SetString("marsreputationPrice1", "5338");
			PlayerPrefs.SetString("marsreputationPrice2", "115600");
			PlayerPrefs.SetString("marsreputationPrice3", "2312000");
			PlayerPrefs.SetString("marsreputationPrice4", "46240000");
			PlayerPrefs.SetString("marsreputationPrice5", "918000000");
			PlayerPrefs.SetString("marsreputationPrice6", "18360000000");
			PlayerPrefs.SetString("marsreputationPrice7", "367200000000");
			PlayerPrefs.SetString("marsreputationPrice8", "7344000000000");
			PlayerPrefs.SetString("marsreputationPrice9", "146880000000000");
			PlayerPrefs.SetString("marsreputationPrice10", "2932500000000000");
			PlayerPrefs.SetString("marsreputationPrice11", "58650000000000000");
			PlayerPrefs.SetString("marsreputationPrice12", "1173000000000000000");
			PlayerPrefs.SetString("marsreputationPrice13", "23460000000000000000");
			PlayerPrefs.SetString("marsreputationPrice14", "469200000000000000000");
			PlayerPrefs.SetString("marsreputationPrice15", "9350000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice16", "187000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice17", "3740000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice18", "74800000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice19", "1496000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice20", "29920000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice21", "598400000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice22", "30600000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice23", "34000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice24", "68000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice25", "102000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice26", "136000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice27", "765000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice28", "15300000000000000000000000000000000");
			marscheckforreputation();
		}
		
		// Level 4 is the lowest mars table, 16 times the shared base, starting at 320. Its run at
		// indices 23 to 26 is 32, 64, 96 and 128, each followed by 30 zeros.
		if (PlayerPrefs.GetInt("marsbongBarValue5") == 4)
		{
			PlayerPrefs.SetString("marsreputationPrice0", "320");
			PlayerPrefs.SetString("marsreputationPrice1", "5024");
			PlayerPrefs.SetString("marsreputationPrice2", "108800");
			PlayerPrefs.SetString("marsreputationPrice3", "2176000");
			PlayerPrefs.SetString("marsreputationPrice4", "43520000");
			PlayerPrefs.SetString("marsreputationPrice5", "864000000");
			PlayerPrefs.SetString("marsreputationPrice6", "17280000000");
			PlayerPrefs.SetString("marsreputationPrice7", "345600000000");
			PlayerPrefs.SetString("marsreputationPrice8", "6912000000000");
			PlayerPrefs.SetString("marsreputationPrice9", "138240000000000");
			PlayerPrefs.SetString("marsreputationPrice10", "2760000000000000");
			PlayerPrefs.SetString("marsreputationPrice11", "55200000000000000");
			PlayerPrefs.SetString("marsreputationPrice12", "1104000000000000000");
			PlayerPrefs.SetString("marsreputationPrice13", "22080000000000000000");
			PlayerPrefs.SetString("marsreputationPrice14", "441600000000000000000");
			PlayerPrefs.SetString("marsreputationPrice15", "8800000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice16", "176000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice17", "3520000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice18", "70400000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice19", "1408000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice20", "28160000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice21", "563200000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice22", "28800000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice23", "32000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice24", "64000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice25", "96000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice26", "128000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice27", "720000000000000000000000000000000");
			PlayerPrefs.SetString("marsreputationPrice28", "14400000000000000000000000000000000");
			// If the mars level is outside 1 to 4, the mars keys stay as they were and this call
			// is skipped, just as in the plain method.
			marscheckforreputation();
		}
		
		
	}
	
}
