/*
 * Refreshes three progress panels from saved player preferences. Each panel has a label and two
 * parallel arrays of scene objects: a normal object shown when a group of entries is reached, and
 * a question object shown in its place when it is not. Each method first checks the integer
 * preference "viewforthenewuser". When it is not 1, the panel's label is hidden and no array entry
 * is touched. Otherwise the label is shown, and group by group, string preferences are parsed to
 * integers and compared with 3; a group counts as reached only when every value it tests is 3 or
 * more. The label is hidden again only when the panel's last group is reached, and the methods
 * share nothing but the preferences, so they can run in any order.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Clinic.RestObj;
using System.Text;

public partial class GameManager : MonoBehaviour
{
	
	/// <summary>
	/// Decides, for 26 territory slots in groups of three consecutive keys, whether the normal or
	/// the question object is active. Key territoriesLevelN maps to index N in both
	/// TeritoryNormalObject and TeritoryQuestionObject, so both arrays need at least 26 entries
	/// (indices 0–25).
	/// </summary>
	public void commonTerritories()
	{
		
		// The gate compares to exactly 1; any other stored value, including an absent key read as
		// GetInt's default of 0, takes the else branch.
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
			// Shown up front so it stays visible unless the final group below turns it off; no
			// earlier group ever hides it.
			TerritoryCustmLabel.gameObject.SetActive(true);
			
			// int.Parse throws FormatException when a key holds text that is not an integer, which
			// ends the method with earlier groups already applied and later groups left as they
			// were. The && short-circuits, so once one key is below 3 the remaining keys of the
			// group are not read. Example: stored values "3", "5", "1" fail on the third
			// comparison, so the else branch runs.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 3 ){
				// Each branch sets the normal and question object of an index to opposite states,
				// so exactly one of the pair is active for every index this method handles.
				TeritoryNormalObject[0].SetActive (true);
				TeritoryNormalObject[1].SetActive (true);
				TeritoryNormalObject[2].SetActive (true);
				TeritoryQuestionObject[0].SetActive (false);
				TeritoryQuestionObject[1].SetActive (false);
				TeritoryQuestionObject[2].SetActive (false);
			}else{
				// A single value below 3 hides the whole group, even when the other two are
				// reached.
				TeritoryNormalObject[0].SetActive (false);
				TeritoryNormalObject[1].SetActive (false);
				TeritoryNormalObject[2].SetActive (false);
				TeritoryQuestionObject[0].SetActive (true);
				TeritoryQuestionObject[1].SetActive (true);
				TeritoryQuestionObject[2].SetActive (true);
			}

			// Second group: keys 3–5 drive indices 3–5 under the same all-three-at-least-3 rule.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 3 ){
				TeritoryNormalObject[3].SetActive (true);
				TeritoryNormalObject[4].SetActive (true);
				TeritoryNormalObject[5].SetActive (true);
				TeritoryQuestionObject[3].SetActive (false);
				TeritoryQuestionObject[4].SetActive (false);
				TeritoryQuestionObject[5].SetActive (false);
			}else{
				TeritoryNormalObject[3].SetActive (false);
				TeritoryNormalObject[4].SetActive (false);
				TeritoryNormalObject[5].SetActive (false);
				TeritoryQuestionObject[3].SetActive (true);
				TeritoryQuestionObject[4].SetActive (true);
				TeritoryQuestionObject[5].SetActive (true);
			}

			// Keys 6–8 drive indices 6–8; groups are independent, so this one can pass while an
			// earlier one fails.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 3 ){
				TeritoryNormalObject[6].SetActive (true);
				TeritoryNormalObject[7].SetActive (true);
				TeritoryNormalObject[8].SetActive (true);
				TeritoryQuestionObject[6].SetActive (false);
				TeritoryQuestionObject[7].SetActive (false);
				TeritoryQuestionObject[8].SetActive (false);
			}else{
				TeritoryNormalObject[6].SetActive (false);
				TeritoryNormalObject[7].SetActive (false);
				TeritoryNormalObject[8].SetActive (false);
				TeritoryQuestionObject[6].SetActive (true);
				TeritoryQuestionObject[7].SetActive (true);
				TeritoryQuestionObject[8].SetActive (true);
			}

			// Keys 9–11 drive indices 9–11.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 3 ){
				TeritoryNormalObject[9].SetActive (true);
				TeritoryNormalObject[10].SetActive (true);
				TeritoryNormalObject[11].SetActive (true);
				TeritoryQuestionObject[9].SetActive (false);
				TeritoryQuestionObject[10].SetActive (false);
				TeritoryQuestionObject[11].SetActive (false);
			}else{
				TeritoryNormalObject[9].SetActive (false);
				TeritoryNormalObject[10].SetActive (false);
				TeritoryNormalObject[11].SetActive (false);
				TeritoryQuestionObject[9].SetActive (true);
				TeritoryQuestionObject[10].SetActive (true);
				TeritoryQuestionObject[11].SetActive (true);
			}

			// Keys 12–14 drive indices 12–14.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 3 ){
				TeritoryNormalObject[12].SetActive (true);
				TeritoryNormalObject[13].SetActive (true);
				TeritoryNormalObject[14].SetActive (true);
				TeritoryQuestionObject[12].SetActive (false);
				TeritoryQuestionObject[13].SetActive (false);
				TeritoryQuestionObject[14].SetActive (false);
			}else{
				TeritoryNormalObject[12].SetActive (false);
				TeritoryNormalObject[13].SetActive (false);
				TeritoryNormalObject[14].SetActive (false);
				TeritoryQuestionObject[12].SetActive (true);
				TeritoryQuestionObject[13].SetActive (true);
				TeritoryQuestionObject[14].SetActive (true);
			}

			// Keys 15–17 drive indices 15–17.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 3 ){
				TeritoryNormalObject[15].SetActive (true);
				TeritoryNormalObject[16].SetActive (true);
				TeritoryNormalObject[17].SetActive (true);
				TeritoryQuestionObject[15].SetActive (false);
				TeritoryQuestionObject[16].SetActive (false);
				TeritoryQuestionObject[17].SetActive (false);
			}else{
				TeritoryNormalObject[15].SetActive (false);
				TeritoryNormalObject[16].SetActive (false);
				TeritoryNormalObject[17].SetActive (false);
				TeritoryQuestionObject[15].SetActive (true);
				TeritoryQuestionObject[16].SetActive (true);
				TeritoryQuestionObject[17].SetActive (true);
			}
			
			// Keys 18–20 drive indices 18–20.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 3 ){
				TeritoryNormalObject[18].SetActive (true);
				TeritoryNormalObject[19].SetActive (true);
				TeritoryNormalObject[20].SetActive (true);
				TeritoryQuestionObject[18].SetActive (false);
				TeritoryQuestionObject[19].SetActive (false);
				TeritoryQuestionObject[20].SetActive (false);
			}else{
				TeritoryNormalObject[18].SetActive (false);
				TeritoryNormalObject[19].SetActive (false);
				TeritoryNormalObject[20].SetActive (false);
				TeritoryQuestionObject[18].SetActive (true);
				TeritoryQuestionObject[19].SetActive (true);
				TeritoryQuestionObject[20].SetActive (true);
			}

			// Keys 21–23 drive indices 21–23.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 3 ){
				TeritoryNormalObject[21].SetActive (true);
				TeritoryNormalObject[22].SetActive (true);
				TeritoryNormalObject[23].SetActive (true);
				TeritoryQuestionObject[21].SetActive (false);
				TeritoryQuestionObject[22].SetActive (false);
				TeritoryQuestionObject[23].SetActive (false);
			}else{
				TeritoryNormalObject[21].SetActive (false);
				TeritoryNormalObject[22].SetActive (false);
				TeritoryNormalObject[23].SetActive (false);
				TeritoryQuestionObject[21].SetActive (true);
				TeritoryQuestionObject[22].SetActive (true);
				TeritoryQuestionObject[23].SetActive (true);
			}
			
			// The last group reads keys 24, 25 and 26 but toggles only indices 24 and 25, so
			// territoriesLevel26 affects visibility without an object of its own.
			if(int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 3 ){
				TeritoryNormalObject[24].SetActive (true);
				TeritoryNormalObject[25].SetActive (true);
				// Hiding the label depends only on this group: with keys 24–26 all at 3 or more it
				// goes away even if an earlier group failed, and it stays visible whenever this
				// group fails.
				TerritoryCustmLabel.gameObject.SetActive(false);
				TeritoryQuestionObject[24].SetActive (false);
				TeritoryQuestionObject[25].SetActive (false);
			}else{
				// The label is not touched here, so it keeps the active state set at the top of
				// the branch.
				TeritoryNormalObject[24].SetActive (false);
				TeritoryNormalObject[25].SetActive (false);
				TeritoryQuestionObject[24].SetActive (true);
				TeritoryQuestionObject[25].SetActive (true);
			}
			
		} else {
			// Only the label is hidden; the territory objects keep whatever active state they had
			// from an earlier call or from the scene.
			TerritoryCustmLabel.gameObject.SetActive(false);
			
			
		}
		
	}
	
	/// <summary>
	/// Covers 26 reputation slots with one key per group of three: key reputationLevel(3g+2)
	/// decides indices 3g to 3g+2 for group g, so keys 2, 5, 8 … 26 are read. For example,
	/// reputationLevel0 and reputationLevel1 are never parsed here.
	/// </summary>
	public void commonReputation()
	{
		
		// Same gate as the territory panel; any value other than 1 goes to the else branch.
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
			// Shown first; only the last group below can hide it again.
			ReputationCustmLabel.gameObject.SetActive(true);
			
			// Example: reputationLevel2 = "4" gives 4 >= 3, so normal 0–2 are shown and question
			// 0–2 hidden, while "2" gives the reverse. A non-integer string throws here before any
			// reputation object changes, though the label has already been shown.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 3){
				ReputationNormalObject[0].SetActive (true);
				ReputationNormalObject[1].SetActive (true);
				ReputationNormalObject[2].SetActive (true);
				ReputationQuestionObject[0].SetActive (false);
				ReputationQuestionObject[1].SetActive (false);
				ReputationQuestionObject[2].SetActive (false);
			}else{
				ReputationNormalObject[0].SetActive (false);
				ReputationNormalObject[1].SetActive (false);
				ReputationNormalObject[2].SetActive (false);
				ReputationQuestionObject[0].SetActive (true);
				ReputationQuestionObject[1].SetActive (true);
				ReputationQuestionObject[2].SetActive (true);
			}
			
			// Key 5 drives indices 3–5.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 3){
				ReputationNormalObject[3].SetActive (true);
				ReputationNormalObject[4].SetActive (true);
				ReputationNormalObject[5].SetActive (true);
				ReputationQuestionObject[3].SetActive (false);
				ReputationQuestionObject[4].SetActive (false);
				ReputationQuestionObject[5].SetActive (false);
			}else{
				ReputationNormalObject[3].SetActive (false);
				ReputationNormalObject[4].SetActive (false);
				ReputationNormalObject[5].SetActive (false);
				ReputationQuestionObject[3].SetActive (true);
				ReputationQuestionObject[4].SetActive (true);
				ReputationQuestionObject[5].SetActive (true);
			}
			
			// Key 8 drives indices 6–8.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 3){
				ReputationNormalObject[6].SetActive (true);
				ReputationNormalObject[7].SetActive (true);
				ReputationNormalObject[8].SetActive (true);
				ReputationQuestionObject[6].SetActive (false);
				ReputationQuestionObject[7].SetActive (false);
				ReputationQuestionObject[8].SetActive (false);
			}else{
				ReputationNormalObject[6].SetActive (false);
				ReputationNormalObject[7].SetActive (false);
				ReputationNormalObject[8].SetActive (false);
				ReputationQuestionObject[6].SetActive (true);
				ReputationQuestionObject[7].SetActive (true);
				ReputationQuestionObject[8].SetActive (true);
			}
			
			// Key 11 drives indices 9–11.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 3){
				ReputationNormalObject[9].SetActive (true);
				ReputationNormalObject[10].SetActive (true);
				ReputationNormalObject[11].SetActive (true);
				ReputationQuestionObject[9].SetActive (false);
				ReputationQuestionObject[10].SetActive (false);
				ReputationQuestionObject[11].SetActive (false);
			}else{
				ReputationNormalObject[9].SetActive (false);
				ReputationNormalObject[10].SetActive (false);
				ReputationNormalObject[11].SetActive (false);
				ReputationQuestionObject[9].SetActive (true);
				ReputationQuestionObject[10].SetActive (true);
				ReputationQuestionObject[11].SetActive (true);
			}
			
			// Key 14 drives indices 12–14.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 3){
				ReputationNormalObject[12].SetActive (true);
				ReputationNormalObject[13].SetActive (true);
				ReputationNormalObject[14].SetActive (true);
				ReputationQuestionObject[12].SetActive (false);
				ReputationQuestionObject[13].SetActive (false);
				ReputationQuestionObject[14].SetActive (false);
			}else{
				ReputationNormalObject[12].SetActive (false);
				ReputationNormalObject[13].SetActive (false);
				ReputationNormalObject[14].SetActive (false);
				ReputationQuestionObject[12].SetActive (true);
				ReputationQuestionObject[13].SetActive (true);
				ReputationQuestionObject[14].SetActive (true);
			}
			
			// Key 17 drives indices 15–17.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 3){
				ReputationNormalObject[15].SetActive (true);
				ReputationNormalObject[16].SetActive (true);
				ReputationNormalObject[17].SetActive (true);
				ReputationQuestionObject[15].SetActive (false);
				ReputationQuestionObject[16].SetActive (false);
				ReputationQuestionObject[17].SetActive (false);
			}else{
				ReputationNormalObject[15].SetActive (false);
				ReputationNormalObject[16].SetActive (false);
				ReputationNormalObject[17].SetActive (false);
				ReputationQuestionObject[15].SetActive (true);
				ReputationQuestionObject[16].SetActive (true);
				ReputationQuestionObject[17].SetActive (true);
			}
			
			// Key 20 drives indices 18–20.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 3){
				ReputationNormalObject[18].SetActive (true);
				ReputationNormalObject[19].SetActive (true);
				ReputationNormalObject[20].SetActive (true);
				ReputationQuestionObject[18].SetActive (false);
				ReputationQuestionObject[19].SetActive (false);
				ReputationQuestionObject[20].SetActive (false);
			}else{
				ReputationNormalObject[18].SetActive (false);
				ReputationNormalObject[19].SetActive (false);
				ReputationNormalObject[20].SetActive (false);
				ReputationQuestionObject[18].SetActive (true);
				ReputationQuestionObject[19].SetActive (true);
				ReputationQuestionObject[20].SetActive (true);
			}
			
			// Key 23 drives indices 21–23.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 3){
				ReputationNormalObject[21].SetActive (true);
				ReputationNormalObject[22].SetActive (true);
				ReputationNormalObject[23].SetActive (true);
				ReputationQuestionObject[21].SetActive (false);
				ReputationQuestionObject[22].SetActive (false);
				ReputationQuestionObject[23].SetActive (false);
			}else{
				ReputationNormalObject[21].SetActive (false);
				ReputationNormalObject[22].SetActive (false);
				ReputationNormalObject[23].SetActive (false);
				ReputationQuestionObject[21].SetActive (true);
				ReputationQuestionObject[22].SetActive (true);
				ReputationQuestionObject[23].SetActive (true);
			}
			
			// Ninth group: key 26 drives only indices 24 and 25, so both reputation arrays need at
			// least 26 entries.
			if(int.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 3){
				ReputationNormalObject[24].SetActive (true);
				ReputationNormalObject[25].SetActive (true);
				ReputationQuestionObject[24].SetActive (false);
				ReputationQuestionObject[25].SetActive (false);
				// As with territories, reaching this last key alone hides the label, whatever the
				// earlier keys hold.
				ReputationCustmLabel.gameObject.SetActive(false);
			}else{
				// Failing the last group leaves the label visible from the top of the branch.
				ReputationNormalObject[24].SetActive (false);
				ReputationNormalObject[25].SetActive (false);
				ReputationQuestionObject[24].SetActive (true);
				ReputationQuestionObject[25].SetActive (true);
			}
			
		} else {
			// The reputation objects are left in their previous state; only the label changes.
			ReputationCustmLabel.gameObject.SetActive(false);
			
			
		}
		
	}
	
	/// <summary>
	/// Covers operation slots in groups of four consecutive keys, operationsLevel0 to
	/// operationsLevel27, with group g driving indices 4g to 4g+3 except the last. Unlike the other
	/// two panels, it is filled only when a second flag is also set.
	/// </summary>
	public void commonOperations()
	{
		// Both flags must equal 1; if either does not, the else branch hides the label and leaves
		// the objects as they were. The && stops at the first flag that fails, so
		// "operationsunlock" is read only when the first flag is 1.
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("operationsunlock") == 1) {
			// Stays visible unless the last group below is reached.
			OperationsCustmLabel.gameObject.SetActive(true);
			
			// Four keys per group here instead of three. Example: values 3, 3, 3, 2 fail on the
			// fourth key, so normal objects 0–3 are hidden and question objects 0–3 shown. Because
			// of short-circuiting, values 1, x, y, z fail at the first key without parsing the
			// rest.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) >= 3 ){
				OperationsNormalObject[0].SetActive (true);
				OperationsNormalObject[1].SetActive (true);
				OperationsNormalObject[2].SetActive (true);
				OperationsNormalObject[3].SetActive (true);
				OperationsQuestionObject[0].SetActive (false);
				OperationsQuestionObject[1].SetActive (false);
				OperationsQuestionObject[2].SetActive (false);
				OperationsQuestionObject[3].SetActive (false);
			}else{
				OperationsNormalObject[0].SetActive (false);
				OperationsNormalObject[1].SetActive (false);
				OperationsNormalObject[2].SetActive (false);
				OperationsNormalObject[3].SetActive (false);
				OperationsQuestionObject[0].SetActive (true);
				OperationsQuestionObject[1].SetActive (true);
				OperationsQuestionObject[2].SetActive (true);
				OperationsQuestionObject[3].SetActive (true);
			}
			
			// Keys 4–7 drive indices 4–7.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel7")) >= 3 ){
				OperationsNormalObject[4].SetActive (true);
				OperationsNormalObject[5].SetActive (true);
				OperationsNormalObject[6].SetActive (true);
				OperationsNormalObject[7].SetActive (true);
				OperationsQuestionObject[4].SetActive (false);
				OperationsQuestionObject[5].SetActive (false);
				OperationsQuestionObject[6].SetActive (false);
				OperationsQuestionObject[7].SetActive (false);
			}else{
				OperationsNormalObject[4].SetActive (false);
				OperationsNormalObject[5].SetActive (false);
				OperationsNormalObject[6].SetActive (false);
				OperationsNormalObject[7].SetActive (false);
				OperationsQuestionObject[4].SetActive (true);
				OperationsQuestionObject[5].SetActive (true);
				OperationsQuestionObject[6].SetActive (true);
				OperationsQuestionObject[7].SetActive (true);
			}
			
			// Keys 8–11 drive indices 8–11.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 3 ){
				OperationsNormalObject[8].SetActive (true);
				OperationsNormalObject[9].SetActive (true);
				OperationsNormalObject[10].SetActive (true);
				OperationsNormalObject[11].SetActive (true);
				OperationsQuestionObject[8].SetActive (false);
				OperationsQuestionObject[9].SetActive (false);
				OperationsQuestionObject[10].SetActive (false);
				OperationsQuestionObject[11].SetActive (false);
			}else{
				OperationsNormalObject[8].SetActive (false);
				OperationsNormalObject[9].SetActive (false);
				OperationsNormalObject[10].SetActive (false);
				OperationsNormalObject[11].SetActive (false);
				OperationsQuestionObject[8].SetActive (true);
				OperationsQuestionObject[9].SetActive (true);
				OperationsQuestionObject[10].SetActive (true);
				OperationsQuestionObject[11].SetActive (true);
			}
			
			// Keys 12–15 drive indices 12–15.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel15")) >= 3 ){
				OperationsNormalObject[12].SetActive (true);
				OperationsNormalObject[13].SetActive (true);
				OperationsNormalObject[14].SetActive (true);
				OperationsNormalObject[15].SetActive (true);
				OperationsQuestionObject[12].SetActive (false);
				OperationsQuestionObject[13].SetActive (false);
				OperationsQuestionObject[14].SetActive (false);
				OperationsQuestionObject[15].SetActive (false);
			}else{
				OperationsNormalObject[12].SetActive (false);
				OperationsNormalObject[13].SetActive (false);
				OperationsNormalObject[14].SetActive (false);
				OperationsNormalObject[15].SetActive (false);
				OperationsQuestionObject[12].SetActive (true);
				OperationsQuestionObject[13].SetActive (true);
				OperationsQuestionObject[14].SetActive (true);
				OperationsQuestionObject[15].SetActive (true);
			}
			
			// Keys 16–19 drive indices 16–19.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 3 ){
				OperationsNormalObject[16].SetActive (true);
				OperationsNormalObject[17].SetActive (true);
				OperationsNormalObject[18].SetActive (true);
				OperationsNormalObject[19].SetActive (true);
				OperationsQuestionObject[16].SetActive (false);
				OperationsQuestionObject[17].SetActive (false);
				OperationsQuestionObject[18].SetActive (false);
				OperationsQuestionObject[19].SetActive (false);
			}else{
				OperationsNormalObject[16].SetActive (false);
				OperationsNormalObject[17].SetActive (false);
				OperationsNormalObject[18].SetActive (false);
				OperationsNormalObject[19].SetActive (false);
				OperationsQuestionObject[16].SetActive (true);
				OperationsQuestionObject[17].SetActive (true);
				OperationsQuestionObject[18].SetActive (true);
				OperationsQuestionObject[19].SetActive (true);
			}
			
			// Keys 20–23 drive indices 20–23; this is the last group that touches question
			// objects.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) >= 3 ){
				OperationsNormalObject[20].SetActive (true);
				OperationsNormalObject[21].SetActive (true);
				OperationsNormalObject[22].SetActive (true);
				OperationsNormalObject[23].SetActive (true);
				OperationsQuestionObject[20].SetActive (false);
				OperationsQuestionObject[21].SetActive (false);
				OperationsQuestionObject[22].SetActive (false);
				OperationsQuestionObject[23].SetActive (false);
			}else{
				OperationsNormalObject[20].SetActive (false);
				OperationsNormalObject[21].SetActive (false);
				OperationsNormalObject[22].SetActive (false);
				OperationsNormalObject[23].SetActive (false);
				OperationsQuestionObject[20].SetActive (true);
				OperationsQuestionObject[21].SetActive (true);
				OperationsQuestionObject[22].SetActive (true);
				OperationsQuestionObject[23].SetActive (true);
			}
			
			// The last group tests four keys (24–27) but drives only one normal object, index 24,
			// and no question object. So OperationsNormalObject needs at least 25 entries and
			// OperationsQuestionObject at least 24.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 3 ){
				OperationsNormalObject[24].SetActive (true);
				// Reaching keys 24–27 hides the label regardless of the earlier groups.
				OperationsCustmLabel.gameObject.SetActive(false);
			}else{
				// On failure only normal object 24 is hidden; no question object is shown for it,
				// and the label stays visible.
				OperationsNormalObject[24].SetActive (false);
			}
			
		} else {
			// Reached when either flag is not 1; the operation objects keep their previous state.
			OperationsCustmLabel.gameObject.SetActive(false);
			
		}
	}
}
