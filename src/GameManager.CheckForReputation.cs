/*
 * Recomputes each reputation tier's stored price from how many times its click counter has been
 * bought, keeping prices as BigInteger strings in PlayerPrefs. Tier i pairs the click key at index
 * i with the "reputationPrice" + i price key.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Array position is the tier number inside each price key, so reordering entries links clicks
	/// to the wrong price.
	/// </summary>
	static readonly string[] reputationClickKeys = {
		"StudentClick",
		"JunkieClick",
		"LocalHippyClick",
		"InternClick",
		"RunnerClick",
		"ThrusterClick",
		"DeliveryBoyClick",
		"CandymanClick",
		"PusherClick",
		"BagmanClick",
		"SchwagDealerClick",
		"StreetCornerSalesmanClick",
		"EliteSalesmanClick",
		"FriendlyStrangerClick",
		"SmallTimeGrowerClick",
		"EliteGrowerClick",
		"HustlerClick",
		"EnterprenurClick",
		"VeteranClick",
		"WeedConnoisseurClick",
		"HighRollerClick",
		"ProfessionalClick",
		"MainstreamSellerClick",
		"DrugTraffickerClick",
		"DopePeddlerClick",
		"FullTimeSupplierClick",
		"KingpinClick",
		"DrugLordClick",
		"DrugBaronClick"
	};

	void checkforreputation (){
		for (int i = 0; i < reputationClickKeys.Length; i++) {
			string priceKey = "reputationPrice" + i;
			int clicks = PlayerPrefs.GetInt (reputationClickKeys [i]);
			// the first tier is maxed after two upgrades, all others after three
			int maxClicks = i == 0 ? 2 : 3;

			// Checked first, so tier 0 at two clicks stores "-" and never reaches the ×2.5 branch.
			if (clicks == maxClicks) {
				PlayerPrefs.SetString (priceKey, "-");
			} else if (clicks == 2) {
				// Multiplying before dividing scales by 2.5 in integers, truncating: 40 gives 100,
				// 41 gives 1025 / 10 = 102.
				BigInteger raised = BigInteger.Parse (PlayerPrefs.GetString (priceKey)) * 25;
				BigInteger price = raised / 10;
				PlayerPrefs.SetString (priceKey, price.ToString ());
			} else if (clicks == 1) {
				BigInteger price = BigInteger.Parse (PlayerPrefs.GetString (priceKey)) * 2;
				PlayerPrefs.SetString (priceKey, price.ToString ());
			} else if (clicks == 0) {
				BigInteger price = BigInteger.Parse (PlayerPrefs.GetString (priceKey));
				PlayerPrefs.SetString (priceKey, price.ToString ());
			}
		}
	}

}
