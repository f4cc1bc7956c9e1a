/*
 * Resets a save for a prestige restart: it writes the starting values for the territory,
 * reputation and operations tables into PlayerPrefs, zeroes levels, locks and click counters, and
 * carries each territory benefit over from its doubled copy. It then rolls new random fbiride
 * amounts and recomputes every territory and operations price from its ...PriceBong base, less a
 * stored percentage and doubled once per level. Only after all of that does it call the
 * GameManager label helpers and set popup and button visibility, so those helpers see the
 * post-reset keys. On the first prestige only, it also clears task progress for missions that come
 * after any completed mission. All state lives in PlayerPrefs string and int keys plus UI fields
 * set on the component, and the steps depend on this order: levels are zeroed before the price
 * loops read them as exponents.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Takes no arguments and returns nothing; everything it reads and writes goes through
    /// PlayerPrefs and the GameManager's UI fields. The steps run in a fixed order: fixed tables
    /// and counters, then the random fbiride values, then prices recomputed from the Bong base keys
    /// using the levels just zeroed, then label refresh calls, then popup state, then the one-time
    /// mission clean-up. If any parsed key holds text that is not a decimal integer, a Parse call
    /// throws partway through and the writes made before that point stay in place.
    /// </summary>
    public void resetGame()
    {
       

        // Territory prices for indices 0 to 9, stored as decimal strings so they can be read back
        // with BigInteger.Parse. The price loop further down writes territoriesPrice0 to
        // territoriesPrice28 again from the Bong base prices, so these literals are only what the
        // keys hold until that loop reaches each index.
        PlayerPrefs.SetString("territoriesPrice0", "80");
        PlayerPrefs.SetString("territoriesPrice1", "400");
        PlayerPrefs.SetString("territoriesPrice2", "1600");
        PlayerPrefs.SetString("territoriesPrice3", "8000");
        PlayerPrefs.SetString("territoriesPrice4", "39000");
        PlayerPrefs.SetString("territoriesPrice5", "156000");
        PlayerPrefs.SetString("territoriesPrice6", "650000");
        PlayerPrefs.SetString("territoriesPrice7", "1620000");
        PlayerPrefs.SetString("territoriesPrice8", "3250000");
        PlayerPrefs.SetString("territoriesPrice9", "5200000");

        // Indices 10 to 19. From index 12 (7800000000) the values exceed Int32.MaxValue, so
        // PlayerPrefs.SetInt could not hold them. Keeping them as strings and doing the arithmetic
        // in BigInteger carries them at any size.
        PlayerPrefs.SetString("territoriesPrice10", "48750000");
        PlayerPrefs.SetString("territoriesPrice11", "520000000");
        PlayerPrefs.SetString("territoriesPrice12", "7800000000");
        PlayerPrefs.SetString("territoriesPrice13", "650000000000");
        PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
        PlayerPrefs.SetString("territoriesPrice15", "96500000000000");
        PlayerPrefs.SetString("territoriesPrice16", "1200000000000000");
        PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
        PlayerPrefs.SetString("territoriesPrice18", "190000000000000000");
        PlayerPrefs.SetString("territoriesPrice19", "590000000000000000");

        // Indices 20 to 28, for 29 entries in all, which matches the loops bounded by 29 below.
        // From index 21 (9990000000000000000) the values also exceed Int64.MaxValue
        // (9223372036854775807), so BigInteger is the only built-in integer type that can hold
        // them.
        PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
        PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
        PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
        PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
        PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
        PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");

       
        // Each live territory benefit is copied from the key of the same index prefixed with
        // double, rather than reset to a fixed table, so the value stored under the double key
        // carries through the prestige. Nothing is parsed here: the raw string moves across
        // unchanged, whatever it holds.
        PlayerPrefs.SetString("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
        PlayerPrefs.SetString("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
        PlayerPrefs.SetString("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
        PlayerPrefs.SetString("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
        PlayerPrefs.SetString("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
        PlayerPrefs.SetString("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
        PlayerPrefs.SetString("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
        PlayerPrefs.SetString("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
        PlayerPrefs.SetString("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
        PlayerPrefs.SetString("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));

        // Indices 10 to 19 follow the same copy. The index suffix must be the same in both key
        // names, or one territory's benefit would land on another.
        PlayerPrefs.SetString("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
        PlayerPrefs.SetString("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
        PlayerPrefs.SetString("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
        PlayerPrefs.SetString("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
        PlayerPrefs.SetString("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
        PlayerPrefs.SetString("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
        PlayerPrefs.SetString("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
        PlayerPrefs.SetString("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
        PlayerPrefs.SetString("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
        PlayerPrefs.SetString("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));

        // Indices 20 to 28 finish the copy of all 29 entries. PlayerPrefs keys are exact strings,
        // so the spelling Benifit has to match whatever code reads these keys.
        PlayerPrefs.SetString("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
        PlayerPrefs.SetString("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
        PlayerPrefs.SetString("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
        PlayerPrefs.SetString("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
        PlayerPrefs.SetString("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
        PlayerPrefs.SetString("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
        PlayerPrefs.SetString("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
        PlayerPrefs.SetString("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
        PlayerPrefs.SetString("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));


        // Reputation benefits are stored as text that is already formatted with magnitude
        // suffixes, not as plain digits. From index 1 on, each entry is ten times the one before,
        // so index n holds ten to the power n: index 1 is 10, index 3 is 1K and index 6 is 1M.
        // Index 0 holds 2, which is outside that pattern.
        PlayerPrefs.SetString("reputationBenifit0", "2");
        PlayerPrefs.SetString("reputationBenifit1", "10");
        PlayerPrefs.SetString("reputationBenifit2", "100");
        PlayerPrefs.SetString("reputationBenifit3", "1K");

        // Indices 4 to 9 cover the K, M and B groups. For example, index 7 is 10M, ten to the
        // power 7, and index 9 is 1B, ten to the power 9.
        PlayerPrefs.SetString("reputationBenifit4", "10K");
        PlayerPrefs.SetString("reputationBenifit5", "100K");
        PlayerPrefs.SetString("reputationBenifit6", "1M");
        PlayerPrefs.SetString("reputationBenifit7", "10M");
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        PlayerPrefs.SetString("reputationBenifit9", "1B");


        // Indices 10 to 13 move from B to T at index 12 (1T). The suffix changes every three
        // indices, as it does for K, M and B.
        PlayerPrefs.SetString("reputationBenifit10", "10B");
        PlayerPrefs.SetString("reputationBenifit11", "100B");
        PlayerPrefs.SetString("reputationBenifit12", "1T");
        PlayerPrefs.SetString("reputationBenifit13", "10T");

        // After T the table continues with two-letter suffixes: 1AA sits at index 15, three
        // indices after 1T, and AB follows three indices later at index 18.
        PlayerPrefs.SetString("reputationBenifit14", "100T");
        PlayerPrefs.SetString("reputationBenifit15", "1AA");
        PlayerPrefs.SetString("reputationBenifit16", "10AA");
        PlayerPrefs.SetString("reputationBenifit17", "100AA");
        PlayerPrefs.SetString("reputationBenifit18", "1AB");
        PlayerPrefs.SetString("reputationBenifit19", "10AB");

        // Indices 20 to 25 keep the same spacing of three: AC starts at index 21 and AD at index
        // 24.
        PlayerPrefs.SetString("reputationBenifit20", "100AB");
        PlayerPrefs.SetString("reputationBenifit21", "1AC");
        PlayerPrefs.SetString("reputationBenifit22", "10AC");
        PlayerPrefs.SetString("reputationBenifit23", "100AC");
        PlayerPrefs.SetString("reputationBenifit24", "1AD");
        PlayerPrefs.SetString("reputationBenifit25", "10AD");

        // Last three entries, 26 to 28; index 27 is 1AE. Because of the letters, BigInteger.Parse
        // on its own would reject values such as 10AE, so any code that turns these back into
        // numbers has to read the suffix itself.
        PlayerPrefs.SetString("reputationBenifit26", "100AD");
        PlayerPrefs.SetString("reputationBenifit27", "1AE");
        PlayerPrefs.SetString("reputationBenifit28", "10AE");


        // Operations prices as decimal strings for BigInteger use. The keys are written out of
        // index order here (index 2 before index 1). That changes nothing, because each key is set
        // on its own: index 1 ends as 1200 and index 2 as 780. Like the territory prices, all 29
        // of these are rewritten by the operations price loop further down.
        PlayerPrefs.SetString("operationsPrice0", "400");
        PlayerPrefs.SetString("operationsPrice2", "780");
        PlayerPrefs.SetString("operationsPrice1", "1200");
        PlayerPrefs.SetString("operationsPrice3", "6500");
        PlayerPrefs.SetString("operationsPrice4", "13200");
        PlayerPrefs.SetString("operationsPrice5", "50000");
        PlayerPrefs.SetString("operationsPrice6", "400000");
        PlayerPrefs.SetString("operationsPrice7", "4000000");
        PlayerPrefs.SetString("operationsPrice8", "15000000");
        PlayerPrefs.SetString("operationsPrice9", "80000000");

        // Indices 10 to 19. From index 10 (3600000000) the values already exceed Int32.MaxValue.
        PlayerPrefs.SetString("operationsPrice10", "3600000000");
        PlayerPrefs.SetString("operationsPrice11", "20000000000");
        PlayerPrefs.SetString("operationsPrice12", "130000000000");
        PlayerPrefs.SetString("operationsPrice13", "4000000000000");
        PlayerPrefs.SetString("operationsPrice14", "80000000000000");
        PlayerPrefs.SetString("operationsPrice15", "120000000000000");
        PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
        PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
        PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
        PlayerPrefs.SetString("operationsPrice19", "226000000000000000");


        // Indices 20 to 28. Index 20 (4770000000000000000) still fits in an Int64, but from index
        // 21 the values do not, so only the string and BigInteger path can carry them.
        PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
        PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
        PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
        PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
        PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
        PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
        PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
        PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
        PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");


        // Operations benefits for indices 0 to 9 go back to fixed starting values. There is no
        // doubled copy for these as there is for territories, so any earlier growth of these
        // values is replaced by the prestige.
        PlayerPrefs.SetString("operationsBenifit0", "200");
        PlayerPrefs.SetString("operationsBenifit1", "1500");
        PlayerPrefs.SetString("operationsBenifit2", "7000");
        PlayerPrefs.SetString("operationsBenifit3", "6000");
        PlayerPrefs.SetString("operationsBenifit4", "28000");
        PlayerPrefs.SetString("operationsBenifit5", "160000");
        PlayerPrefs.SetString("operationsBenifit6", "600000");
        PlayerPrefs.SetString("operationsBenifit7", "1200000");
        PlayerPrefs.SetString("operationsBenifit8", "3600000");
        PlayerPrefs.SetString("operationsBenifit9", "56000000");

        // Indices 10 to 19, again plain decimal strings. From index 11 (40000000000) they exceed
        // Int32.MaxValue.
        PlayerPrefs.SetString("operationsBenifit10", "1600000000");
        PlayerPrefs.SetString("operationsBenifit11", "40000000000");
        PlayerPrefs.SetString("operationsBenifit12", "20000000000");
        PlayerPrefs.SetString("operationsBenifit13", "2400000000000");
        PlayerPrefs.SetString("operationsBenifit14", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit15", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit16", "670000000000000");
        PlayerPrefs.SetString("operationsBenifit17", "7300000000000000");
        PlayerPrefs.SetString("operationsBenifit18", "12000000000000000");
        PlayerPrefs.SetString("operationsBenifit19", "67000000000000000");


        // Indices 20 to 28. From index 21 they exceed Int64.MaxValue as well, so any code reading
        // them must parse them as BigInteger rather than long.
        PlayerPrefs.SetString("operationsBenifit20", "880000000000000000");
        PlayerPrefs.SetString("operationsBenifit21", "220000000000000000000");
        PlayerPrefs.SetString("operationsBenifit22", "3000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit23", "8800000000000000000000");
        PlayerPrefs.SetString("operationsBenifit24", "7770000000000000000000");
        PlayerPrefs.SetString("operationsBenifit25", "14000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit26", "200000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit27", "400000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit28", "600000000000000000000000");

        // Zeroes the purchase level of all 29 entries in each of the three tables. This has to
        // happen before the price loops below, which read territoriesLevel and operationsLevel as
        // the exponent of 2. With every level at 0 that factor is 2^0 = 1.
        for (int i = 0; i < 29; i++)
        {
            
            // Levels are kept as strings even though they are small numbers, so readers convert
            // them with int.Parse, as the price loops do further down.
            PlayerPrefs.SetString("operationsLevel"+i, "0");
            PlayerPrefs.SetString("reputationLevel" + i, "0");
            PlayerPrefs.SetString("territoriesLevel" + i, "0");

            
        }
        // The first dealer starts at level 1, as Start's first-run seed gives it.
        PlayerPrefs.SetString("reputationLevel0", "1");

        // The mainonlyonelevel and maincurrentlevel keys are numbered 1 to 30, not 0 to 29, so
        // this loop starts at 1 and stops before 31. Both are int keys, unlike the string level
        // keys above.
        for (int i = 1; i < 31; i++)
        {
            PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            PlayerPrefs.SetInt("maincurrentlevel" + i, 0);
        }

        // Sets all 29 reputationlock flags to 0. The next statement puts index 0 back to 1, so
        // after the reset index 0 is the only one holding 1.
        for (int i = 0; i < 29; i++)
        {
            PlayerPrefs.SetInt("reputationlock" + i, 0);
        }
        PlayerPrefs.SetInt("reputationlock0", 1);
        // Running totals restart. territorytotal goes to 0, and tatalreput goes to 1 rather than
        // 0, the same value given to reputationLevel0 above.
        PlayerPrefs.SetString("territorytotal", "0");
        PlayerPrefs.SetString("tatalreput", "1");
        // gamescore becomes the string 0. The score label below reads it back, and because its
        // length is 1 the short-number formatter is the branch taken.
        PlayerPrefs.SetString("gamescore", "0");
        // gamelevel is an int key set to 1, while levelindicate is a string key set to 0, so each
        // is read with the matching GetInt or GetString.
        PlayerPrefs.SetInt("gamelevel", 1);
        PlayerPrefs.SetString("levelindicate", "0");


        // These run after the loop that zeroed keys 1 to 30, so index 1 of both ends at 1 while
        // indices 2 to 30 stay at 0. Placed above the loop, they would be overwritten with 0.
        PlayerPrefs.SetInt("maincurrentlevel1", 1);
        PlayerPrefs.SetInt("mainonlyonelevel1", 1);
        // playerPugtime returns to 0 along with the rest of the per-run state.
        PlayerPrefs.SetInt("playerPugtime", 0);

        // Per-dealer click counters, one int key per dealer name, all set to 0. These keys are
        // spelled out by name rather than built from an index, so a new dealer needs its key added
        // here by hand. A name spelled differently from the key its reader uses would leave that
        // counter untouched.
        PlayerPrefs.SetInt("StudentClick", 0);
        PlayerPrefs.SetInt("JunkieClick", 0);
        PlayerPrefs.SetInt("LocalHippyClick", 0);
        PlayerPrefs.SetInt("InternClick", 0);
        PlayerPrefs.SetInt("RunnerClick", 0);
        PlayerPrefs.SetInt("ThrusterClick", 0);
        PlayerPrefs.SetInt("DeliveryBoyClick", 0);
        PlayerPrefs.SetInt("CandymanClick", 0);
        PlayerPrefs.SetInt("PusherClick", 0);
        PlayerPrefs.SetInt("BagmanClick", 0);

        // Second group of ten named counters. Each key must match its reader character for
        // character, including spellings such as EnterprenurClick.
        PlayerPrefs.SetInt("SchwagDealerClick", 0);
        PlayerPrefs.SetInt("StreetCornerSalesmanClick", 0);
        PlayerPrefs.SetInt("EliteSalesmanClick", 0);
        PlayerPrefs.SetInt("FriendlyStrangerClick", 0);
        PlayerPrefs.SetInt("SmallTimeGrowerClick", 0);
        PlayerPrefs.SetInt("EliteGrowerClick", 0);
        PlayerPrefs.SetInt("HustlerClick", 0);
        PlayerPrefs.SetInt("EnterprenurClick", 0);
        PlayerPrefs.SetInt("VeteranClick", 0);
        PlayerPrefs.SetInt("WeedConnoisseurClick", 0);

        // The final nine named counters bring the total to 29, the same count as the indexed
        // tables above.
        PlayerPrefs.SetInt("HighRollerClick", 0);
        PlayerPrefs.SetInt("ProfessionalClick", 0);
        PlayerPrefs.SetInt("MainstreamSellerClick", 0);
        PlayerPrefs.SetInt("DrugTraffickerClick", 0);
        PlayerPrefs.SetInt("DopePeddlerClick", 0);
        PlayerPrefs.SetInt("FullTimeSupplierClick", 0);
        PlayerPrefs.SetInt("KingpinClick", 0);
        PlayerPrefs.SetInt("DrugLordClick", 0);
        PlayerPrefs.SetInt("DrugBaronClick", 0);

        // Other run state goes back to starting values: sysString and earnedvalue to 0, totalhrs
        // to 60, totalcapacity to 100, and belowPacketLabel to Student, the first name in the
        // counter list above.
        PlayerPrefs.SetString("sysString", "0");
        PlayerPrefs.SetString("totalhrs", "60");
        PlayerPrefs.SetString("totalcapacity", "100");
        PlayerPrefs.SetString("earnedvalue", "0");
        PlayerPrefs.SetString("belowPacketLabel", "Student");
        // viewforthenewuser is set to 1 on every call, whatever it held before.
        PlayerPrefs.SetInt("viewforthenewuser", 1);

        // dontreset controls a second group of keys. Only when it reads 0, which is also what
        // GetInt returns for a key never written, are the tempCustBtn flags and currentlevel keys
        // cleared. Any other value keeps them across the prestige.
        if (PlayerPrefs.GetInt("dontreset") == 0)
        {
            // tempCustBtn keys run from 0 to 20, 21 entries, a different range from the 29-entry
            // tables.
            for (int i = 0; i < 21; i++)
            {
                PlayerPrefs.SetInt("tempCustBtn" + i, 0);
            }

            // currentlevel keys run from 1 to 30, like the main level keys. All are zeroed, and
            // index 1 is set back to 1 after the loop, the same pattern used for maincurrentlevel
            // above.
            for (int i = 1; i < 31; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 0);

            }

            PlayerPrefs.SetInt("currentlevel1", 1);
        }


        //fbi ride  

        BigInteger fbi1 = UnityEngine.Random.Range(280,320);
        // Five random values for the fbiride keys. Random.Range with int arguments excludes its
        // upper bound, so fbi1 is 280 to 319, fbi2 is 120 to 129, fbi3 is 990 to 999, fbi4 is 7500
        // to 7999 and fbi5 is 900 to 999. Each int converts implicitly to BigInteger.
        BigInteger fbi2 = UnityEngine.Random.Range(120, 130);
        BigInteger fbi3 = UnityEngine.Random.Range(990, 1000);
        BigInteger fbi4 = UnityEngine.Random.Range(7500, 8000);
        BigInteger fbi5 = UnityEngine.Random.Range(900, 1000);

        // The raw draws are saved first, then read back and scaled below. The read returns the
        // value just written, so the end result is the same as scaling the local variables
        // directly, and every key ends up holding the scaled value.
        PlayerPrefs.SetString("fbiride1", fbi1.ToString());
        PlayerPrefs.SetString("fbiride2", fbi2.ToString());
        PlayerPrefs.SetString("fbiride3", fbi3.ToString());
        PlayerPrefs.SetString("fbiride4", fbi4.ToString());
        PlayerPrefs.SetString("fbiride5", fbi5.ToString());

        // fbiride1 is multiplied by 10^15. A draw of 300 becomes 300000000000000000, a 3 followed
        // by 17 zeros, and the product is written back over the same key.
        BigInteger trilliontemp = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
        PlayerPrefs.SetString("fbiride1",trilliontemp.ToString());

        // fbiride2 is scaled by 10^18, three more zeros than fbiride1. A draw of 125 gives 125
        // followed by 18 zeros.
        BigInteger quadrillion = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
        PlayerPrefs.SetString("fbiride2", quadrillion.ToString());

        // fbiride3 is scaled by 10^21. With draws from 990 to 999, the result always lies between
        // 990 and 999 times that factor.
        BigInteger quintilion = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
        PlayerPrefs.SetString("fbiride3", quintilion.ToString());

        // fbiride4 is scaled by 10^24, giving results from 7500 to 7999 times that factor.
        BigInteger sextilion = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
        PlayerPrefs.SetString("fbiride4", sextilion.ToString());

        // fbiride5 gets the largest multiplier of the five. All five products are BigInteger, so
        // none can overflow, and ToString writes each one out as a full decimal string.
        BigInteger septilion = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
        PlayerPrefs.SetString("fbiride5", septilion.ToString());

        //fbi ride 



        PlayerPrefs.SetString("reputationPrice0", "400");
        // Reputation prices for indices 0 to 28 go back to a fixed table, stored as decimal
        // strings. From index 2 onward, each entry up to index 21 is roughly twenty times the one
        // before: 136000, then 2720000, then 54400000. No loop in this method recomputes these
        // keys, unlike the territory and operations prices.
        PlayerPrefs.SetString("reputationPrice1", "6280");
        PlayerPrefs.SetString("reputationPrice2", "136000");
        PlayerPrefs.SetString("reputationPrice3", "2720000");
        PlayerPrefs.SetString("reputationPrice4", "54400000");

        PlayerPrefs.SetString("reputationPrice5", "1080000000");
        PlayerPrefs.SetString("reputationPrice6", "21600000000");
        PlayerPrefs.SetString("reputationPrice7", "432000000000");
        PlayerPrefs.SetString("reputationPrice8", "8640000000000");
        PlayerPrefs.SetString("reputationPrice9", "172800000000000"); 


        // Indices 10 to 19 keep the same growth; for example, 3450000000000000 times 20 is
        // 69000000000000000, the next entry.
        PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
        PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
        PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
        PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
        PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
        PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
        PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
        PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
        PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");


        // Indices 20 to 28. After index 21 the step is no longer about twentyfold (index 23 is
        // only a little above index 22), so this part of the series cannot be rebuilt from a
        // single ratio.
        PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");


        // The five fbi int flags go back to 0 alongside the newly rolled fbiride amounts.
        PlayerPrefs.SetInt("fbi1", 0);
        PlayerPrefs.SetInt("fbi2", 0);
        PlayerPrefs.SetInt("fbi3", 0);
        PlayerPrefs.SetInt("fbi4", 0);
        PlayerPrefs.SetInt("fbi5", 0);
        // firstRestart is set to 1 on every call, so after any prestige it reads 1.
        PlayerPrefs.SetInt("firstRestart", 1);
        // prestigelevel counts calls to this method. GetInt returns 0 for a key never written, so
        // the first reset stores 1, the second stores 2, and so on.
        PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);

        // Picks the score formatter by string length: scores of up to six characters go to
        // CalculationBelow and longer ones go to Calculations, and either result gets the =W
        // prefix. Because gamescore was just set to 0 (length 1), this reset always takes the
        // first branch.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        else
            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));


        // Hides every object in restartGameActive. Unlike the fixed-size loops, this one is
        // bounded by the array's own Length, so any number of elements works.
        for (int i = 0; i < restartGameActive.Length; i++)
        {

            restartGameActive[i].SetActive(false);
        }

        // Each Active and Deactive pair is switched in opposite directions, so one of each pair is
        // showing. The prestige popup closes and the reset popup opens.
        restartGameDactive.SetActive(true);
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);
        presstigePopUP.SetActive(false);
        resetgamepopUp.SetActive(true);

        // Recomputes each territory price from its base in territoriesPriceBong. It takes off a
        // percentage read from bongPercentageValue4 and doubles the result once per level: price =
        // (base - floor(base * pct / 100)) * 2^level. Example: a base of 80 with pct 33 gives
        // 2640, and 2640 / 100 truncates to 26, so 80 - 26 = 54. With the level at 0 the factor is
        // 1, so 54 is stored.
        for (int i = 0; i < 29; i++)
        {
            // The int percentage becomes a BigInteger by going through ToString and
            // BigInteger.Parse. If bongPercentageValue4 was never set, GetInt returns 0 and the
            // price equals the base. Each territoriesPriceBong key must hold a plain decimal
            // integer string, or BigInteger.Parse throws and the method stops here.
            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
            // BigInteger.Divide truncates toward zero, so for positive values the amount taken off
            // is rounded down and the stored price stays a whole number.
            BigInteger division = BigInteger.Divide(value, BigInteger.Parse("100"));
            // The base is parsed a second time for the subtraction. Both parses read the same key,
            // which nothing changes in between, so they give the same value.
            BigInteger subtraction = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - division;


            // territoriesLevel was set to 0 at the top of this method, so int.Parse returns 0 and
            // BigInteger.Pow(2, 0) is 1, leaving just the discounted base. The exponent is an int,
            // so a level string that is not a valid Int32 would make int.Parse throw.
            BigInteger temp2 = subtraction * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));



            // Overwrites the literal written in the fixed table at the top. A fixed
            // territoriesPrice value stays only if this loop stops before reaching its index.
            PlayerPrefs.SetString("territoriesPrice" + i, temp2.ToString());

            // The label is formatted from the string just stored, always with Calculations, unlike
            // the score label, which switches formatter by length. territoriesPrice needs at least
            // 29 elements, or the index throws IndexOutOfRangeException.
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
        }


        // The same formula for operations, with bongPercentageValue6 as the percentage: price =
        // (operationsPriceBong - floor(operationsPriceBong * pct / 100)) * 2^operationsLevel.
        // Example: a base of 1000 with pct 20 gives 20000 / 100 = 200, so 800, times 2^0 is 800.
        for (int i = 0; i < 29; i++)
        {

            BigInteger value = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
            BigInteger division = BigInteger.Divide(value, BigInteger.Parse("100"));
            BigInteger subtraction = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - division;

            // operationsLevel was zeroed in the level loop above, so the power term is 1 here too.
            BigInteger temp2 = subtraction * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));



            // Replaces the fixed operationsPrice literals written earlier, including the index 1
            // and index 2 values that were written out of order.
            PlayerPrefs.SetString("operationsPrice" + i, temp2.ToString());

            // OperationsPrice needs at least 29 elements for this loop to finish. The label is
            // built from the string read back from PlayerPrefs, so the shown and stored prices
            // match.
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
        }

        // These refresh helpers run only after every key above has been rewritten, so any
        // PlayerPrefs values they read are already the post-reset ones.
        reputationPlayerperfs();
        commonlabelterritoryvalues();

        // This name differs from the call above it, so it is a separate method, and both run in
        // this order.
        commonlabelterrotriesvalues();

        commonlabeloperationvalues();

        // The popup and button state set before the refresh calls is applied again here. Whatever
        // those calls did to these objects, the method ends with the restart objects hidden, the
        // Dactive and CheatBtnDeactive objects shown, the prestige popup closed and the reset
        // popup open.
        for (int i = 0; i < restartGameActive.Length; i++)
        {

            restartGameActive[i].SetActive(false);
        }

        restartGameDactive.SetActive(true);
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);
        presstigePopUP.SetActive(false);
        resetgamepopUp.SetActive(true);

        // missionsIcon follows rewardfirsttime exactly: it is shown only when the key holds 1, and
        // hidden for 0, for a key never written, or for any other value.
        if(PlayerPrefs.GetInt("rewardfirsttime")==1)
        {
            missionsIcon.SetActive(true);
        }
        else
        {
            missionsIcon.SetActive(false);
        }


        // One-time mission clean-up. The whole cascade runs only while excuteonlyoncePrestige is
        // 0, and its last statement sets that flag to 1, so only the first prestige clears mission
        // progress and later calls skip this block entirely.
        if(PlayerPrefs.GetInt("excuteonlyoncePrestige")==0)
        { 
        // Each block below is its own if, not an else-if, so every completed mission's block runs.
        // The block for mission N sets to 0 each completedmissionMtaskT flag with M greater than
        // N, together with its paired completedK flag. For mission 1 that is 33 pairs, from
        // completedmission2task2 with completed4 through completedmission37task2 with
        // completed109. Each higher mission's list is a tail of a lower one's, so the overall
        // effect is the list of the lowest completed mission.
        if(PlayerPrefs.GetInt("completedmission1")==1)
        {
                // Pairs are written task flag first, then its counterpart; for example,
                // completedmission2task2 goes with completed4. The completedmissionN flags that
                // select the blocks are only read, never written, so they survive the prestige.
                PlayerPrefs.SetInt("completedmission2task2",0);
                PlayerPrefs.SetInt("completed4", 0);
                PlayerPrefs.SetInt("completedmission3task2", 0);
                PlayerPrefs.SetInt("completed7", 0);
                PlayerPrefs.SetInt("completedmission3task3", 0);
                PlayerPrefs.SetInt("completed8", 0);
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
                              


            }
            // Mission 2 complete: clears the 32 pairs for missions 3 and up, starting with
            // completedmission3task2 and completed7. If mission 1 was also complete, these keys
            // were already zeroed above, and writing 0 again leaves them the same.
            if (PlayerPrefs.GetInt("completedmission2") == 1)
            {
                
                // Mission 3 contributes two pairs here, task2 with completed7 and task3 with
                // completed8; mission 2's own pair, task2 with completed4, is not in this list and
                // stays as it was.
                PlayerPrefs.SetInt("completedmission3task2", 0);
                PlayerPrefs.SetInt("completed7", 0);
                PlayerPrefs.SetInt("completedmission3task3", 0);
                PlayerPrefs.SetInt("completed8", 0);
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);


            }
            // Mission 3 complete: 30 pairs, starting from completedmission4task1 with completed9.
            // Mission 3's own task flags are not touched by this block.
            if (PlayerPrefs.GetInt("completedmission3") == 1)
            {

             
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);


            }
            // Mission 4 complete: 29 pairs, starting at completedmission5task3 with completed14.
            // The mission 4 pair, task1 with completed9, is kept.
            if (PlayerPrefs.GetInt("completedmission4") == 1)
            {

               
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);


            }
            // Mission 5 complete: the list jumps to completedmission8task3 with completed23, 28
            // pairs, because no task pairs for missions 6 or 7 appear in any block.
            if (PlayerPrefs.GetInt("completedmission5") == 1)
            {

                
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);


            }
            // Mission 6 complete: the same 28 pairs as mission 5's block. The next mission with
            // task pairs is 8, and the lists only differ where a mission in between has pairs of
            // its own.
            if (PlayerPrefs.GetInt("completedmission6") == 1)
            {

              
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 7 complete: again the 28 pairs from completedmission8task3 onward, the same
            // list as the two blocks above.
            if (PlayerPrefs.GetInt("completedmission7") == 1)
            {

              
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 8 complete: 27 pairs, starting at completedmission9task2 with completed25.
            // Mission 8's own task3 pair with completed23 is kept.
            if (PlayerPrefs.GetInt("completedmission8") == 1)
            {

                
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 9 complete: 26 pairs, starting from completedmission10task2 with
            // completed28, and running to the same last pair as every block,
            // completedmission37task2 with completed109.
            if (PlayerPrefs.GetInt("completedmission9") == 1)
            {

               
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 10 complete: 25 pairs, starting from completedmission11task3 with
            // completed32.
            if (PlayerPrefs.GetInt("completedmission10") == 1)
            {

               
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 11 complete: 24 pairs, starting from completedmission12task3 with
            // completed35.
            if (PlayerPrefs.GetInt("completedmission11") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 12 complete: 23 pairs, starting from completedmission15task1 with
            // completed42. Missions 13 and 14 have no task pairs in any of these lists.
            if (PlayerPrefs.GetInt("completedmission12") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 13 complete: the same 23 pairs as mission 12's block, starting at
            // completedmission15task1.
            if (PlayerPrefs.GetInt("completedmission13") == 1)
            {

                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);


            }
            // Mission 14 complete: the same 23 pairs again. With missions 12, 13 and 14 all
            // complete, the same 46 keys are simply written three times.
            if (PlayerPrefs.GetInt("completedmission14") == 1)
            {
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 15 complete: 22 pairs, starting from completedmission16task3 with
            // completed47. Mission 15's own task1 pair with completed42 is kept.
            if (PlayerPrefs.GetInt("completedmission15") == 1)
            {

                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);


            }
            // Mission 16 complete: 21 pairs, starting from completedmission17task3 with
            // completed50.
            if (PlayerPrefs.GetInt("completedmission16") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 17 complete: 20 pairs, starting from completedmission18task2 with
            // completed52.
            if (PlayerPrefs.GetInt("completedmission17") == 1)
            {
               
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 18 complete: 19 pairs, starting from completedmission19task1 with
            // completed54.
            if (PlayerPrefs.GetInt("completedmission18") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }

            // Mission 19 complete: 18 pairs, starting from completedmission20task1 with
            // completed57.
            if (PlayerPrefs.GetInt("completedmission19") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }

            // Mission 20 complete: 17 pairs, starting from completedmission21task2 with
            // completed61.
            if (PlayerPrefs.GetInt("completedmission20") == 1)
            {
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }

            // Mission 21 complete: 16 pairs, starting from completedmission22task2 with
            // completed64.
            if (PlayerPrefs.GetInt("completedmission21") == 1)
            {

               
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 22 complete: 15 pairs, starting from completedmission23task2 with
            // completed67.
            if (PlayerPrefs.GetInt("completedmission22") == 1)
            {
               
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 23 complete: 14 pairs, starting from completedmission24task3 with
            // completed71.
            if (PlayerPrefs.GetInt("completedmission23") == 1)
            {
               
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 24 complete: 13 pairs, starting from completedmission27task3 with
            // completed80. Missions 25 and 26 have no task pairs in these lists.
            if (PlayerPrefs.GetInt("completedmission24") == 1)
            {
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }

            // Mission 25 complete: the same 13 pairs as mission 24's block, starting at
            // completedmission27task3.
            if (PlayerPrefs.GetInt("completedmission25") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);

            }
            // Mission 26 complete: the same 13 pairs again, from completedmission27task3 with
            // completed80.
            if (PlayerPrefs.GetInt("completedmission26") == 1)
            {
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 27 complete: 12 pairs, starting from completedmission28task2 with
            // completed82. Mission 27's own task3 pair is kept.
            if (PlayerPrefs.GetInt("completedmission27") == 1)
            {
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 28 complete: 11 pairs, starting from completedmission29task2 with
            // completed85.
            if (PlayerPrefs.GetInt("completedmission28") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 29 complete: 10 pairs, starting from completedmission30task2 with
            // completed88.
            if (PlayerPrefs.GetInt("completedmission29") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 30 complete: 9 pairs, starting from completedmission31task3 with
            // completed92.
            if (PlayerPrefs.GetInt("completedmission30") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 31 complete: 8 pairs, starting from completedmission32task2 with
            // completed94. Mission 32 has two pairs here, task2 and task3.
            if (PlayerPrefs.GetInt("completedmission31") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 32 complete: 6 pairs, starting from completedmission33task2 with
            // completed97, so both of mission 32's own pairs are kept.
            if (PlayerPrefs.GetInt("completedmission32") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 33 complete: 5 pairs, starting from completedmission34task2 with
            // completed100.
            if (PlayerPrefs.GetInt("completedmission33") == 1)
            {
                
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 34 complete: 4 pairs, starting from completedmission35task3 with
            // completed104.
            if (PlayerPrefs.GetInt("completedmission34") == 1)
            {
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 35 complete: 3 pairs, mission 36's task2 and task3 and mission 37's task2,
            // with completed106, completed107 and completed109.
            if (PlayerPrefs.GetInt("completedmission35") == 1)
            {
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 36 complete: a single pair, completedmission37task2 with completed109. There
            // is no block for mission 37, since no pairs come after it.
            if (PlayerPrefs.GetInt("completedmission36") == 1)
            {
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }

            // Set only after every mission block has run, so the next call to this method skips
            // the whole cascade, even if more missions have been completed by then.
            PlayerPrefs.SetInt("excuteonlyoncePrestige", 1);
        }

    }

    
}
