/*
 * Shortens long digit strings for display, shares a screenshot through the Android share sheet,
 * attaches a short scale tween to an object, and reacts to AdMob and Chartboost callbacks.
 * Calculations picks its output from the string's length alone, keeping one to three leading
 * digits and adding a suffix for every three further digits. OnEnable adds one handler to a static
 * share event and to each AdMob and Chartboost event, and OnDisable removes exactly the same set,
 * so the two must be edited together. Most ad handlers only write to the console. The interstitial
 * failure handler instead tries a Unity Ads placement and otherwise falls back to showApplovin.
 */
using System;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Formats a string by its character count. Lengths 4 to 120 fall into groups of three. The
	/// length's position within its group (first, second or third) sets how many leading digits are
	/// shown (one, two or three), and the group sets the suffix. Digits after the shown ones are
	/// dropped without rounding. Lengths 0 to 3 and 121 or more match no branch and come back
	/// unchanged. A null argument throws at the Length read.
	/// </summary>
	public string Calculations (string givenValue)
	{
		// Only the count of characters is used, never a parsed value. A minus sign, separator or
		// decimal point in the text counts toward the length and is copied as if it were a digit,
		// so callers should pass bare digits.
		int calculationCount = givenValue.Length;
		// Every block below has the same shape for the next three lengths. The ranges never
		// overlap, so only one block can match. Each block's three inner checks cover every length
		// it admits, so a matching block always returns.
		if (calculationCount > 3 && calculationCount < 7) { // Thousands 
			// Each block builds its own array of one-character strings so the return lines can
			// pick digits by index. Only the one matching block ever builds it.
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				// Copies every character even though at most the first four are read.
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 4) { 
				// Length 4: "1234" gives "1.23K", and "1999" gives "1.99K" because the fourth
				// digit is cut, not rounded.
				return words [0] + "." + words [1] + words [2] + "K";
			}
			if (calculationCount == 5) { 
				// Length 5: "12345" gives "12.34K". The fifth digit is discarded, so the output
				// shows four digits here and three at lengths 4 and 6.
				return words [0] + words [1] + "." + words [2] + words [3] + "K";
			}
			if (calculationCount == 6) { 
				// Length 6 shows three whole digits and no point, so "123456" gives "123K" and
				// "999999" gives "999K".
				return words [0] + words [1] + words [2] + "K";
			}
		}
		// Lengths 7 to 9 use the same three layouts with an M suffix. "1234567" gives "1.23M",
		// "98765432" gives "98.76M" and "123456789" gives "123M".
		if (calculationCount > 6 && calculationCount < 10) { // Millions 
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 7) { 
				// Digits are copied as characters, not parsed, so trailing zeros stay: "5000000"
				// gives "5.00M".
				return words [0] + "." + words [1] + words [2] + "M";
			}
			if (calculationCount == 8) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "M";
			}
			if (calculationCount == 9) { 
				return words [0] + words [1] + words [2] + "M";
			}
		}
		// Lengths 10 to 12 end in B. "4500000000" (10 characters) gives "4.50B".
		if (calculationCount > 9 && calculationCount < 13) { //Billions
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 10) { 
				return words [0] + "." + words [1] + words [2] + "B";
			}
			if (calculationCount == 11) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "B";
			}
			if (calculationCount == 12) { 
				return words [0] + words [1] + words [2] + "B";
			}
		}
		// From length 13 the suffix is K, M or B followed by a run of B letters, with the run
		// growing by one every nine lengths. So 13 to 15 give KB, 16 to 18 give MB, 19 to 21 give
		// BB, and the pattern restarts with KBB at 22.
		if (calculationCount > 12 && calculationCount < 16) { // KtoB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			// "1234567890123" (13 characters) gives "1.23KB".
			if (calculationCount == 13) { 
				return words [0] + "." + words [1] + words [2] + "KB";
			}
			if (calculationCount == 14) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KB";
			}
			if (calculationCount == 15) { 
				return words [0] + words [1] + words [2] + "KB";
			}
		}
		// Lengths 16 to 18 end in MB. A 17-character string starting "4567" gives "45.67MB".
		if (calculationCount > 15 && calculationCount < 19) { // MtoB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 16) { 
				return words [0] + "." + words [1] + words [2] + "MB";
			}
			if (calculationCount == 17) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MB";
			}
			if (calculationCount == 18) { 
				return words [0] + words [1] + words [2] + "MB";
			}
		}
		// Lengths 19 to 21 end in BB. A "1" followed by eighteen zeros (19 characters) gives
		// "1.00BB".
		if (calculationCount > 18 && calculationCount < 22) { // BtoB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 19) { 
				return words [0] + "." + words [1] + words [2] + "BB";
			}
			if (calculationCount == 20) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BB";
			}
			if (calculationCount == 21) { 
				return words [0] + words [1] + words [2] + "BB";
			}
		}
		// Lengths 22 to 24 start the third cycle, KBB. Each cycle adds one B to the K, M and B
		// suffixes of the one before.
		if (calculationCount > 21 && calculationCount < 25) { // KtoBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 22) { 
				return words [0] + "." + words [1] + words [2] + "KBB";
			}
			if (calculationCount == 23) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBB";
			}
			if (calculationCount == 24) { 
				return words [0] + words [1] + words [2] + "KBB";
			}
		}
		if (calculationCount > 24 && calculationCount < 28) { // MtoBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 25) { 
				return words [0] + "." + words [1] + words [2] + "MBB";
			}
			if (calculationCount == 26) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBB";
			}
			if (calculationCount == 27) { 
				return words [0] + words [1] + words [2] + "MBB";
			}
		}
		// Lengths 28 to 30 end in BBB. A 30-character string starting "999" gives "999BBB", with
		// its other 27 characters dropped.
		if (calculationCount > 27 && calculationCount < 31) { // BtoBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 28) { 
				return words [0] + "." + words [1] + words [2] + "BBB";
			}
			if (calculationCount == 29) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBB";
			}
			if (calculationCount == 30) { 
				return words [0] + words [1] + words [2] + "BBB";
			}
		}
		// Lengths 31 to 33: the suffix is K followed by three B letters. A 32-character string
		// starting "1050" gives "10.50KBBB".
		if (calculationCount > 30 && calculationCount < 34) { // KtoBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 31) { 
				return words [0] + "." + words [1] + words [2] + "KBBB";
			}
			if (calculationCount == 32) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBB";
			}
			if (calculationCount == 33) { 
				return words [0] + words [1] + words [2] + "KBBB";
			}
		}
		if (calculationCount > 33 && calculationCount < 37) { // MtoBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 34) { 
				return words [0] + "." + words [1] + words [2] + "MBBB";
			}
			if (calculationCount == 35) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBB";
			}
			if (calculationCount == 36) { 
				return words [0] + words [1] + words [2] + "MBBB";
			}
		}
		if (calculationCount > 36 && calculationCount < 40) { // BtoBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 37) { 
				return words [0] + "." + words [1] + words [2] + "BBBB";
			}
			if (calculationCount == 38) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBB";
			}
			if (calculationCount == 39) { 
				return words [0] + words [1] + words [2] + "BBBB";
			}
		}
		if (calculationCount > 39 && calculationCount < 43) { // KtoBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 40) { 
				return words [0] + "." + words [1] + words [2] + "KBBBB";
			}
			if (calculationCount == 41) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBB";
			}
			if (calculationCount == 42) { 
				return words [0] + words [1] + words [2] + "KBBBB";
			}

		}
		// Lengths 43 to 45 end in M followed by four B letters. Adding a block means extending
		// both range bounds by three and adding one B to each suffix, as every earlier block does.
		if (calculationCount > 42 && calculationCount < 46) { // MtoBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 43) { 
				return words [0] + "." + words [1] + words [2] + "MBBBB";
			}
			if (calculationCount == 44) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBB";
			}
			if (calculationCount == 45) { 
				return words [0] + words [1] + words [2] + "MBBBB";
			}
		}
		if (calculationCount > 45 && calculationCount < 49) { // BtoBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 46) { 
				return words [0] + "." + words [1] + words [2] + "BBBBB";
			}
			if (calculationCount == 47) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBB";
			}
			if (calculationCount == 48) { 
				return words [0] + words [1] + words [2] + "BBBBB";
			}
		}
		// Lengths 49 to 51 use K followed by five B letters. A 49-character string starting "723"
		// gives "7.23KBBBBB".
		if (calculationCount > 48 && calculationCount < 52) { // KtoBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 49) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBB";
			}
			if (calculationCount == 50) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBB";
			}
			if (calculationCount == 51) { 
				return words [0] + words [1] + words [2] + "KBBBBB";
			}
		}
		if (calculationCount > 51 && calculationCount < 55) { // MtoBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 52) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBB";
			}
			if (calculationCount == 53) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBB";
			}
			if (calculationCount == 54) { 
				return words [0] + words [1] + words [2] + "MBBBBB";
			}
		}
		if (calculationCount > 54 && calculationCount < 58) { // BtoBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 55) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBB";
			}
			if (calculationCount == 56) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBB";
			}
			if (calculationCount == 57) { 
				return words [0] + words [1] + words [2] + "BBBBBB";
			}
		}
		if (calculationCount > 57 && calculationCount < 61) { // KtoBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 58) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBB";
			}
			if (calculationCount == 59) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBB";
			}
			if (calculationCount == 60) { 
				return words [0] + words [1] + words [2] + "KBBBBBB";
			}
		}
		if (calculationCount > 60 && calculationCount < 64) { // MtoBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 61) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBB";
			}
			if (calculationCount == 62) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBB";
			}
			if (calculationCount == 63) { 
				return words [0] + words [1] + words [2] + "MBBBBBB";
			}
		}
				if (calculationCount > 63 && calculationCount < 67) { // BtoBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 64) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBB";
			}
			if (calculationCount == 65) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBB";
			}
			if (calculationCount == 66) { 
				return words [0] + words [1] + words [2] + "BBBBBBB";
			}
		}
		// Lengths 67 to 69 use K followed by seven B letters. The run of B letters always equals
		// the block's cycle number.
		if (calculationCount > 66 && calculationCount < 70) { // KtoBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 67) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBBB";
			}
			if (calculationCount == 68) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBBB";
			}
			if (calculationCount == 69) { 
				return words [0] + words [1] + words [2] + "KBBBBBBB";
			}
		}
		if (calculationCount > 69 && calculationCount < 73) { // MtoBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 70) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBBB";
			}
			if (calculationCount == 71) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBBB";
			}
			if (calculationCount == 72) { 
				return words [0] + words [1] + words [2] + "MBBBBBBB";
			}
		}
		if (calculationCount > 72 && calculationCount < 76) { // BtoBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 73) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBBB";
			}
			if (calculationCount == 74) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBBB";
			}
			if (calculationCount == 75) { 
				return words [0] + words [1] + words [2] + "BBBBBBBB";
			}
		}
		if (calculationCount > 75 && calculationCount < 79) { // KtoBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 76) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBBBB";
			}
			if (calculationCount == 77) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBBBB";
			}
			if (calculationCount == 78) { 
				return words [0] + words [1] + words [2] + "KBBBBBBBB";
			}
		}
		// Lengths 79 to 81 use M followed by eight B letters. An 81-character string starting
		// "314" gives "314MBBBBBBBB".
		if (calculationCount > 78 && calculationCount < 82) { // MtoBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 79) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBBBB";
			}
			if (calculationCount == 80) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBBBB";
			}
			if (calculationCount == 81) { 
				return words [0] + words [1] + words [2] + "MBBBBBBBB";
			}
		}
		if (calculationCount > 81 && calculationCount < 85) { // BtoBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 82) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBBBB";
			}
			if (calculationCount == 83) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBBBB";
			}
			if (calculationCount == 84) { 
				return words [0] + words [1] + words [2] + "BBBBBBBBB";
			}
		}
		if (calculationCount > 84 && calculationCount < 88) { // KtoBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 85) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBBBBB";
			}
			if (calculationCount == 86) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBBBBB";
			}
			if (calculationCount == 87) { 
				return words [0] + words [1] + words [2] + "KBBBBBBBBB";
			}
		}
		if (calculationCount > 87 && calculationCount < 91) { // MtoBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 88) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBBBBB";
			}
			if (calculationCount == 89) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBBBBB";
			}
			if (calculationCount == 90) { 
				return words [0] + words [1] + words [2] + "MBBBBBBBBB";
			}
		}
		// Lengths 91 to 93 are the first suffix with ten B letters.
		if (calculationCount > 90 && calculationCount < 94) { // BtoBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 91) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBBBBB";
			}
			if (calculationCount == 92) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBBBBB";
			}
			if (calculationCount == 93) { 
				return words [0] + words [1] + words [2] + "BBBBBBBBBB";
			}
		}
		if (calculationCount > 93 && calculationCount < 97) { // KtoBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 94) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBBBBBB";
			}
			if (calculationCount == 95) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBBBBBB";
			}
			if (calculationCount == 96) { 
				return words [0] + words [1] + words [2] + "KBBBBBBBBBB";
			}
		}
		if (calculationCount > 96 && calculationCount < 100) { // MtoBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 97) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBBBBBB";
			}
			if (calculationCount == 98) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBBBBBB";
			}
			if (calculationCount == 99) { 
				return words [0] + words [1] + words [2] + "MBBBBBBBBBB";
			}
		}
		// Lengths 100 to 102 end in eleven B letters. A 100-character string gives one digit, a
		// point and two digits before them.
		if (calculationCount > 99 && calculationCount < 103) { // BtoBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 100) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBBBBBB";
			}
			if (calculationCount == 101) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBBBBBB";
			}
			if (calculationCount == 102) { 
				return words [0] + words [1] + words [2] + "BBBBBBBBBBB";
			}
		}
		if (calculationCount > 102 && calculationCount < 106) { // KtoBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 103) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBBBBBBB";
			}
			if (calculationCount == 104) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBBBBBBB";
			}
			if (calculationCount == 105) { 
				return words [0] + words [1] + words [2] + "KBBBBBBBBBBB";
			}
		}
		if (calculationCount > 105 && calculationCount < 109) { // MtoBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 106) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBBBBBBB";
			}
			if (calculationCount == 107) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBBBBBBB";
			}
			if (calculationCount == 108) { 
				return words [0] + words [1] + words [2] + "MBBBBBBBBBBB";
			}
		}
		if (calculationCount > 108 && calculationCount < 112) { // BtoBBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 109) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBBBBBBB";
			}
			if (calculationCount == 110) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBBBBBBB";
			}
			if (calculationCount == 111) { 
				return words [0] + words [1] + words [2] + "BBBBBBBBBBBB";
			}
		}
		if (calculationCount > 111 && calculationCount < 115) { // KtoBBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 112) { 
				return words [0] + "." + words [1] + words [2] + "KBBBBBBBBBBBB";
			}
			if (calculationCount == 113) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "KBBBBBBBBBBBB";
			}
			if (calculationCount == 114) { 
				return words [0] + words [1] + words [2] + "KBBBBBBBBBBBB";
			}
		}
		if (calculationCount > 114 && calculationCount < 118) { // MtoBBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 115) { 
				return words [0] + "." + words [1] + words [2] + "MBBBBBBBBBBBB";
			}
			if (calculationCount == 116) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "MBBBBBBBBBBBB";
			}
			if (calculationCount == 117) { 
				return words [0] + words [1] + words [2] + "MBBBBBBBBBBBB";
			}
		}
		// Lengths 118 to 120 form the last block, with thirteen B letters. A 120-character string
		// gives its first three characters followed by them.
		if (calculationCount > 117 && calculationCount < 121) { // BtoBBBBBBBBBBBBB
			
			string[] words = new string[givenValue.Length];
			for (int j = 0; j < givenValue.Length; j++) {
				words [j] = givenValue [j].ToString ();
			}
			if (calculationCount == 118) { 
				return words [0] + "." + words [1] + words [2] + "BBBBBBBBBBBBB";
			}
			if (calculationCount == 119) { 
				return words [0] + words [1] + "." + words [2] + words [3] + "BBBBBBBBBBBBB";
			}
			if (calculationCount == 120) { 
				return words [0] + words [1] + words [2] + "BBBBBBBBBBBBB";
			}
		}
		// Reached for lengths 0 to 3, where no shortening applies, and for 121 or more, where no
		// suffix is defined. The input is returned as is, so an empty string returns empty.
		return givenValue;
	}



	#region SHARING

	/// <summary>
	/// Static, so it is shared by every GameManager rather than held per instance. Each enabled
	/// instance adds ScreenshotSaved in OnEnable, and one raise runs the handler of every
	/// subscribed instance.
	/// </summary>
	public static event Action ScreenshotFinishedSaving;

	/// <summary>
	/// Runs when ScreenshotFinishedSaving is raised. It asks Unity to write screenshot.png, then
	/// hands the absolute path of that file to the Android native share intent with "Share" as its
	/// text.
	/// </summary>
	void ScreenshotSaved ()
	{
		// Unity resolves this relative name into persistentDataPath on mobile platforms. The next
		// line rebuilds that same path by hand, so the file name in both calls must change
		// together.
		ScreenCapture.CaptureScreenshot ("screenshot.png");
		EtceteraAndroid.shareImageWithNativeShareIntent (Application.persistentDataPath + "/screenshot.png", "Share");
	}

	#endregion

	/// <summary>
	/// Adds a TweenScale that runs from start to end with a duration of 0.055. The three settings
	/// are written through GetComponent, which returns the first TweenScale on the object, so this
	/// expects the object to carry none beforehand.
	/// </summary>
	void StoreTweenScale (GameObject myObject, Vector3 start, Vector3 end)
	{
		myObject.AddComponent<TweenScale> ();
		myObject.GetComponent<TweenScale> ().from = start;
		myObject.GetComponent<TweenScale> ().to = end;
		myObject.GetComponent<TweenScale> ().duration = 0.055f;
	}

	/// <summary>
	/// AD FUNCTIONS
	/// </summary>

	#region ADMOB_EVENTS

	void receivedAdEvent ()
	{
		// Logs only; nothing else in this class reacts to a received ad.
		Debug.Log ("receivedAdEvent");
	}

	void failedToReceiveAdEvent (string error)
	{
		// Only the SDK's error text is logged. This case gets no fallback, unlike the interstitial
		// failure below.
		Debug.Log ("failedToReceiveAdEvent: " + error);
	}

	void interstitialReceivedAdEvent ()
	{
		Debug.Log ("interstitialReceivedAdEvent");
	}

	/// <summary>
	/// The one ad handler that acts beyond logging. When an interstitial fails to load, it shows
	/// the Unity Ads placement "dailygifts" if that placement is ready, and otherwise calls
	/// showApplovin, so one replacement ad is attempted per failure.
	/// </summary>
	void interstitialFailedToReceiveAdEvent (string error)
	{
		Debug.Log ("interstitialFailedToReceiveAdEvent: " + error);
		// The readiness check picks between the two fallbacks: a ready "dailygifts" placement
		// wins, and any other state goes to showApplovin.
		if (Advertisement.IsReady ("dailygifts")) {			
			// A default ShowOptions carries no result callback, so whether this fallback ad
			// finished, was skipped or failed is not reported back to this class.
			ShowOptions options2= new ShowOptions ();
			Advertisement.Show ("dailygifts", options2);

		} else {
			showApplovin ();
		}
	}

	void rewardBasedAdReceivedEvent ()
	{
		// Logs only; the loaded rewarded ad is not shown from here.
		Debug.Log ("rewardBasedAdReceivedEvent");
	}

	void rewardBasedAdFailedEvent (string error)
	{
		// Logs the error text only. No retry or fallback follows a rewarded-ad failure.
		Debug.Log ("rewardBasedAdFailedEvent: " + error);
	}

	void rewardBasedAdRewardedUserEvent (string type, float amount)
	{
		// Writes the reward type and amount reported by the SDK to the console. No reward is
		// granted from this handler.
		Debug.Log ("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);
	}

	#endregion


	#region CHARTBOOST_EVENTS

	/// <summary>
	/// Every Chartboost handler in this region writes only the location, plus the error, reason or
	/// reward when one is passed, to the console.
	/// </summary>
	void didCacheInterstitialEvent (string location)
	{
		Debug.Log ("didCacheInterstitialEvent: " + location);
	}
		
	void didFailToCacheInterstitialEvent (string location, string error)
	{
		// A failed interstitial cache here is only logged. It does not trigger the Unity Ads or
		// showApplovin fallback used for the AdMob interstitial failure.
		Debug.Log ("didFailToCacheInterstitialEvent: " + location + ", error: " + error);
	}
		
	void didFinishInterstitialEvent (string location, string reason)
	{
		Debug.Log ("didFinishInterstitialEvent. Location: " + location + ", reason: " + reason);
	}
		
	void didCacheMoreAppsEvent (string location)
	{
		Debug.Log ("didCacheMoreAppsEvent: " + location);
	}
		
	void didFailToCacheMoreAppsEvent (string location, string error)
	{
		Debug.Log ("didFailToCacheMoreAppsEvent: " + location + ", error: " + error);
	}
		
	void didFinishMoreAppsEvent (string location, string reason)
	{
		Debug.Log ("didFinishMoreAppsEvent. Location: " + location + ", reason: " + reason);
	}
		
	void didCacheRewardedVideoEvent (string location)
	{
		Debug.Log ("didCacheRewardedVideoEvent: " + location);
	}
		
	void didFailToLoadRewardedVideoEvent (string location, string error)
	{
		Debug.Log ("didFailToLoadRewardedVideoEvent: " + location + ", error: " + error);
	}
		
	void didFinishRewardedVideoEvent (string location, string reason)
	{
		// The finish reason is logged as text. It is not used to decide whether the player earned
		// anything.
		Debug.Log ("didFinishRewardedVideoEvent. Location: " + location + ", reason: " + reason);
	}
		
	void didCompleteRewardedVideoEvent (int reward)
	{
		// The reward count is logged only; nothing in this handler grants it.
		Debug.Log ("didCompleteRewardedVideoEvent. Reward: " + reward);
	}

	#endregion


	/// <summary>
	/// Unity calls this each time the component is enabled. It is public, and every call adds one
	/// more subscription to each event, so calling it outside that cycle without a matching
	/// OnDisable makes each handler run more than once per event.
	/// </summary>
	public void OnEnable ()
	{
		ScreenshotFinishedSaving += ScreenshotSaved;
		// The AdMob and Chartboost events are static, so each subscription keeps a reference to
		// this instance until OnDisable removes it.
		AdMob.receivedAdEvent += receivedAdEvent;
		AdMob.failedToReceiveAdEvent += failedToReceiveAdEvent;
		AdMob.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
		AdMob.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdEvent;
		AdMob.rewardBasedAdReceivedEvent += rewardBasedAdReceivedEvent;
		AdMob.rewardBasedAdFailedEvent += rewardBasedAdFailedEvent;
		AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
		Chartboost.didCacheInterstitialEvent += didCacheInterstitialEvent;
		Chartboost.didFailToCacheInterstitialEvent += didFailToCacheInterstitialEvent;
		Chartboost.didFinishInterstitialEvent += didFinishInterstitialEvent;
		Chartboost.didCacheMoreAppsEvent += didCacheMoreAppsEvent;
		Chartboost.didFailToCacheMoreAppsEvent += didFailToCacheMoreAppsEvent;
		Chartboost.didFinishMoreAppsEvent += didFinishMoreAppsEvent;
		Chartboost.didCacheRewardedVideoEvent += didCacheRewardedVideoEvent;
		Chartboost.didFailToLoadRewardedVideoEvent += didFailToLoadRewardedVideoEvent;
		Chartboost.didFinishRewardedVideoEvent += didFinishRewardedVideoEvent;
		Chartboost.didCompleteRewardedVideoEvent += didCompleteRewardedVideoEvent;
	}
	
	// Remove all event handlers
	void OnDisable ()
	{
		// Mirrors OnEnable one for one. A handler added there but not removed here would keep
		// being called on a disabled or destroyed GameManager, because the static events still
		// hold it.
		ScreenshotFinishedSaving -= ScreenshotSaved;
		AdMob.receivedAdEvent -= receivedAdEvent;
		AdMob.failedToReceiveAdEvent -= failedToReceiveAdEvent;
		AdMob.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
		AdMob.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdEvent;
		AdMob.rewardBasedAdReceivedEvent -= rewardBasedAdReceivedEvent;
		AdMob.rewardBasedAdFailedEvent -= rewardBasedAdFailedEvent;
		AdMob.rewardBasedAdRewardedUserEvent -= rewardBasedAdRewardedUserEvent;
		Chartboost.didCacheInterstitialEvent -= didCacheInterstitialEvent;
		Chartboost.didFailToCacheInterstitialEvent -= didFailToCacheInterstitialEvent;
		Chartboost.didFinishInterstitialEvent -= didFinishInterstitialEvent;
		Chartboost.didCacheMoreAppsEvent -= didCacheMoreAppsEvent;
		Chartboost.didFailToCacheMoreAppsEvent -= didFailToCacheMoreAppsEvent;
		Chartboost.didFinishMoreAppsEvent -= didFinishMoreAppsEvent;
		Chartboost.didCacheRewardedVideoEvent -= didCacheRewardedVideoEvent;
		Chartboost.didFailToLoadRewardedVideoEvent -= didFailToLoadRewardedVideoEvent;
		Chartboost.didFinishRewardedVideoEvent -= didFinishRewardedVideoEvent;
		Chartboost.didCompleteRewardedVideoEvent -= didCompleteRewardedVideoEvent;

	}

}
