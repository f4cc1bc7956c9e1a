/*
 * Rewrites each of 29 stored prices, reputationPrice0 through reputationPrice28, in Unity's
 * PlayerPrefs, based on a matching integer click counter such as StudentClick or DrugBaronClick.
 * For each pair, the counter picks one of four actions: replace the price with "-", multiply it by
 * 5, double it, or write it back unchanged. Prices are kept as decimal strings and parsed into
 * System.Numerics.BigInteger, so they can grow past the range of long without overflow. Each block
 * touches only its own two keys, so the blocks do not depend on one another's order.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Has no parameters and returns nothing; all input and output goes through PlayerPrefs. For
    /// each counter value from 0 to 2 (0 to 1 for the student pair), the matching price key must
    /// already hold an integer string. Otherwise BigInteger.Parse throws, and the rest of the
    /// method does not run, leaving earlier blocks' writes in place. A missing int key reads as 0
    /// through PlayerPrefs.GetInt, and a missing string key reads as an empty string, which also
    /// fails to parse.
    /// </summary>
    private void checkforreputationonlyonce()
    {
        // The student pair follows a different pattern: value 2 already means the dash, there is
        // no ×5 step, and a value of 3 or any other unlisted value leaves reputationPrice0
        // untouched.
        if(PlayerPrefs.GetInt("StudentClick")==2)
        {
            // Puts a non-numeric marker in place of the number. From then on, any code that parses
            // reputationPrice0, including the branches below on a later call, throws unless the
            // key is first set back to digits.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Doubling, for example "40" becomes 80 and is stored as "80". Running the method
            // again with StudentClick still 1 doubles it again to "160", so repeated calls
            // compound.
            BigInteger tempReputationPrice0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"))  * 2;
            PlayerPrefs.SetString("reputationPrice0", tempReputationPrice0.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Parses and writes the same value back, so the number itself never changes.
            // BigInteger.ToString gives the canonical form, so "0075" is stored as "75", and a
            // non-numeric string throws here instead of passing through.
            BigInteger tempReputationPrice0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", tempReputationPrice0.ToString());
        }


        // This and every later block has four levels: 3 means the dash, 2 means ×5, 1 means ×2,
        // and 0 means rewrite unchanged. A negative value, or one above 3, skips the block and
        // leaves reputationPrice1 as stored.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // The first half of a ×5 step: the stored price times 50. For example, 300 gives
            // 15000.
            BigInteger tempReputationPrice1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("50"));
            // Dividing by 10 completes the ×5. BigInteger division truncates toward zero, but 50·x
            // is always a multiple of 10, so nothing is lost: 15000 / 10 = 1500, which is 5 × 300.
            BigInteger tempReputationPrice2 = BigInteger.Divide(tempReputationPrice1, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", tempReputationPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // Integer doubling, for example "25" becomes "50". Because both ×2 and ×5 multiply the
            // value in place, applying them on successive calls compounds, so 25 becomes 50 and
            // then 250.
            BigInteger tempReputationPrice1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
            PlayerPrefs.SetString("reputationPrice1", tempReputationPrice1.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // Level 0 only re-serialises the price and does not multiply it, but it still needs
            // reputationPrice1 to parse. A stored "-" with JunkieClick at 0 throws here.
            BigInteger tempReputationPrice1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", tempReputationPrice1.ToString());
        }


        // LocalHippyClick drives reputationPrice2, the third pair; the block keeps the same
        // four-level scheme as the one above.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            // A stored "12" becomes 600 after ×50, then 60 after the division below, which is 5 ×
            // 12.
            BigInteger tempReputationPrice2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice3 = BigInteger.Divide(tempReputationPrice2, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", tempReputationPrice3.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            BigInteger tempReputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
            PlayerPrefs.SetString("reputationPrice2", tempReputationPrice2.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            // Reads and writes back unchanged; the only effects are canonical formatting and an
            // exception if the text is not an integer.
            BigInteger tempReputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", tempReputationPrice2.ToString());
        }


        // InternClick and reputationPrice3. Each GetInt call re-reads the same key, and none of
        // the SetString calls in between change it, so at most one branch runs.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            // ×5 through multiply-then-divide, for example 7 becomes 350 and then 35.
            BigInteger tempReputationPrice3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice4 = BigInteger.Divide(tempReputationPrice3, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", tempReputationPrice4.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            // Doubling, for example 35 becomes 70.
            BigInteger tempReputationPrice3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
            PlayerPrefs.SetString("reputationPrice3", tempReputationPrice3.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger tempReputationPrice3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", tempReputationPrice3.ToString());
        }


        // RunnerClick controls reputationPrice4; a counter of 3 replaces the number with "-".
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            // Large values stay exact: 10^20 × 50 = 5×10^21, and dividing by 10 gives 5×10^20,
            // with no overflow as there would be with long.
            BigInteger tempReputationPrice4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice5 = BigInteger.Divide(tempReputationPrice4, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", tempReputationPrice5.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            BigInteger tempReputationPrice4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
            PlayerPrefs.SetString("reputationPrice4", tempReputationPrice4.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger tempReputationPrice4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", tempReputationPrice4.ToString());
        }

        // ThrusterClick selects the action for reputationPrice5.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            // For example, a stored "-1" is also accepted: ×50 gives -50 and /10 gives -5, because
            // BigInteger keeps the sign.
            BigInteger tempReputationPrice5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice6 = BigInteger.Divide(tempReputationPrice5, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", tempReputationPrice6.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            BigInteger tempReputationPrice5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
            PlayerPrefs.SetString("reputationPrice5", tempReputationPrice5.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            BigInteger tempReputationPrice5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", tempReputationPrice5.ToString());
        }


        // DeliveryBoyClick pairs with reputationPrice6. A value of 0 still requires digits in the
        // price key, since the branch parses it.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            // 6 × 50 = 300, then 300 / 10 = 30, so the stored price becomes "30".
            BigInteger tempReputationPrice6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice7 = BigInteger.Divide(tempReputationPrice6, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", tempReputationPrice7.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            BigInteger tempReputationPrice6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
            PlayerPrefs.SetString("reputationPrice6", tempReputationPrice6.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            BigInteger tempReputationPrice6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", tempReputationPrice6.ToString());
        }


        // CandymanClick and reputationPrice7 follow the four-level scheme; any unlisted value
        // leaves the price as it is.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            BigInteger tempReputationPrice7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice8 = BigInteger.Divide(tempReputationPrice7, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", tempReputationPrice8.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            // For example, "500" is doubled to "1000".
            BigInteger tempReputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
            PlayerPrefs.SetString("reputationPrice7", tempReputationPrice7.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger tempReputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", tempReputationPrice7.ToString());
        }


        // PusherClick controls reputationPrice8.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            // ×5 step: a stored "2000" becomes 100000 after ×50 and 10000 after the division.
            BigInteger tempReputationPrice8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice9 = BigInteger.Divide(tempReputationPrice8, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", tempReputationPrice9.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            BigInteger tempReputationPrice8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
            PlayerPrefs.SetString("reputationPrice8", tempReputationPrice8.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            BigInteger tempReputationPrice8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", tempReputationPrice8.ToString());
        }


        // BagmanClick and reputationPrice9. This block runs even if an earlier pair reached the
        // dash, because each block tests only its own counter.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            // A stored "0" stays "0" at every level except 3, since 0 × 50 / 10 and 0 × 2 are both
            // 0.
            BigInteger tempReputationPrice9 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice10 = BigInteger.Divide(tempReputationPrice9, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", tempReputationPrice10.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            BigInteger tempReputationPrice9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
            PlayerPrefs.SetString("reputationPrice9", tempReputationPrice9.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            BigInteger tempReputationPrice9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", tempReputationPrice9.ToString());
        }


        // SchwagDealerClick, as it stands, controls reputationPrice10.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            // For example, 9 becomes 450 and then 45.
            BigInteger tempReputationPrice10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice11 = BigInteger.Divide(tempReputationPrice10, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", tempReputationPrice11.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger tempReputationPrice10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
            PlayerPrefs.SetString("reputationPrice10", tempReputationPrice10.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger tempReputationPrice10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", tempReputationPrice10.ToString());
        }


        // StreetCornerSalesmanClick and reputationPrice11.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            // ×5 through ×50 then /10, so 11 gives 550 and then 55.
            BigInteger tempReputationPrice11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice12 = BigInteger.Divide(tempReputationPrice11, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", tempReputationPrice12.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            BigInteger tempReputationPrice11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
            PlayerPrefs.SetString("reputationPrice11", tempReputationPrice11.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger tempReputationPrice11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", tempReputationPrice11.ToString());
        }


        // EliteSalesmanClick controls reputationPrice12.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            BigInteger tempReputationPrice12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice13 = BigInteger.Divide(tempReputationPrice12, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", tempReputationPrice13.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            // Doubling, for example "64" becomes "128".
            BigInteger tempReputationPrice12 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
            PlayerPrefs.SetString("reputationPrice12", tempReputationPrice12.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger tempReputationPrice12 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", tempReputationPrice12.ToString());
        }


        // FriendlyStrangerClick and reputationPrice13.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            // 13 × 50 = 650, then /10 = 65.
            BigInteger tempReputationPrice13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice14 = BigInteger.Divide(tempReputationPrice13, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", tempReputationPrice14.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger tempReputationPrice13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
            PlayerPrefs.SetString("reputationPrice13", tempReputationPrice13.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger tempReputationPrice13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", tempReputationPrice13.ToString());
        }


        // SmallTimeGrowerClick drives reputationPrice14.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            // ×5 step: 1000 becomes 50000 and then 5000.
            BigInteger tempReputationPrice14 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice15 = BigInteger.Divide(tempReputationPrice14, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", tempReputationPrice15.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            BigInteger tempReputationPrice14 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
            PlayerPrefs.SetString("reputationPrice14", tempReputationPrice14.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger tempReputationPrice14 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", tempReputationPrice14.ToString());
        }


        // EliteGrowerClick and reputationPrice15.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            BigInteger tempReputationPrice15 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice16 = BigInteger.Divide(tempReputationPrice15, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", tempReputationPrice16.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger tempReputationPrice15 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
            PlayerPrefs.SetString("reputationPrice15", tempReputationPrice15.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            // Level 0 rewrite: "+42" would be stored as "42".
            BigInteger tempReputationPrice15 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", tempReputationPrice15.ToString());
        }


        // HustlerClick controls reputationPrice16.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            // For example, 8 becomes 400 and then 40.
            BigInteger tempReputationPrice16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice17 = BigInteger.Divide(tempReputationPrice16, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", tempReputationPrice17.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger tempReputationPrice16 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
            PlayerPrefs.SetString("reputationPrice16", tempReputationPrice16.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger tempReputationPrice16 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", tempReputationPrice16.ToString());
        }


        // EnterprenurClick, spelled as shown, drives reputationPrice17. Any code that sets the
        // counter must use this exact key.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            // ×5: 3 becomes 150 and then 15.
            BigInteger tempReputationPrice17 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice18 = BigInteger.Divide(tempReputationPrice17, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", tempReputationPrice18.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger tempReputationPrice17 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
            PlayerPrefs.SetString("reputationPrice17", tempReputationPrice17.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            BigInteger tempReputationPrice17 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", tempReputationPrice17.ToString());
        }


        // VeteranClick and reputationPrice18.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            BigInteger tempReputationPrice18 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice19 = BigInteger.Divide(tempReputationPrice18, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", tempReputationPrice19.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            // Doubling, for example 15 becomes 30.
            BigInteger tempReputationPrice18 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
            PlayerPrefs.SetString("reputationPrice18", tempReputationPrice18.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger tempReputationPrice18 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", tempReputationPrice18.ToString());
        }


        // WeedConnoisseurClick controls reputationPrice19.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            // 4 × 50 = 200, then /10 = 20.
            BigInteger tempReputationPrice19 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice20 = BigInteger.Divide(tempReputationPrice19, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", tempReputationPrice20.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            BigInteger tempReputationPrice19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
            PlayerPrefs.SetString("reputationPrice19", tempReputationPrice19.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger tempReputationPrice19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", tempReputationPrice19.ToString());
        }


        // HighRollerClick and reputationPrice20.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            // ×5 step, for example 100 becomes 5000 and then 500.
            BigInteger tempReputationPrice20 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice21 = BigInteger.Divide(tempReputationPrice20, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", tempReputationPrice21.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger tempReputationPrice20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
            PlayerPrefs.SetString("reputationPrice20", tempReputationPrice20.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            BigInteger tempReputationPrice20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", tempReputationPrice20.ToString());
        }


        // ProfessionalClick drives reputationPrice21.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            BigInteger tempReputationPrice21 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice22 = BigInteger.Divide(tempReputationPrice21, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", tempReputationPrice22.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            // Doubling, for example 21 becomes 42.
            BigInteger tempReputationPrice21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
            PlayerPrefs.SetString("reputationPrice21", tempReputationPrice21.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger tempReputationPrice21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", tempReputationPrice21.ToString());
        }


        // MainstreamSellerClick and reputationPrice22.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            // 22 × 50 = 1100, then /10 = 110.
            BigInteger tempReputationPrice22 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice23 = BigInteger.Divide(tempReputationPrice22, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", tempReputationPrice23.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            BigInteger tempReputationPrice22 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
            PlayerPrefs.SetString("reputationPrice22", tempReputationPrice22.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger tempReputationPrice22 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", tempReputationPrice22.ToString());
        }


        // DrugTraffickerClick controls reputationPrice23.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            // ×5 step, for example 5 becomes 250 and then 25.
            BigInteger tempReputationPrice23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice24 = BigInteger.Divide(tempReputationPrice23, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", tempReputationPrice24.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger tempReputationPrice23 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
            PlayerPrefs.SetString("reputationPrice23", tempReputationPrice23.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger tempReputationPrice23 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", tempReputationPrice23.ToString());
        }


        // DopePeddlerClick and reputationPrice24.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            // 24 × 50 = 1200, then /10 = 120.
            BigInteger tempReputationPrice24 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice25 = BigInteger.Divide(tempReputationPrice24, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", tempReputationPrice25.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger tempReputationPrice24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
            PlayerPrefs.SetString("reputationPrice24", tempReputationPrice24.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger tempReputationPrice24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", tempReputationPrice24.ToString());
        }


        // FullTimeSupplierClick drives reputationPrice25.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            // ×5 step, for example 25 becomes 1250 and then 125.
            BigInteger tempReputationPrice25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice26 = BigInteger.Divide(tempReputationPrice25, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", tempReputationPrice26.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger tempReputationPrice25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
            PlayerPrefs.SetString("reputationPrice25", tempReputationPrice25.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger tempReputationPrice25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", tempReputationPrice25.ToString());
        }


        // KingpinClick and reputationPrice26.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            // 26 × 50 = 1300, then /10 = 130.
            BigInteger tempReputationPrice26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice27 = BigInteger.Divide(tempReputationPrice26, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", tempReputationPrice27.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger tempReputationPrice26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
            PlayerPrefs.SetString("reputationPrice26", tempReputationPrice26.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger tempReputationPrice26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", tempReputationPrice26.ToString());
        }


        // DrugLordClick controls reputationPrice27.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            // ×5 step, for example 27 becomes 1350 and then 135.
            BigInteger tempReputationPrice27 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice28 = BigInteger.Divide(tempReputationPrice27, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", tempReputationPrice28.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            BigInteger tempReputationPrice27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
            PlayerPrefs.SetString("reputationPrice27", tempReputationPrice27.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger tempReputationPrice27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", tempReputationPrice27.ToString());
        }

        // Last pair: DrugBaronClick and reputationPrice28. Nothing after this block reads the
        // updated keys; later readers see them through PlayerPrefs.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            // 28 × 50 = 1400, then /10 = 140.
            BigInteger tempReputationPrice28 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("50"));
            BigInteger tempReputationPrice29 = BigInteger.Divide(tempReputationPrice28, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", tempReputationPrice29.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            BigInteger tempReputationPrice28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
            PlayerPrefs.SetString("reputationPrice28", tempReputationPrice28.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            // Unchanged rewrite of reputationPrice28; like every level 0 branch, it throws if the
            // stored text is not an integer.
            BigInteger tempReputationPrice28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", tempReputationPrice28.ToString());
        }
    }
}
