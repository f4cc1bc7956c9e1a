/*
 * Recomputes the 29 stored character prices, reputationPrice0 to reputationPrice28, from a click
 * count kept for each character in PlayerPrefs. For each slot, one count key picks a branch. Each
 * branch either writes "-", or parses the slot's current string as a BigInteger, scales it and
 * writes the decimal text back under the same key. Every block reads and writes its own pair of
 * keys, so the blocks share no state and their order does not change the result. Each step starts
 * from whatever the slot already holds, so calling the method again applies the step again on top
 * of the last result.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is rewriting PlayerPrefs string
    /// keys. Prices are kept as text and handled as BigInteger, so they stay exact past the range
    /// of long; PlayerPrefs itself offers only int, float and string values. This method does not
    /// call PlayerPrefs.Save.
    /// </summary>
    void checkforreputation()
    {
        // The student has a shorter ladder than every other character: 0 keeps the price, 1
        // doubles it, 2 sells it out, and there is no ×5 step. A count outside 0 to 2 leaves
        // reputationPrice0 untouched. GetInt returns 0 for a missing key, so an unset count takes
        // the keep branch.
        if (PlayerPrefs.GetInt("StudentClick") == 2)
        {
            // The sold-out marker is written without reading the old price, so this branch runs
            // the same whatever text the slot holds. While the count stays at 2, later calls keep
            // writing "-". If the count later lands on 0 or 1, BigInteger.Parse is handed "-" and
            // throws FormatException.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Doubling: a stored "12" becomes 24 and is written back as "24". Parse accepts an
            // optional sign and surrounding white space and throws FormatException on any other
            // text. That exception ends the method: slots handled earlier in this call keep their
            // new values, and all later slots keep their old text.
            BigInteger student = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
            // The result is stored as plain decimal text, the same form Parse reads back on the
            // next call.
            PlayerPrefs.SetString("reputationPrice0", student.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Parsing and writing back leaves the value unchanged but normalises the text: "0045"
            // is stored as "45" and " 8 " as "8". The parse still runs, so even a zero count needs
            // a numeric price in the slot or the call throws.
            BigInteger student0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", student0.ToString());
        }

        // From here on, each character has four steps: 0 keeps the price, 1 doubles it, 2
        // multiplies it by 5 (the purchase path's doubling, then its 2.5 step), and 3 stores "-"
        // for sold out. Counts below 0 or above 3 leave the slot as it is. JunkieClick drives
        // reputationPrice1.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            // As with the student, the slot is overwritten with "-" without parsing. A slot that
            // already holds "-" stays "-" on every later call while the count remains 3.
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // The price is read from the key it will be written back to. Each call at count 2
            // therefore multiplies the stored price again: over three calls, 100 becomes 500, then
            // 2500, then 12500.
            BigInteger junkie = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            // The value is multiplied by 50 before it is divided by 10, an exact ×5. Dividing
            // first would turn 7 into 0.
            BigInteger junkieTimes50 = BigInteger.Multiply(junkie, BigInteger.Parse("50"));
            // 50 times any integer is a multiple of 10, so nothing is truncated: 100 becomes 500,
            // and 7 becomes 350 and then 35.
            BigInteger junkieDividedBy10 = BigInteger.Divide(junkieTimes50, BigInteger.Parse("10"));
            // This is the price that the purchase path (×2, then ×2.5) and
            // checkforreputationonlyonce give a character bought twice.
            PlayerPrefs.SetString("reputationPrice1", junkieDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // BigInteger multiplication cannot overflow, so doubling stays exact at any length.
            // For example, 9223372036854775807, the largest long, becomes 18446744073709551614.
            BigInteger junkie1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
            PlayerPrefs.SetString("reputationPrice1", junkie1.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // An unset JunkieClick reads as 0 and lands here. A character that was never clicked
            // therefore still has its price parsed on every call, and the call throws if that
            // price is not numeric.
            BigInteger junkie0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", junkie0.ToString());
        }


        // LocalHippyClick drives reputationPrice2. At count 2, a price of 3 becomes 150 and then
        // 15.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            // Only the exact value 3 selects this branch. The chain tests 3, then 2, 1 and 0;
            // because these values are distinct, the order of the tests never changes which branch
            // runs.
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            BigInteger localHippy = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            // The multiplier and divisor are parsed from literals on each call. Together they give
            // 50/10, which is 5, and multiplying before dividing keeps every intermediate value a
            // whole number.
            BigInteger localHippyx50 = BigInteger.Multiply(localHippy, BigInteger.Parse("50"));
            // BigInteger.Divide truncates toward zero, but the dividend here is always a multiple
            // of 10, so nothing is lost. A negative price also scales exactly: -3 becomes -150 and
            // then -15.
            BigInteger localHippyDividedBy10 = BigInteger.Divide(localHippyx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", localHippyDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {

            // The literal 2 converts implicitly to BigInteger, so this product is exact as well; a
            // price of 3 doubles to 6.
            BigInteger localHippy1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
            PlayerPrefs.SetString("reputationPrice2", localHippy1.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            BigInteger localHippy0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", localHippy0.ToString());
        }


        // InternClick drives reputationPrice3. At count 2, a price of 9 becomes 450 and then 45.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            // The branches are exclusive within one call, so this one reads the stored price fresh
            // rather than a value from the doubling branch. If the count goes from 1 to 2 between
            // two calls, a price of 9 is doubled to 18 on the first call and then multiplied by 5
            // to 90 on the second.
            BigInteger intern = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            BigInteger internx50 = BigInteger.Multiply(intern, BigInteger.Parse("50"));
            BigInteger internDividedBy10 = BigInteger.Divide(internx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", internDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            BigInteger intern1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
            PlayerPrefs.SetString("reputationPrice3", intern1.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger intern0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", intern0.ToString());
        }


        // RunnerClick drives reputationPrice4. At count 2, a price of 4 becomes 200 and then 20,
        // with no remainder.
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            BigInteger runner = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            BigInteger runnerx50 = BigInteger.Multiply(runner, BigInteger.Parse("50"));
            BigInteger runnerDividedBy10 = BigInteger.Divide(runnerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", runnerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            // With one call per count value, a runner price of 4 stays 4 at count 0, becomes 8 at
            // count 1, 40 at count 2, and "-" at count 3.
            BigInteger runner1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
            PlayerPrefs.SetString("reputationPrice4", runner1.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger runner0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", runner0.ToString());
        }


        // ThrusterClick drives reputationPrice5. A price of 0 stays 0 under both the doubling step
        // and the ×5 step, so a zero slot never rises.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            BigInteger thruster = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            BigInteger thrusterx50 = BigInteger.Multiply(thruster, BigInteger.Parse("50"));
            BigInteger thrusterDividedBy10 = BigInteger.Divide(thrusterx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", thrusterDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            BigInteger thruster1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
            PlayerPrefs.SetString("reputationPrice5", thruster1.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            // Parse also accepts "-0" as zero, and writing it back stores "0". A text with a sign
            // therefore still passes through the keep branch, but is stored without the sign.
            BigInteger thruster0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", thruster0.ToString());
        }


        // DeliveryBoyClick drives reputationPrice6. At count 2, a price of 2 becomes 100 and then
        // 10.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            BigInteger deliveryBoy = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            BigInteger deliveryBoyx50 = BigInteger.Multiply(deliveryBoy, BigInteger.Parse("50"));
            BigInteger deliveryBoyDividedBy10 = BigInteger.Divide(deliveryBoyx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", deliveryBoyDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            // At count 1 a price of 2 becomes 4. A count of 4 or -1 matches none of the four
            // tests, so the slot keeps "2" and no parse is attempted.
            BigInteger deliveryBoy1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
            PlayerPrefs.SetString("reputationPrice6", deliveryBoy1.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            BigInteger deliveryBoy0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", deliveryBoy0.ToString());
        }


        // CandymanClick drives reputationPrice7. At count 2, a price of 11 becomes 550 and then 55.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            BigInteger candyman = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            BigInteger candymanDividedx50 = BigInteger.Multiply(candyman, BigInteger.Parse("50"));
            BigInteger candymanDividedBy10 = BigInteger.Divide(candymanDividedx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", candymanDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            // Doubling 11 gives 22. A later call at count 2 would then store 110, five times the
            // 22 left by this step.
            BigInteger candyman1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
            PlayerPrefs.SetString("reputationPrice7", candyman1.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger candyman0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", candyman0.ToString());
        }


        // PusherClick drives reputationPrice8. At count 2, a price of 1 becomes 50 and then 5, so
        // even the smallest prices rise fivefold.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            // No branch in this method turns "-" back into a number, so once this runs the pusher
            // slot holds the marker until something outside this method stores a number there.
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            BigInteger pusher = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            BigInteger pusherMultx50 = BigInteger.Multiply(pusher, BigInteger.Parse("50"));
            BigInteger pusherDividedBy10 = BigInteger.Divide(pusherMultx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", pusherDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            // Starting from 1, successive calls at count 1 store 2, 4 and then 8. Doubling
            // compounds from call to call just as the ×5 step does.
            BigInteger pusher1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
            PlayerPrefs.SetString("reputationPrice8", pusher1.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            BigInteger pusher0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", pusher0.ToString());
        }



        // BagmanClick drives reputationPrice9. At count 2, a price of 1000 becomes 5000.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            // Long prices stay exact: 123456789012345678901234567890 becomes
            // 6172839450617283945061728394500 after the multiply, and
            // 617283945061728394506172839450 after the divide.
            BigInteger bagman = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            BigInteger bagmanx50 = BigInteger.Multiply(bagman, BigInteger.Parse("50"));
            BigInteger bagmanDividedBy10 = BigInteger.Divide(bagmanx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", bagmanDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            BigInteger bagman1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
            PlayerPrefs.SetString("reputationPrice9", bagman1.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            BigInteger bagman0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", bagman0.ToString());
        }


        // SchwagDealerClick drives reputationPrice10. At count 2, a price of 13 becomes 650 and
        // then 65.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            // The three locals hold the parsed price, the ×50 product and the quotient. Only the
            // quotient is stored, so for a price of 13 the intermediate 650 never reaches
            // PlayerPrefs.
            BigInteger schwagDealer = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            BigInteger schwagDealerx50 = BigInteger.Multiply(schwagDealer, BigInteger.Parse("50"));
            BigInteger schwagDealerDividedBy10 = BigInteger.Divide(schwagDealerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", schwagDealerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger schwagDealer1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
            PlayerPrefs.SetString("reputationPrice10", schwagDealer1.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger schwagDealer0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", schwagDealer0.ToString());
        }


        // StreetCornerSalesmanClick drives reputationPrice11. At count 2, a price of 15 becomes 750
        // and then 75.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            BigInteger streetCornerSalesman = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            BigInteger streetCornerSalesmanx50 = BigInteger.Multiply(streetCornerSalesman, BigInteger.Parse("50"));
            BigInteger streetCornerSalesmanDividedBy10 = BigInteger.Divide(streetCornerSalesmanx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", streetCornerSalesmanDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            // A price of 15 doubles to 30. Counts 1 and 2 use different factors, so the value
            // stored after a single count-2 call is five times the starting price, not four times.
            BigInteger streetCornerSalesman1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
            PlayerPrefs.SetString("reputationPrice11", streetCornerSalesman1.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger streetCornerSalesman0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", streetCornerSalesman0.ToString());
        }


        // EliteSalesmanClick drives reputationPrice12. At count 2, a price of 250 becomes 1250.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            BigInteger eliteSalesman = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            BigInteger eliteSalesmanx50 = BigInteger.Multiply(eliteSalesman, BigInteger.Parse("50"));
            BigInteger eliteSalesmanDividedBy10 = BigInteger.Divide(eliteSalesmanx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", eliteSalesmanDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            // A price of 250 doubles to 500. If the count then becomes 2, the next call stores
            // 2500.
            BigInteger eliteSalesman1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
            PlayerPrefs.SetString("reputationPrice12", eliteSalesman1.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger eliteSalesman0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", eliteSalesman0.ToString());
        }


        // FriendlyStrangerClick drives reputationPrice13. At count 2, a price of 17 becomes 850 and
        // then 85.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            BigInteger friendlyStranger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            BigInteger friendlyStrangerx50 = BigInteger.Multiply(friendlyStranger, BigInteger.Parse("50"));
            BigInteger friendlyStrangerDividedBy10 = BigInteger.Divide(friendlyStrangerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", friendlyStrangerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger friendlyStranger1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
            PlayerPrefs.SetString("reputationPrice13", friendlyStranger1.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            // Like every keep branch, this one writes the key even though the value does not
            // change, and it throws if the stored text is not an integer.
            BigInteger friendlyStranger0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", friendlyStranger0.ToString());
        }




        // SmallTimeGrowerClick drives reputationPrice14. At count 2, a price of 40 becomes 200.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            BigInteger smallTimeGrower = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            BigInteger smallTimeGrowerx50 = BigInteger.Multiply(smallTimeGrower, BigInteger.Parse("50"));
            BigInteger smallTimeGrowerDividedBy10 = BigInteger.Divide(smallTimeGrowerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", smallTimeGrowerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            // A price of 40 doubles to 80. Across a count-1 call followed by a count-2 call it
            // reaches 400.
            BigInteger smallTimeGrower1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
            PlayerPrefs.SetString("reputationPrice14", smallTimeGrower1.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger smallTimeGrower0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", smallTimeGrower0.ToString());
        }


        // EliteGrowerClick drives reputationPrice15. At count 2, a price of 19 becomes 950 and then
        // 95.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            BigInteger eliteGrower = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            BigInteger eliteGrowerx50 = BigInteger.Multiply(eliteGrower, BigInteger.Parse("50"));
            BigInteger eliteGrowerDividedBy10 = BigInteger.Divide(eliteGrowerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", eliteGrowerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger eliteGrower1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
            PlayerPrefs.SetString("reputationPrice15", eliteGrower1.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger eliteGrower0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", eliteGrower0.ToString());
        }



        // HustlerClick drives reputationPrice16 with the same four-step ladder. Each else-if reads
        // the count again with GetInt; nothing in between writes that key, so every read sees the
        // same value. At count 2 a price of 6 becomes 300 and then 30; at count 1 it becomes 12.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            BigInteger hustler = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            BigInteger hustlerx50 = BigInteger.Multiply(hustler, BigInteger.Parse("50"));
            BigInteger hustlerDividedBy10 = BigInteger.Divide(hustlerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", hustlerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger hustler1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
            PlayerPrefs.SetString("reputationPrice16", hustler1.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger hustler0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", hustler0.ToString());
        }


        // EnterprenurClick, spelled as it stands, drives reputationPrice17. The count key and the
        // price key are separate names, so this block touches no other slot. At count 2 a price of
        // 8 becomes 400 and then 40.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            BigInteger enterpreneur = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            BigInteger enterpreneurx50 = BigInteger.Multiply(enterpreneur, BigInteger.Parse("50"));
            BigInteger enterpreneurDividedBy10 = BigInteger.Divide(enterpreneurx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", enterpreneurDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger enterpreneur1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
            PlayerPrefs.SetString("reputationPrice17", enterpreneur1.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            BigInteger enterpreneur0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", enterpreneur0.ToString());
        }



        // VeteranClick drives reputationPrice18. At count 2, a price of 21 becomes 1050 and then
        // 105.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            BigInteger veteran = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            BigInteger veteranx50 = BigInteger.Multiply(veteran, BigInteger.Parse("50"));
            BigInteger veteranDividedBy10 = BigInteger.Divide(veteranx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", veteranDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            // A price of 21 doubles to 42. The stored text always holds the current value, so no
            // earlier price survives after this write.
            BigInteger veteran1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
            PlayerPrefs.SetString("reputationPrice18", veteran1.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger veteran0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", veteran0.ToString());
        }


        // WeedConnoisseurClick drives reputationPrice19. At count 2, a price of 500 becomes 2500.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            // Writing the marker also discards the old number: nothing in this method keeps a copy
            // of it.
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            BigInteger weedConnoisseur = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            BigInteger weedConnoisseurx50 = BigInteger.Multiply(weedConnoisseur, BigInteger.Parse("50"));
            BigInteger weedConnoisseurDividedBy10 = BigInteger.Divide(weedConnoisseurx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", weedConnoisseurDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            BigInteger weedConnoisseur1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
            PlayerPrefs.SetString("reputationPrice19", weedConnoisseur1.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger weedConnoisseur0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", weedConnoisseur0.ToString());
        }



        // HighRollerClick drives reputationPrice20. At count 2, a price of 23 becomes 1150 and then
        // 115.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            BigInteger highRoller = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            BigInteger highRollerx50 = BigInteger.Multiply(highRoller, BigInteger.Parse("50"));
            BigInteger highRollerDividedBy10 = BigInteger.Divide(highRollerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", highRollerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger highRoller1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
            PlayerPrefs.SetString("reputationPrice20", highRoller1.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            BigInteger highRoller0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", highRoller0.ToString());
        }



        // ProfessionalClick drives reputationPrice21. At count 2 a price of 24 becomes 1200 and
        // then 120; at count 1 it becomes 48; at count 3 it is replaced by "-".
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            BigInteger professional = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            BigInteger professionalx50 = BigInteger.Multiply(professional, BigInteger.Parse("50"));
            BigInteger professionalDividedBy10 = BigInteger.Divide(professionalx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", professionalDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            BigInteger professional1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
            PlayerPrefs.SetString("reputationPrice21", professional1.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger professional0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", professional0.ToString());
        }


        // MainstreamSellerClick drives reputationPrice22. At count 2, a price of 25 becomes 1250
        // and then 125.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            BigInteger mainstreamSeller = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            BigInteger mainstreamSellerx50 = BigInteger.Multiply(mainstreamSeller, BigInteger.Parse("50"));
            BigInteger mainstreamSellerDividedBy10 = BigInteger.Divide(mainstreamSellerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", mainstreamSellerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            BigInteger mainstreamSeller1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
            PlayerPrefs.SetString("reputationPrice22", mainstreamSeller1.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger mainstreamSeller0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", mainstreamSeller0.ToString());
        }


        // DrugTraffickerClick drives reputationPrice23. At count 2, a price of 80 becomes 400.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            BigInteger drugTrafficker = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            BigInteger drugTraffickerx50 = BigInteger.Multiply(drugTrafficker, BigInteger.Parse("50"));
            BigInteger drugTraffickerDividedBy10 = BigInteger.Divide(drugTraffickerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", drugTraffickerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger drugTrafficker1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
            PlayerPrefs.SetString("reputationPrice23", drugTrafficker1.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger drugTrafficker0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", drugTrafficker0.ToString());
        }


        // DopePeddlerClick drives reputationPrice24. At count 2, a price of 27 becomes 1350 and
        // then 135.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            BigInteger dopePeddler = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            BigInteger dopePeddlerx50 = BigInteger.Multiply(dopePeddler, BigInteger.Parse("50"));
            BigInteger dopePeddlerDividedBy10 = BigInteger.Divide(dopePeddlerx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", dopePeddlerDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger dopePeddler1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
            PlayerPrefs.SetString("reputationPrice24", dopePeddler1.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger dopePeddler0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", dopePeddler0.ToString());
        }


        // FullTimeSupplierClick drives reputationPrice25. At count 2 a price of 28 becomes 1400
        // and then 140; a count outside 0 to 3 leaves the slot as it was.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            BigInteger fullTimeSupplier = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            BigInteger fullTimeSupplierx50 = BigInteger.Multiply(fullTimeSupplier, BigInteger.Parse("50"));
            BigInteger fullTimeSupplierDividedBy10 = BigInteger.Divide(fullTimeSupplierx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", fullTimeSupplierDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger fullTimeSupplier1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
            PlayerPrefs.SetString("reputationPrice25", fullTimeSupplier1.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger fullTimeSupplier0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", fullTimeSupplier0.ToString());
        }


        // KingpinClick drives reputationPrice26. At count 2, a price of 29 becomes 1450 and then
        // 145.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            BigInteger kingpin = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            BigInteger kingpinx50 = BigInteger.Multiply(kingpin, BigInteger.Parse("50"));
            BigInteger kingpinDividedBy10 = BigInteger.Divide(kingpinx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", kingpinDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger kingpin1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
            PlayerPrefs.SetString("reputationPrice26", kingpin1.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger kingpin0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", kingpin0.ToString());
        }


        // DrugLordClick drives reputationPrice27. At count 2, a price of 1200 becomes 6000.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            BigInteger drugLord = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            BigInteger drugLordx50 = BigInteger.Multiply(drugLord, BigInteger.Parse("50"));
            BigInteger drugLordDividedBy10 = BigInteger.Divide(drugLordx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", drugLordDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            // A price of 1200 doubles to 2400; a second call at the same count would store 4800.
            BigInteger drugLord1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
            PlayerPrefs.SetString("reputationPrice27", drugLord1.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger drugLord0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", drugLord0.ToString());
        }


        // DrugBaronClick drives reputationPrice28, the last of the 29 slots. At count 2, a price of
        // 31 becomes 1550 and then 155.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            BigInteger drugBaron = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            BigInteger drugBaronx50 = BigInteger.Multiply(drugBaron, BigInteger.Parse("50"));
            BigInteger drugBaronDividedBy10 = BigInteger.Divide(drugBaronx50, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", drugBaronDividedBy10.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            BigInteger drugBaron1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
            PlayerPrefs.SetString("reputationPrice28", drugBaron1.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            BigInteger drugBaron0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            // This is the method's last write. Every slot whose count was 0 to 3 has now been
            // rewritten once, and every slot with any other count is unchanged.
            PlayerPrefs.SetString("reputationPrice28", drugBaron0.ToString());
        }
    }
}
