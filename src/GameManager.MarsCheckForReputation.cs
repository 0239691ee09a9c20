/*
 * Rewrites twenty-nine price strings held in PlayerPrefs under marsreputationPrice0 through
 * marsreputationPrice28, each governed by its own integer click counter stored under a separate
 * key. For each slot the counter picks one step: replace the price with "-", multiply it by 2.5
 * with integer truncation, double it, or parse it and write the same number back. Prices live as
 * decimal strings and pass through System.Numerics.BigInteger, so they can grow past the range of
 * long without overflowing. Slots are processed in key order, and every call applies its factor to
 * whatever the previous call stored, so two calls with the same counters compound the growth.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour {
      /// <summary>
      /// Takes nothing and returns nothing; all input and output goes through PlayerPrefs. Slot 0
      /// follows a three-way rule (2 writes "-", 1 doubles, 0 rewrites), while slots 1 to 28 share
      /// a four-way rule (3 writes "-", 2 multiplies by 2.5, 1 doubles, 0 rewrites). A counter
      /// outside its slot's cases, such as 3 for slot 0 or 4 and -1 for any slot, matches no branch
      /// and leaves that price untouched. Nothing is caught, so a FormatException from one slot's
      /// parse aborts every slot after it.
      /// </summary>
      private void marscheckforreputation()
    {
        // GetInt returns 0 for a key that was never set, so on a fresh save this slot takes the
        // rewrite branch, not the dash branch. Each else-if fetches the key again, but this method
        // writes no int keys, so every fetch sees the same value.
        if (PlayerPrefs.GetInt("marsStudentClick") == 2)
        {
            // A stored "-" is not a number, so this slot survives later calls only while its
            // counter stays at 2; a counter of 0 or 1 then hands "-" to BigInteger.Parse, which
            // throws FormatException.
            PlayerPrefs.SetString("marsreputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("marsStudentClick") == 1)
        {
            // Doubling a BigInteger can't overflow: "40" is stored back as "80", and a very long
            // price simply gains a digit whenever its leading digit is 5 or more.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0")) * 2;
            PlayerPrefs.SetString("marsreputationPrice0", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsStudentClick") == 0)
        {
            // Parses and writes back the same number, which leaves the value alone but puts the
            // string in canonical form: BigInteger.Parse accepts surrounding whitespace and a
            // leading sign, so " +40 " is stored as "40". GetString returns an empty string for a
            // missing key, and parsing that throws FormatException here.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice0"));
            PlayerPrefs.SetString("marsreputationPrice0", marsrepPrice.ToString());
        }
        // From slot 1 on, the counter range is one wider than for slot 0: 3 writes the dash and 2
        // gets its own ×2.5 step. The tests are plain equality checks, so their order doesn't
        // change which branch runs.
        if (PlayerPrefs.GetInt("marsJunkieClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("marsJunkieClick") == 2)
        {
            // Multiplying by 25 before dividing by 10 keeps the half that a 2.5 factor adds: "7"
            // gives 175 and then 17, whereas dividing first would give 0 and then 0.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")), BigInteger.Parse("25"));
            // BigInteger.Divide truncates toward zero, so odd prices lose half a unit: 17 gives
            // 425 and then 42, not 42.5 or 43, and a negative -7 gives -175 and then -17.
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice1", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsJunkieClick") == 1)
        {
            // Counter 1 doubles, so "250" comes back as "500"; the stored value must already be an
            // integer string, since a dash or an empty string makes this Parse throw.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1")) * 2;
            PlayerPrefs.SetString("marsreputationPrice1", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsJunkieClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice1"));
            PlayerPrefs.SetString("marsreputationPrice1", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsLocalHippyClick") == 3)
        {
            // The dash replaces the number outright, and this method keeps no copy of the old
            // price under any other key, so the number is gone once this write lands.
            PlayerPrefs.SetString("marsreputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("marsLocalHippyClick") == 2)
        {
            // For this slot, a stored "12" gives 12 × 25 = 300 and then 300 / 10 = 30, exactly 2.5
            // times the old price because 12 is even and nothing is truncated.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice2", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsLocalHippyClick") == 1)
        {
            // Repeated calls with the counter at 1 keep doubling, 30 to 60 to 120, one step per
            // call, since nothing here records that the step was already applied.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")) * 2;
            PlayerPrefs.SetString("marsreputationPrice2", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsLocalHippyClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2"));
            PlayerPrefs.SetString("marsreputationPrice2", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsInternClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("marsInternClick") == 2)
        {
            // The 25 and 10 are parsed from string literals on every pass; they hold the same
            // values the integer literals 25 and 10 would, so the result matches plain BigInteger
            // arithmetic.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice3", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsInternClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")) * 2;
            PlayerPrefs.SetString("marsreputationPrice3", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsInternClick") == 0)
        {
            // Even with the counter at 0 the key is parsed and rewritten, so this slot's string
            // must hold an integer; the branch throws rather than skipping when the stored text is
            // invalid.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
            PlayerPrefs.SetString("marsreputationPrice3", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsRunnerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("marsRunnerClick") == 2)
        {
            // A stored "3" gives 75 and then 7, so small odd prices drift below the exact 2.5
            // factor; the loss is half a unit for an odd price and nothing for an even one.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice4", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsRunnerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4")) * 2;
            PlayerPrefs.SetString("marsreputationPrice4", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsRunnerClick") == 0)
        {
            // Counter 0 changes no number but still writes the key, so a stored "007" comes back
            // as "7".
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
            PlayerPrefs.SetString("marsreputationPrice4", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsThrusterClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("marsThrusterClick") == 2)
        {
            // The arithmetic is signed, so a leading minus survives both steps: "-4" gives -100
            // and then -10.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice5", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsThrusterClick") == 1)
        {
            // Doubling and ×2.5 steps can interleave across calls: "15" doubled is 30, and if the
            // counter is 2 on the next call, 30 × 25 = 750 and 750 / 10 = 75.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5")) * 2;
            PlayerPrefs.SetString("marsreputationPrice5", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsThrusterClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice5"));
            PlayerPrefs.SetString("marsreputationPrice5", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsDeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("marsDeliveryBoyClick") == 2)
        {
            // Growth here has no upper bound: 10^19, already above long.MaxValue, becomes 2.5 ×
            // 10^19 and is stored exactly as a digit string.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice6", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDeliveryBoyClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")) * 2;
            PlayerPrefs.SetString("marsreputationPrice6", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDeliveryBoyClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6"));
            PlayerPrefs.SetString("marsreputationPrice6", marsrepPrice.ToString());
        }
        // Each block reads, computes and writes only its own pair of keys, so slots don't change
        // one another's values; the only effect across slots is that an exception in an earlier
        // block keeps this one from running.
        if (PlayerPrefs.GetInt("marsCandymanClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("marsCandymanClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice7", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsCandymanClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7")) * 2;
            PlayerPrefs.SetString("marsreputationPrice7", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsCandymanClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice7"));
            PlayerPrefs.SetString("marsreputationPrice7", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsPusherClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("marsPusherClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice8", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsPusherClick") == 1)
        {
            // Zero stays zero under both growth steps: "0" doubles to 0, and 0 × 25 / 10 is 0, so
            // a price stored as 0 never rises here.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")) * 2;
            PlayerPrefs.SetString("marsreputationPrice8", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsPusherClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
            PlayerPrefs.SetString("marsreputationPrice8", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsBagmanClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("marsBagmanClick") == 2)
        {
            // A price of 1 becomes 25 and then 2, the same result doubling would give, because
            // truncation drops the half.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice9", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsBagmanClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9")) * 2;
            PlayerPrefs.SetString("marsreputationPrice9", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsBagmanClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"));
            PlayerPrefs.SetString("marsreputationPrice9", marsrepPrice.ToString());
        }
        // A counter of 4 or more, or below 0, matches none of these tests, and this slot's string
        // is not touched at all, not even re-parsed, so an invalid stored value raises nothing in
        // that case.
        if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice10", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10")) * 2;
            PlayerPrefs.SetString("marsreputationPrice10", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsSchwagDealerClick") == 0)
        {
            // Unlike the growth branches this writes back exactly the value read, so a call with
            // every counter at 0 changes no stored number and only normalises the strings.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice10"));
            PlayerPrefs.SetString("marsreputationPrice10", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice11", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11")) * 2;
            PlayerPrefs.SetString("marsreputationPrice11", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsStreetCornerSalesmanClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice11"));
            PlayerPrefs.SetString("marsreputationPrice11", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 2)
        {
            // Two calls at counter 2 starting from "10": 10 becomes 25, then 25 × 25 = 625 and 625
            // / 10 = 62, so the second truncation drops the half that a single ×6.25 would keep as
            // 62.5.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice12", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12")) * 2;
            PlayerPrefs.SetString("marsreputationPrice12", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsEliteSalesmanClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice12"));
            PlayerPrefs.SetString("marsreputationPrice12", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsFriendlyStrangerClick") == 3)
        {
            // The dash is written again on every call while the counter is 3, so repeated calls at
            // 3 are stable; this branch never reads the stored text back.
            PlayerPrefs.SetString("marsreputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("marsFriendlyStrangerClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice13", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsFriendlyStrangerClick") == 1)
        {
            // Each doubling adds about 0.3 decimal digits: ten calls at counter 1 make a price
            // 1024 times larger, roughly three more digits in the stored string.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13")) * 2;
            PlayerPrefs.SetString("marsreputationPrice13", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsFriendlyStrangerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice13"));
            PlayerPrefs.SetString("marsreputationPrice13", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 2)
        {
            // Each ×2.5 step adds about 0.4 decimal digits; ten calls at counter 2 starting from
            // 1000 pass through 2500, 6250, 15625, 39062 and so on to 9536592, slightly below the
            // exact 9536743.16 because odd steps drop halves.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice14", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14")) * 2;
            PlayerPrefs.SetString("marsreputationPrice14", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsSmallTimeGrowerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice14"));
            PlayerPrefs.SetString("marsreputationPrice14", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 2)
        {
            // Multiply and Divide give the same results as the * and / operators used in the
            // doubling branches; the two spellings are interchangeable here.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice15", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15")) * 2;
            PlayerPrefs.SetString("marsreputationPrice15", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsEliteGrowerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice15"));
            PlayerPrefs.SetString("marsreputationPrice15", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsHustlerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("marsHustlerClick") == 2)
        {
            // Price 4 becomes 10: 4 × 25 = 100 and 100 / 10 = 10, an exact result since 4 is even.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice16", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsHustlerClick") == 1)
        {
            // A negative price stays negative when doubled, so -8 becomes -16; nothing here clamps
            // the sign or sets a minimum.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16")) * 2;
            PlayerPrefs.SetString("marsreputationPrice16", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsHustlerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice16"));
            PlayerPrefs.SetString("marsreputationPrice16", marsrepPrice.ToString());
        }
        // The counter is looked up under this exact key string; any differently spelled key is a
        // separate PlayerPrefs entry, and GetInt reports 0 for it while unset.
        if (PlayerPrefs.GetInt("marsEnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("marsEnterprenurClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice17", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsEnterprenurClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17")) * 2;
            PlayerPrefs.SetString("marsreputationPrice17", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsEnterprenurClick") == 0)
        {
            // A stored value with a decimal point, such as "12.5", is not an integer to
            // BigInteger.Parse and throws here, even though this branch leaves the number
            // unchanged.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice17"));
            PlayerPrefs.SetString("marsreputationPrice17", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsVeteranClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("marsVeteranClick") == 2)
        {
            // Values written by the ×2.5 step are whole numbers, so the next call can parse them
            // back; the 2.5 factor never leaves a fraction in the stored string.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice18", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsVeteranClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18")) * 2;
            PlayerPrefs.SetString("marsreputationPrice18", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsVeteranClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice18"));
            PlayerPrefs.SetString("marsreputationPrice18", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice19", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19")) * 2;
            // BigInteger.ToString writes plain digits with no group separators, so the text stored
            // here parses back with the same default Parse on the next call.
            PlayerPrefs.SetString("marsreputationPrice19", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsWeedConnoisseurClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice19"));
            PlayerPrefs.SetString("marsreputationPrice19", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsHighRollerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("marsHighRollerClick") == 2)
        {
            // Price 9 gives 225 and then 22, below 22.5; the division truncates toward zero and
            // never rounds to the nearest whole number.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice20", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsHighRollerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20")) * 2;
            PlayerPrefs.SetString("marsreputationPrice20", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsHighRollerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice20"));
            PlayerPrefs.SetString("marsreputationPrice20", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("marsProfessionalClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice21", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsProfessionalClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21")) * 2;
            PlayerPrefs.SetString("marsreputationPrice21", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsProfessionalClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice21"));
            PlayerPrefs.SetString("marsreputationPrice21", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice22", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22")) * 2;
            PlayerPrefs.SetString("marsreputationPrice22", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsMainstreamSellerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice22"));
            PlayerPrefs.SetString("marsreputationPrice22", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice23", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23")) * 2;
            PlayerPrefs.SetString("marsreputationPrice23", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDrugTraffickerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice23"));
            PlayerPrefs.SetString("marsreputationPrice23", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice24", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 1)
        {
            // Counters for different slots are separate keys, so in a single call this slot can
            // double while its neighbours are dashed, multiplied by 2.5 or left as they were.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24")) * 2;
            PlayerPrefs.SetString("marsreputationPrice24", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDopePeddlerClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice24"));
            PlayerPrefs.SetString("marsreputationPrice24", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice25", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25")) * 2;
            PlayerPrefs.SetString("marsreputationPrice25", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsFullTimeSupplierClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice25"));
            PlayerPrefs.SetString("marsreputationPrice25", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsKingpinClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("marsKingpinClick") == 2)
        {
            // Price 2 at counter 2 gives 50 and then 5, exactly 2.5 times, so even prices keep the
            // factor without any loss.
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice26", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsKingpinClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")) * 2;
            PlayerPrefs.SetString("marsreputationPrice26", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsKingpinClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26"));
            PlayerPrefs.SetString("marsreputationPrice26", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsDrugLordClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("marsDrugLordClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice27", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDrugLordClick") == 1)
        {
            // Stored "1" doubles to "2", then "4" on later calls; after 64 calls at counter 1 the
            // value is 2^64, past ulong.MaxValue, and it is still stored exactly.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27")) * 2;
            PlayerPrefs.SetString("marsreputationPrice27", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDrugLordClick") == 0)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
            PlayerPrefs.SetString("marsreputationPrice27", marsrepPrice.ToString());
        }
        if (PlayerPrefs.GetInt("marsDrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("marsreputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 2)
        {
            BigInteger marsrepPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")), BigInteger.Parse("25"));
            BigInteger marsrepPrice2 = BigInteger.Divide(marsrepPrice, BigInteger.Parse("10"));
            PlayerPrefs.SetString("marsreputationPrice28", marsrepPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 1)
        {
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28")) * 2;
            PlayerPrefs.SetString("marsreputationPrice28", marsrepPrice.ToString());
        }
        else if (PlayerPrefs.GetInt("marsDrugBaronClick") == 0)
        {
            // This is the final write. By the time the method returns, all twenty-nine slots have
            // been processed unless an exception stopped the run early. The method itself never
            // calls PlayerPrefs.Save.
            BigInteger marsrepPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice28"));
            PlayerPrefs.SetString("marsreputationPrice28", marsrepPrice.ToString());
        }
    }
}
