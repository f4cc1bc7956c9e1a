/*
 * Runs once when the GameManager component starts. It caches the scene's countdown-timer
 * components, schedules four repeating callbacks, and then brings the saved game in PlayerPrefs up
 * to date before the first screen is built. Seeding works through a chain of integer flags: a
 * first-run block fills every price, benefit and level table, and each later block runs once,
 * gated on the flags the earlier blocks set, so an older save catches up one step at a time.
 * Labels, store products, ad networks, analytics, a mission notification, the special-deal popup
 * and any open FBI screen are then restored from the same PlayerPrefs keys.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using Prime31;
using System;
using UnityEngine.Advertisements;



public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Unity calls Start once per enabled component before its first frame update, so this whole
    /// body runs again on every scene load that creates a GameManager. For that reason each seeding
    /// step is guarded by a saved PlayerPrefs flag rather than by an in-memory field, which would
    /// be lost between sessions.
    /// </summary>
    private void Start()
    {
        // FindObjectOfType returns the first active object of the given type, or null when the
        // scene has none. Each timer is its own class, so each lookup is typed separately. cdt4 is
        // dereferenced in the first-run block and in the third migration block, so a
        // CountDownTimer4 must be present in the scene whenever either of those runs.
        cdt = (CountDownTimer)FindObjectOfType(typeof(CountDownTimer));
        cdtr = (CountDownTimerRoom2)FindObjectOfType(typeof(CountDownTimerRoom2));
        
        // The order of these lookups does not matter: each one only fills its own field and none
        // depends on another.
        cdt3 = (CountDownTimer3)FindObjectOfType(typeof(CountDownTimer3));
        cdt5 = (CountDownTimer5)FindObjectOfType(typeof(CountDownTimer5));
        cdt6 = (CountDownTimer6)FindObjectOfType(typeof(CountDownTimer6));
        cdt7 = (CountDownTimer7)FindObjectOfType(typeof(CountDownTimer7));
        cdt8 = (CountDownTimer8)FindObjectOfType(typeof(CountDownTimer8));
        cdt9 = (CountDownTimer9)FindObjectOfType(typeof(CountDownTimer9));
        cdt4 = (CountDownTimer4)FindObjectOfType(typeof(CountDownTimer4));
        cdt1 = (CountDownTimer1)FindObjectOfType(typeof(CountDownTimer1));
        cdt10 = (CountDownTimer10)FindObjectOfType(typeof(CountDownTimer10));
        cdt2 = (CountDownTimer2)FindObjectOfType(typeof(CountDownTimer2));
        // InvokeRepeating finds these methods by their string name, so renaming one of them
        // without changing the string stops the call with no compile error. The three one-second
        // callbacks first fire after one second. None of them can fire before Start returns,
        // because Unity runs them on the main thread, so they always see the PlayerPrefs state
        // written below.
        InvokeRepeating("timerFun", 1, 1);
        InvokeRepeating("BufferTime", 1, 1);
        InvokeRepeating("waittimeingame", 1, 1);
        // OtherUpdate starts after 0.3 seconds and then repeats every 0.3 seconds, about three
        // times per second, which is more often than the other three callbacks.
        InvokeRepeating("OtherUpdate", 0.3f, 0.3f);
        
        // First-run block. PlayerPrefs.GetInt returns 0 for a key that was never written, so this
        // branch runs on a fresh install, and it sets runonlyonce to 1 at its end. Game amounts
        // are written as decimal strings because PlayerPrefs stores only int, float and string,
        // and many of these values pass the range of long; they are read back with
        // BigInteger.Parse, as the migration checks further down do.
        if (PlayerPrefs.GetInt("runonlyonce") == 0)
        {
            //prices for territories
            PlayerPrefs.SetString("territoriesPrice0", "80");
            // Each key is a prefix plus an index from 0 to 28, so code that builds the key in a
            // loop depends on this exact spelling. The steps grow fast: 80 to 400 is a factor of
            // 5, and 400 to 1600 a factor of 4.
            PlayerPrefs.SetString("territoriesPrice1", "400");
            PlayerPrefs.SetString("territoriesPrice2", "1600");
            PlayerPrefs.SetString("territoriesPrice3", "8000");
            PlayerPrefs.SetString("territoriesPrice4", "39000");
            PlayerPrefs.SetString("territoriesPrice5", "156000");
            PlayerPrefs.SetString("territoriesPrice6", "650000");
            PlayerPrefs.SetString("territoriesPrice7", "1620000");
            PlayerPrefs.SetString("territoriesPrice8", "3250000");
            PlayerPrefs.SetString("territoriesPrice9", "5200000");

            // territoriesPrice11, at 520,000,000, still fits an int, but territoriesPrice12, at
            // 7,800,000,000, already passes the int maximum of 2,147,483,647. That is one reason
            // the table is kept as text.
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

            // territoriesPrice20, at 3.48×10^18, still fits a long. territoriesPrice21, at
            // 9.99×10^18, does not, since a long tops out at 9,223,372,036,854,775,807. From here
            // on the values only round-trip through BigInteger or string.
            PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
            PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
            PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
            PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
            PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
            PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
            PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
            PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
            PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");

            //value benifit for territories
            PlayerPrefs.SetString("territoriesBenifit0", "1");
            // Benefit table indexed 0 to 28 like the price table, so index n in the two lists
            // belongs to the same territory. The last entry, 9,160,000,000,000,000,000, is just
            // under the long maximum of about 9.22×10^18.
            PlayerPrefs.SetString("territoriesBenifit1", "2");
            PlayerPrefs.SetString("territoriesBenifit2", "3");
            PlayerPrefs.SetString("territoriesBenifit3", "16");
            PlayerPrefs.SetString("territoriesBenifit4", "50");
            PlayerPrefs.SetString("territoriesBenifit5", "200");
            PlayerPrefs.SetString("territoriesBenifit6", "833");
            PlayerPrefs.SetString("territoriesBenifit7", "3050");
            PlayerPrefs.SetString("territoriesBenifit8", "10550");
            PlayerPrefs.SetString("territoriesBenifit9", "27770");
            
            PlayerPrefs.SetString("territoriesBenifit10", "72220");
            PlayerPrefs.SetString("territoriesBenifit11", "2250000");
            PlayerPrefs.SetString("territoriesBenifit12", "9720000");
            PlayerPrefs.SetString("territoriesBenifit13", "277770000");
            // The benefit values climb unevenly. Index 13 to index 14 is a factor of about 48, and
            // index 16 to index 17 a factor of about 107, so a ratio between neighbours cannot be
            // assumed anywhere in this table.
            PlayerPrefs.SetString("territoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("territoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("territoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("territoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("territoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("territoriesBenifit19", "237000000000000");
            
            PlayerPrefs.SetString("territoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");

            
            // A second copy of the benefit table under the doubleterritoriesBenifit prefix, seeded
            // with the same 29 values as territoriesBenifit. The fourth migration block further
            // down writes these same values again for saves that predate it, so both places in
            // this method must be changed together.
            PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
            PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
            PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
            PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
            PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
            PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
            PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
            PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
            PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
            PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");

            PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
            PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
            PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
            PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
            PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");

            // Entries 20 to 28 of the double table match territoriesBenifit20 to
            // territoriesBenifit28 exactly, so at first launch the two tables hold the same
            // numbers at every index.
            PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");




            //values for reputation
            PlayerPrefs.SetString("reputationBenifit0", "2");
            // Reputation benefits are stored as short text with a suffix rather than as plain
            // digits. From index 1 on, each step is ten times the one before. After K, M, B and T,
            // the suffix runs AA, AB, AC, AD and AE, with three entries per suffix up to AE, which
            // has two. Because of the letters, BigInteger.Parse does not accept these strings, so
            // whatever reads them must handle the suffix form.
            PlayerPrefs.SetString("reputationBenifit1", "10");
            PlayerPrefs.SetString("reputationBenifit2", "100");
            PlayerPrefs.SetString("reputationBenifit3", "1K");
            PlayerPrefs.SetString("reputationBenifit4", "10K");
            PlayerPrefs.SetString("reputationBenifit5", "100K");
            PlayerPrefs.SetString("reputationBenifit6", "1M");
            PlayerPrefs.SetString("reputationBenifit7", "10M");
            PlayerPrefs.SetString("reputationBenifit8", "100M");
            PlayerPrefs.SetString("reputationBenifit9", "1B");

            // Example of the pattern: index 9 is 1B, so index 10 is 10B, index 11 is 100B, and
            // index 12 rolls over to the next suffix as 1T.
            PlayerPrefs.SetString("reputationBenifit10", "10B");
            PlayerPrefs.SetString("reputationBenifit11", "100B");
            PlayerPrefs.SetString("reputationBenifit12", "1T");
            PlayerPrefs.SetString("reputationBenifit13", "10T");
            PlayerPrefs.SetString("reputationBenifit14", "100T");
            PlayerPrefs.SetString("reputationBenifit15", "1AA");
            PlayerPrefs.SetString("reputationBenifit16", "10AA");
            PlayerPrefs.SetString("reputationBenifit17", "100AA");
            PlayerPrefs.SetString("reputationBenifit18", "1AB");
            PlayerPrefs.SetString("reputationBenifit19", "10AB");

            PlayerPrefs.SetString("reputationBenifit20", "100AB");
            PlayerPrefs.SetString("reputationBenifit21", "1AC");
            PlayerPrefs.SetString("reputationBenifit22", "10AC");
            PlayerPrefs.SetString("reputationBenifit23", "100AC");
            PlayerPrefs.SetString("reputationBenifit24", "1AD");
            PlayerPrefs.SetString("reputationBenifit25", "10AD");
            PlayerPrefs.SetString("reputationBenifit26", "100AD");
            PlayerPrefs.SetString("reputationBenifit27", "1AE");
            PlayerPrefs.SetString("reputationBenifit28", "10AE");

            //values for operations
            PlayerPrefs.SetString("operationsPrice0", "400");
            // Each SetString writes its own key, so the order of these lines has no effect: index
            // 1 ends up as 1200 and index 2 as 780. The price list is therefore not ascending at
            // every index.
            PlayerPrefs.SetString("operationsPrice2", "780");
            PlayerPrefs.SetString("operationsPrice1", "1200");
            PlayerPrefs.SetString("operationsPrice3", "6500");
            PlayerPrefs.SetString("operationsPrice4", "13200");
            PlayerPrefs.SetString("operationsPrice5", "50000");
            PlayerPrefs.SetString("operationsPrice6", "400000");
            PlayerPrefs.SetString("operationsPrice7", "4000000");
            PlayerPrefs.SetString("operationsPrice8", "15000000");
            PlayerPrefs.SetString("operationsPrice9", "80000000");

            // From index 10 on, the operation prices pass the int range (3,600,000,000 is above
            // 2,147,483,647), so the table has to stay text for BigInteger.Parse to read it.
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

            PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
            PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
            PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
            PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
            PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
            PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
            PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
            PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
            PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");

            //values for operations benifit
            PlayerPrefs.SetString("operationsBenifit0", "200");
            // Benefit per operation, indexed 0 to 28 to pair with operationsPrice. The values do
            // not rise at every step: index 3 is 6000 after 7000 at index 2, index 12 drops below
            // index 11, and indexes 14 and 15 are equal. Code reading this table must not treat it
            // as sorted.
            PlayerPrefs.SetString("operationsBenifit1", "1500");
            PlayerPrefs.SetString("operationsBenifit2", "7000");
            PlayerPrefs.SetString("operationsBenifit3", "6000");
            PlayerPrefs.SetString("operationsBenifit4", "28000");
            PlayerPrefs.SetString("operationsBenifit5", "160000");
            PlayerPrefs.SetString("operationsBenifit6", "600000");
            PlayerPrefs.SetString("operationsBenifit7", "1200000");
            PlayerPrefs.SetString("operationsBenifit8", "3600000");
            PlayerPrefs.SetString("operationsBenifit9", "56000000");

            // Like the prices, these benefits pass the int range from index 10 (1,600,000,000
            // still fits, 40,000,000,000 at index 11 does not).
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

            PlayerPrefs.SetString("operationsBenifit20", "880000000000000000");
            PlayerPrefs.SetString("operationsBenifit21", "220000000000000000000");
            PlayerPrefs.SetString("operationsBenifit22", "3000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23", "8800000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24", "7770000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25", "14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", "200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27", "400000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", "600000000000000000000000");

            // Resets the three per-item level counters for indexes 0 to 28, the same 29 slots as
            // the price and benefit tables. Levels are stored as strings so that the sixth
            // migration block can read them with BigInteger.Parse. With every level at "0", none
            // of that block's level checks pass on a fresh install.
            for (int i = 0; i < 29; i++)
            {
                PlayerPrefs.SetString("operationsLevel" + i, "0");
                PlayerPrefs.SetString("reputationLevel" + i, "0");
                PlayerPrefs.SetString("territoriesLevel" + i, "0");
            }
            // Starting totals for a new save: the first reputation slot is flagged as unlocked,
            // the territory total starts at 0, and the reputation total starts at 1.
            PlayerPrefs.SetInt("reputationlock0", 1);
            PlayerPrefs.SetString("territorytotal", "0");
            PlayerPrefs.SetString("tatalreput", "1");
            // This must come after the loop above, which has just set reputationLevel0 to "0".
            // Swapping the order would leave the first reputation level at 0, out of step with
            // tatalreput being 1.
            PlayerPrefs.SetString("reputationLevel0", "1");
            PlayerPrefs.SetString("gamescore", "0");
            // Starting flags for level 1 and its parts. Each pair, such as toppart1 with getTop1,
            // is set to 1 together, and currentlevel1 is the only currentlevel key this block
            // writes.
            PlayerPrefs.SetInt("currentlevel1", 1);
            PlayerPrefs.SetInt("toppart1", 1);
            PlayerPrefs.SetInt("getTop1", 1);
            PlayerPrefs.SetInt("middlepart1", 1);
            PlayerPrefs.SetInt("getmiddle1", 1);
            PlayerPrefs.SetInt("bodypart1", 1);
            PlayerPrefs.SetInt("getbody1", 1);
            PlayerPrefs.SetInt("weedpart1", 1);
            PlayerPrefs.SetInt("getweed1", 1);
            PlayerPrefs.SetInt("gamelevel", 1);
            PlayerPrefs.SetString("levelindicate", "0");
            // The main-level flags and the playerPugtime counter start here; playerPugtime begins
            // at 0 as an int, unlike the string-valued counters above.
            PlayerPrefs.SetInt("maincurrentlevel1", 1);

            PlayerPrefs.SetInt("mainonlyonelevel1", 1);
            PlayerPrefs.SetInt("playerPugtime", 0);

            PlayerPrefs.SetString("belowPacketLabel", "Student");
            // FBIscore starts at "0". On a fresh install the fifth migration block sets it to "0"
            // again later in this same call, because the first-run block never sets firsttime5nd.
            PlayerPrefs.SetString("FBIscore", "0");
            PlayerPrefs.SetInt("viewforthenewuser", 1);


            // UnityEngine.Random is written out because both using UnityEngine and using System
            // bring a type named Random into scope. The int overload of Range leaves out its upper
            // bound, so big1 is 280 to 319, big2 120 to 129, big3 990 to 999, big4 7500 to 7999
            // and big5 900 to 999. Each int converts to BigInteger implicitly.
            BigInteger big1 = UnityEngine.Random.Range(280, 320);
            BigInteger big2 = UnityEngine.Random.Range(120, 130);
            BigInteger big3 = UnityEngine.Random.Range(990, 1000);
            BigInteger big4 = UnityEngine.Random.Range(7500, 8000);
            BigInteger big5 = UnityEngine.Random.Range(900, 1000);
            // The raw draws are saved first, then read back and scaled just below. The unscaled
            // values are overwritten in this same call, so no later code ever sees them.
            PlayerPrefs.SetString("fbiride1", big1.ToString());
            PlayerPrefs.SetString("fbiride2", big2.ToString());
            PlayerPrefs.SetString("fbiride3", big3.ToString());
            PlayerPrefs.SetString("fbiride4", big4.ToString());
            PlayerPrefs.SetString("fbiride5", big5.ToString());
            BigInteger i12;
            // Scales fbiride1 by 10^15 with BigInteger, so the product cannot overflow. Example: a
            // draw of 300 becomes 300,000,000,000,000,000 (3×10^17). Even the smallest result,
            // 280×10^15, is too large for an int and only fits a long.
            i12 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
            PlayerPrefs.SetString("fbiride1", i12.ToString());

            BigInteger i23;
            // fbiride2 is scaled by 10^18. A draw of 125 becomes 1.25×10^20, beyond the range of
            // long, so from here on the value exists only as a BigInteger or as text.
            i23 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
            PlayerPrefs.SetString("fbiride2", i23.ToString());

            BigInteger i34;
            // fbiride3 is scaled by 10^21, which gives 9.9×10^23 for a draw of 990 and 9.99×10^23
            // for a draw of 999.
            i34 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
            PlayerPrefs.SetString("fbiride3", i34.ToString());

            BigInteger i45;
            // fbiride4 is scaled by 10^24, which gives 7.5×10^27 for a draw of 7500 up to
            // 7.999×10^27 for a draw of 7999.
            i45 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
            PlayerPrefs.SetString("fbiride4", i45.ToString());

            BigInteger i56;
            // fbiride5 uses the largest factor, 10^30: a draw of 900 gives 9×10^32 and a draw of
            // 999 gives 9.99×10^32. This method rolls all five values only here, so each save
            // keeps the draws made at its first run.
            i56 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
            PlayerPrefs.SetString("fbiride5", i56.ToString());

            //bong variables
            PlayerPrefs.SetInt("totalbongs", 0);
            // Seven bong slots, indexes 0 to 6. Each starts with a price value of 5 and zero
            // percentage and bar values. The second migration block repeats this loop for saves
            // created before it existed.
            for (int j = 0; j < 7; j++)
            {
                PlayerPrefs.SetInt("bongPriceValue" + j, 5);
                PlayerPrefs.SetInt("bongPercentageValue" + j, 0);
                PlayerPrefs.SetInt("bongBarValue" + j, 0);
            }



            //prices for territories
            PlayerPrefs.SetString("territoriesPriceBong0", "80");
            // The bong copy of the territory prices starts identical to territoriesPrice, index
            // for index. Separate keys let the two sets change independently afterwards. The
            // second migration block writes the same 29 values again.
            PlayerPrefs.SetString("territoriesPriceBong1", "400");
            PlayerPrefs.SetString("territoriesPriceBong2", "1600");
            PlayerPrefs.SetString("territoriesPriceBong3", "8000");
            PlayerPrefs.SetString("territoriesPriceBong4", "39000");
            PlayerPrefs.SetString("territoriesPriceBong5", "156000");
            PlayerPrefs.SetString("territoriesPriceBong6", "650000");
            PlayerPrefs.SetString("territoriesPriceBong7", "1620000");
            PlayerPrefs.SetString("territoriesPriceBong8", "3250000");
            PlayerPrefs.SetString("territoriesPriceBong9", "5200000");

            PlayerPrefs.SetString("territoriesPriceBong10", "48750000");
            PlayerPrefs.SetString("territoriesPriceBong11", "520000000");
            PlayerPrefs.SetString("territoriesPriceBong12", "7800000000");
            PlayerPrefs.SetString("territoriesPriceBong13", "650000000000");
            PlayerPrefs.SetString("territoriesPriceBong14", "22000000000000");
            PlayerPrefs.SetString("territoriesPriceBong15", "96500000000000");
            PlayerPrefs.SetString("territoriesPriceBong16", "1200000000000000");
            PlayerPrefs.SetString("territoriesPriceBong17", "26000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong18", "190000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong19", "590000000000000000");

            PlayerPrefs.SetString("territoriesPriceBong20", "3480000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong21", "9990000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong22", "70000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong23", "1550000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong24", "4200000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong25", "12000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong26", "144000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong27", "220000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong28", "330000000000000000000000");
          

            //values for operations per second
            PlayerPrefs.SetString("operationsPriceBong0", "400");
            // The bong copy of the operation prices mirrors operationsPrice exactly, including
            // index 1 being 1200 and index 2 being 780. The two tables must be edited together if
            // their starting values are to stay equal.
            PlayerPrefs.SetString("operationsPriceBong2", "780");
            PlayerPrefs.SetString("operationsPriceBong1", "1200");
            PlayerPrefs.SetString("operationsPriceBong3", "6500");
            PlayerPrefs.SetString("operationsPriceBong4", "13200");
            PlayerPrefs.SetString("operationsPriceBong5", "50000");
            PlayerPrefs.SetString("operationsPriceBong6", "400000");
            PlayerPrefs.SetString("operationsPriceBong7", "4000000");
            PlayerPrefs.SetString("operationsPriceBong8", "15000000");
            PlayerPrefs.SetString("operationsPriceBong9", "80000000");

            PlayerPrefs.SetString("operationsPriceBong10", "3600000000");
            PlayerPrefs.SetString("operationsPriceBong11", "20000000000");
            PlayerPrefs.SetString("operationsPriceBong12", "130000000000");
            PlayerPrefs.SetString("operationsPriceBong13", "4000000000000");
            PlayerPrefs.SetString("operationsPriceBong14", "80000000000000");
            PlayerPrefs.SetString("operationsPriceBong15", "120000000000000");
            PlayerPrefs.SetString("operationsPriceBong16", "4000000000000000");
            PlayerPrefs.SetString("operationsPriceBong17", "9000000000000000");
            PlayerPrefs.SetString("operationsPriceBong18", "36400000000000000");
            PlayerPrefs.SetString("operationsPriceBong19", "226000000000000000");

            PlayerPrefs.SetString("operationsPriceBong20", "4770000000000000000");
            PlayerPrefs.SetString("operationsPriceBong21", "555000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong22", "600000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong23", "888000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong24", "7000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong25", "8880000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong26", "90000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong27", "266000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong28", "400000000000000000000000");


            //reputation variables
            PlayerPrefs.SetString("reputationPrice0", "400");
            // Reputation prices grow fastest of all the tables. From index 2 on, each step is
            // close to twenty times the previous one: 136,000 to 2,720,000 is exactly 20, and
            // 2,720,000 to 54,400,000 is exactly 20 again. These are the same values the second
            // migration block rewrites.
            PlayerPrefs.SetString("reputationPrice1", "6280");
            PlayerPrefs.SetString("reputationPrice2", "136000");
            PlayerPrefs.SetString("reputationPrice3", "2720000");
            PlayerPrefs.SetString("reputationPrice4", "54400000");
            PlayerPrefs.SetString("reputationPrice5", "1080000000");
            PlayerPrefs.SetString("reputationPrice6", "21600000000");
            PlayerPrefs.SetString("reputationPrice7", "432000000000");
            PlayerPrefs.SetString("reputationPrice8", "8640000000000");
            PlayerPrefs.SetString("reputationPrice9", "172800000000000");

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

            // The last nine reputation prices break the twenty-times pattern. For example, index
            // 23 is only about 1.1 times index 22, so a next price cannot be computed from a
            // ratio.
            PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");

            // Starts the customize-ad countdown at 3600 through the timer found at the top of
            // Start. The same 3600 and the current local time are saved, so the countdown can be
            // checked against the clock in a later session.
            cdt4.counterValue = 3600;
            cdt4.activatetimer = true;
            PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            // ToBinary keeps the DateTime's Kind along with its ticks. The saved text turns back
            // into a DateTime with long.Parse followed by DateTime.FromBinary.
            PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

            //temporary change for customizition
            if (PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                // Maps levels already reached to customization button flags. Levels 3 to 6 become
                // buttons 0 to 3, levels 8 to 11 buttons 4 to 7, levels 13 to 17 buttons 8 to 12,
                // and levels 21 to 25 buttons 13 to 17; levels 7, 12 and 18 to 20 get no button.
                // This method only ever sets these flags to 1. On a save with no currentlevel keys
                // beyond level 1, none of the tests pass.
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel5") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel14") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel21") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel22") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }


            //for prestige level purpose
            PlayerPrefs.SetInt("prestigelevel", 1);


            //for special food purpose

            PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
         



            // These three flags mark the first run and the second and third migration steps as
            // done, so a fresh install skips blocks two and three, which would only repeat what
            // this block just wrote. firsttime4nd to firsttime6nd are left unset, so blocks four
            // to six still run below during this same first Start.
            PlayerPrefs.SetInt("runonlyonce", 1);
            PlayerPrefs.SetInt("firsttime2nd", 1);
            PlayerPrefs.SetInt("firsttime3nd", 1);

        }




        // Second migration step, for saves that finished the first run before firsttime2nd
        // existed. The non-short-circuit & operator reads both flags every time; the result is the
        // same as with &&. The step resets the bong slots, the bong price copies and the
        // reputation prices to their first-run values, and refreshes the special-food timestamp.
        if (PlayerPrefs.GetInt("runonlyonce") == 1 & PlayerPrefs.GetInt("firsttime2nd") == 0)
        {

            // This replaces any bong progress the save had: totalbongs goes back to 0, and every
            // slot returns to a price value of 5 with zeroed percentage and bar values.
            PlayerPrefs.SetInt("totalbongs", 0);
            for (int j = 0; j < 7; j++)
            {
                PlayerPrefs.SetInt("bongPriceValue" + j, 5);
                PlayerPrefs.SetInt("bongPercentageValue" + j, 0);
                PlayerPrefs.SetInt("bongBarValue" + j, 0);
            }
            // The same 29 territory bong prices as the first-run block, so saves that take this
            // step end with tables identical to a fresh install.
            PlayerPrefs.SetString("territoriesPriceBong0", "80");
            PlayerPrefs.SetString("territoriesPriceBong1", "400");
            PlayerPrefs.SetString("territoriesPriceBong2", "1600");
            PlayerPrefs.SetString("territoriesPriceBong3", "8000");
            PlayerPrefs.SetString("territoriesPriceBong4", "39000");
            PlayerPrefs.SetString("territoriesPriceBong5", "156000");
            PlayerPrefs.SetString("territoriesPriceBong6", "650000");
            PlayerPrefs.SetString("territoriesPriceBong7", "1620000");
            PlayerPrefs.SetString("territoriesPriceBong8", "3250000");
            PlayerPrefs.SetString("territoriesPriceBong9", "5200000");

            PlayerPrefs.SetString("territoriesPriceBong10", "48750000");
            PlayerPrefs.SetString("territoriesPriceBong11", "520000000");
            PlayerPrefs.SetString("territoriesPriceBong12", "7800000000");
            PlayerPrefs.SetString("territoriesPriceBong13", "650000000000");
            PlayerPrefs.SetString("territoriesPriceBong14", "22000000000000");
            PlayerPrefs.SetString("territoriesPriceBong15", "96500000000000");
            PlayerPrefs.SetString("territoriesPriceBong16", "1200000000000000");
            PlayerPrefs.SetString("territoriesPriceBong17", "26000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong18", "190000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong19", "590000000000000000");

            PlayerPrefs.SetString("territoriesPriceBong20", "3480000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong21", "9990000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong22", "70000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong23", "1550000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong24", "4200000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong25", "12000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong26", "144000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong27", "220000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong28", "330000000000000000000000");


            //values for operations per second
            PlayerPrefs.SetString("operationsPriceBong0", "400");
            // As in the first-run block, the key for index 2 is written before the key for index
            // 1; this line order has no effect on the stored values.
            PlayerPrefs.SetString("operationsPriceBong2", "780");
            PlayerPrefs.SetString("operationsPriceBong1", "1200");
            PlayerPrefs.SetString("operationsPriceBong3", "6500");
            PlayerPrefs.SetString("operationsPriceBong4", "13200");
            PlayerPrefs.SetString("operationsPriceBong5", "50000");
            PlayerPrefs.SetString("operationsPriceBong6", "400000");
            PlayerPrefs.SetString("operationsPriceBong7", "4000000");
            PlayerPrefs.SetString("operationsPriceBong8", "15000000");
            PlayerPrefs.SetString("operationsPriceBong9", "80000000");

            PlayerPrefs.SetString("operationsPriceBong10", "3600000000");
            PlayerPrefs.SetString("operationsPriceBong11", "20000000000");
            PlayerPrefs.SetString("operationsPriceBong12", "130000000000");
            PlayerPrefs.SetString("operationsPriceBong13", "4000000000000");
            PlayerPrefs.SetString("operationsPriceBong14", "80000000000000");
            PlayerPrefs.SetString("operationsPriceBong15", "120000000000000");
            PlayerPrefs.SetString("operationsPriceBong16", "4000000000000000");
            PlayerPrefs.SetString("operationsPriceBong17", "9000000000000000");
            PlayerPrefs.SetString("operationsPriceBong18", "36400000000000000");
            PlayerPrefs.SetString("operationsPriceBong19", "226000000000000000");

            PlayerPrefs.SetString("operationsPriceBong20", "4770000000000000000");
            PlayerPrefs.SetString("operationsPriceBong21", "555000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong22", "600000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong23", "888000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong24", "7000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong25", "8880000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong26", "90000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong27", "266000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong28", "400000000000000000000000");


            // Reputation prices go back to the first-run table, which discards any price increases
            // the save had made.
            PlayerPrefs.SetString("reputationPrice0", "400");
            PlayerPrefs.SetString("reputationPrice1", "6280");
            PlayerPrefs.SetString("reputationPrice2", "136000");
            PlayerPrefs.SetString("reputationPrice3", "2720000");
            PlayerPrefs.SetString("reputationPrice4", "54400000");
            PlayerPrefs.SetString("reputationPrice5", "1080000000");
            PlayerPrefs.SetString("reputationPrice6", "21600000000");
            PlayerPrefs.SetString("reputationPrice7", "432000000000");
            PlayerPrefs.SetString("reputationPrice8", "8640000000000");
            PlayerPrefs.SetString("reputationPrice9", "172800000000000");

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

            PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");
            // prestigelevel is forced back to 1 along with the price reset.
            PlayerPrefs.SetInt("prestigelevel", 1);



            // The special-food timestamp restarts from the moment of this migration, in the same
            // ToBinary text form used in the first-run block.
            PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());


            // checkforreputationonlyonce runs after the reputation prices have been rewritten, so
            // it sees the reset table. The flag below is set only after it returns.
            checkforreputationonlyonce();


            // Set last, so if anything above throws, firsttime2nd stays 0 and the whole step runs
            // again on the next start.
            PlayerPrefs.SetInt("firsttime2nd", 1);

        }





        // Third migration step. It restarts the customize-ad countdown and applies the same
        // level-to-button mapping as the first-run block, for saves that predate it. On a fresh
        // install firsttime3nd is already 1, so this block is skipped.
        if (PlayerPrefs.GetInt("runonlyonce") == 1 & PlayerPrefs.GetInt("firsttime2nd") == 1 & PlayerPrefs.GetInt("firsttime3nd") == 0)
        {
            // cdt4 must be non-null here, as in the first-run block; a save reaching this step
            // restarts the countdown at 3600 whatever value it had before.
            cdt4.counterValue = 3600;
            cdt4.activatetimer = true;
            PlayerPrefs.SetInt("customizewatchadtimer", 3600);
            PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

            //temporary change for customizition
            if (PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                // The same mapping as in the first-run block: levels 3 to 6, 8 to 11, 13 to 17 and
                // 21 to 25 map in order to buttons 0 to 17, and the flags are only ever set to 1.
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel5") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel14") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel21") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel22") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }

            // Marks the third step done only after every button flag has been written.
            PlayerPrefs.SetInt("firsttime3nd", 1);

        }


        // Fourth step. It rewrites the double benefit table with the same 29 values the first-run
        // block used. Fresh installs reach it too, because the first-run block never sets
        // firsttime4nd, so on the first launch this table is written twice with identical content.
        if (PlayerPrefs.GetInt("runonlyonce") == 1 & PlayerPrefs.GetInt("firsttime2nd") == 1 & PlayerPrefs.GetInt("firsttime3nd") == 1 & PlayerPrefs.GetInt("firsttime4nd") == 0)
        {
            // Any doubled values a save had are replaced here by the base benefit figures, index
            // for index.
            PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
            PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
            PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
            PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
            PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
            PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
            PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
            PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
            PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
            PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
            
            PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
            PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
            PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
            PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
            PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");

            PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");

            // Set after the table is written, so a partial rewrite is retried on the next start.
            PlayerPrefs.SetInt("firsttime4nd", 1);

        }

        // Fifth step: FBIscore goes back to "0" once per save. A save that already had a score has
        // it reset, and a fresh install reaches this step in its first Start.
        if (PlayerPrefs.GetInt("runonlyonce") == 1 & PlayerPrefs.GetInt("firsttime2nd") == 1 & PlayerPrefs.GetInt("firsttime3nd") == 1 & PlayerPrefs.GetInt("firsttime4nd") == 1 &  PlayerPrefs.GetInt("firsttime5nd") == 0)
        {
            PlayerPrefs.SetString("FBIscore", "0");
            PlayerPrefs.SetInt("firsttime5nd", 1);
        }

        // Sixth step, written with &&, so flag reads stop at the first one that fails. From the
        // progress a save already has, each check reads a level or a click counter and, when it
        // reaches its threshold, sets both a completedmission flag and a matching completed flag
        // to 1. The checks are independent ifs, so any number of them can fire.
        if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 1 && PlayerPrefs.GetInt("firsttime3nd") == 1 && PlayerPrefs.GetInt("firsttime4nd") == 1 && PlayerPrefs.GetInt("firsttime5nd") == 1 && PlayerPrefs.GetInt("firsttime6nd") == 0)
        {


            // missionindicator is reset to "0" before the checks run, whatever value the save had.
            PlayerPrefs.SetString("missionindicator", "0");

            // BigInteger.Parse needs each level key to hold integer text. The first-run loop
            // writes "0" for indexes 0 to 28, which covers every index this block reads. Example:
            // a territoriesLevel0 of "7" passes this check (7 ≥ 5) but not the next one, which
            // needs 10.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 5)
            {
                PlayerPrefs.SetInt("completedmission2task2", 1);
                PlayerPrefs.SetInt("completed4", 1);
            }

            // This is not an else-if, so a level of 10 or more sets the flags of both this check
            // and the one above.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 10)
            {
                PlayerPrefs.SetInt("completedmission3task2", 1);
                PlayerPrefs.SetInt("completed7", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 5)
            {
                PlayerPrefs.SetInt("completedmission3task3", 1);
                PlayerPrefs.SetInt("completed8", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 5)
            {
                PlayerPrefs.SetInt("completedmission4task1", 1);
                PlayerPrefs.SetInt("completed9", 1);
            }

            // Click counters are plain ints read with GetInt, so an unwritten counter reads 0 and
            // fails a ≥ 1 test. On a fresh install every level is "0" and no counter has been
            // written, so nothing in this block is set.
            if (PlayerPrefs.GetInt("LocalHippyClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission5task3", 1);
                PlayerPrefs.SetInt("completed14", 1);
            }

            // Operations checks only ask for level 1 or more, so owning a single level of
            // operation 8 is enough to set both flags.
            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission8task3", 1);
                PlayerPrefs.SetInt("completed23", 1);
            }

            if (PlayerPrefs.GetInt("ThrusterClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission9task2", 1);
                PlayerPrefs.SetInt("completed25", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission10task2", 1);
                PlayerPrefs.SetInt("completed28", 1);
            }

            if (PlayerPrefs.GetInt("BagmanClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission11task3", 1);
                PlayerPrefs.SetInt("completed32", 1);
            }

            if (PlayerPrefs.GetInt("SchwagDealerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission12task3", 1);
                PlayerPrefs.SetInt("completed35", 1);
            }

            // Operations levels 16 and 17 feed missions 15 and 16 here, so the mission numbers do
            // not line up with the operation indexes.
            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission15task1", 1);
                PlayerPrefs.SetInt("completed42", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission16task3", 1);
                PlayerPrefs.SetInt("completed47", 1);
            }

            if (PlayerPrefs.GetInt("EliteSalesmanClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 1);
                PlayerPrefs.SetInt("completed50", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission18task2", 1);
                PlayerPrefs.SetInt("completed52", 1);
            }

            if (PlayerPrefs.GetInt("FriendlyStrangerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission19task1", 1);
                PlayerPrefs.SetInt("completed54", 1);
            }

            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission20task1", 1);
                PlayerPrefs.SetInt("completed57", 1);
            }

            // This check needs at least 3 clicks rather than 1; the HighRollerClick check further
            // down has the same threshold.
            if (PlayerPrefs.GetInt("EliteGrowerClick") >= 3)
            {
                PlayerPrefs.SetInt("completedmission21task2", 1);
                PlayerPrefs.SetInt("completed61", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission22task2", 1);
                PlayerPrefs.SetInt("completed64", 1);
            }

            if (PlayerPrefs.GetInt("HustlerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission23task2", 1);
                PlayerPrefs.SetInt("completed67", 1);
            }


            if (PlayerPrefs.GetInt("VeteranClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission24task3", 1);
                PlayerPrefs.SetInt("completed71", 1);
            }

            // Mission 27 is filled from operationsLevel26. Like every level check in this block,
            // it parses the stored text as a BigInteger before comparing.
            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission27task3", 1);
                PlayerPrefs.SetInt("completed80", 1);
            }

            if (PlayerPrefs.GetInt("HighRollerClick") >= 3)
            {
                PlayerPrefs.SetInt("completedmission28task2", 1);
                PlayerPrefs.SetInt("completed82", 1);
            }

            if (PlayerPrefs.GetInt("ProfessionalClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission29task2", 1);
                PlayerPrefs.SetInt("completed85", 1);
            }

            // territoriesLevel25 is the only territory level past index 2 that this block reads.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission30task2", 1);
                PlayerPrefs.SetInt("completed88", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission31task3", 1);
                PlayerPrefs.SetInt("completed92", 1);
            }

            if (PlayerPrefs.GetInt("MainstreamSellerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission32task2", 1);
                PlayerPrefs.SetInt("completed94", 1);
            }

            // Mission 32 has two tasks filled from different counters, so one save can get both
            // completed94 and completed95 in this pass.
            if (PlayerPrefs.GetInt("DrugTraffickerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission32task3", 1);
                PlayerPrefs.SetInt("completed95", 1);
            }

            if (PlayerPrefs.GetInt("DopePeddlerClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission33task2", 1);
                PlayerPrefs.SetInt("completed97", 1);
            }


            if (PlayerPrefs.GetInt("FullTimeSupplierClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission34task2", 1);
                PlayerPrefs.SetInt("completed100", 1);
            }

            if (PlayerPrefs.GetInt("KingpinClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission35task3", 1);
                PlayerPrefs.SetInt("completed104", 1);
            }

            // Mission 36 also mixes sources: task 2 comes from operationsLevel28 and task 3 from
            // the DrugLordClick counter checked just after.
            if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) >= 1)
            {
                PlayerPrefs.SetInt("completedmission36task2", 1);
                PlayerPrefs.SetInt("completed106", 1);
            }

            if (PlayerPrefs.GetInt("DrugLordClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission36task3", 1);
                PlayerPrefs.SetInt("completed107", 1);
            }

            if (PlayerPrefs.GetInt("DrugBaronClick") >= 1)
            {
                PlayerPrefs.SetInt("completedmission37task2", 1);
                PlayerPrefs.SetInt("completed109", 1);
            }

            // Set after all checks, so the catch-up marking for older saves happens once and is
            // never repeated.
            PlayerPrefs.SetInt("firsttime6nd", 1);


        }



        // gamescore is kept as text. A string of at most six characters, such as the fresh "0",
        // goes to CalculationBelow, and a longer one goes to Calculations. For plain digits the
        // split falls between 999,999 and 1,000,000.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            // Both branches put the same "=W " prefix in front of the formatted score.
            gameScoreLabel.text ="=W "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));

        }
        else
        {
            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // The level label shows the integer gamelevel directly, which is 1 on a fresh install.
        gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

        // Both platforms request the same 16 product IDs, but requestProductData takes the iOS
        // list and the Android list as separate arguments. The callback only logs the returned
        // list through Utils.logObject; nothing here keeps it.
        string[] androidProductIds = new string[] {"cashboost", "extraboost", "crazyboost", "supercrazyboost", "unlockallaccessories", "autoclicker", "doublebalance", "doublefarmproductionweedboss3", "doublemoneypersecond", "removeads", "fivepcswildcard", "twentypcswildcard", "autoclickerlife", "cheatdeath", "starterpack", "bestdealpack"};
        string[] iosProductIds = new string[] {"cashboost", "extraboost", "crazyboost", "supercrazyboost", "unlockallaccessories", "autoclicker", "doublebalance", "doublefarmproductionweedboss3", "doublemoneypersecond", "removeads", "fivepcswildcard", "twentypcswildcard", "autoclickerlife", "cheatdeath", "starterpack", "bestdealpack"};
        IAP.requestProductData(iosProductIds, androidProductIds, productList => {
            Utils.logObject(productList);
        });



        // CustomizeCommonAll runs after every migration step has finished writing PlayerPrefs,
        // including the customization button flags.
        CustomizeCommonAll();

        // The isInitialized check keeps a second Start, such as after a scene reload, from
        // initializing Unity Ads twice.
        if (Advertisement.isSupported && !Advertisement.isInitialized)
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

        //hiding the farm icon if player not buy it
        if (PlayerPrefs.GetInt("operationsunlock") == 0)
        {
            // An operationsunlock of 0, including a key never written, hides the farm icon; any
            // other value shows it.
            farmIcon.SetActive(false);
        }
        else
        {
            farmIcon.SetActive(true);
        }

        FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);


        // The notification delay comes from missionNexttimerbuffer, read as an int, so an
        // unwritten key gives 0. A new notification is scheduled on every Start, and the value
        // returned is kept in threedays.
        var config = new AndroidNotificationConfiguration(PlayerPrefs.GetInt("missionNexttimerbuffer"), "Weedboss", "New missions have unlocked!", string.Empty)
        {
            extraData = string.Empty,
            groupKey = string.Empty
        };

        threedays = EtceteraAndroid.scheduleNotification(config);


        IAP.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");


        // Interstitial and banner ads are requested only while purchasednoads is 0. The rewarded
        // ad below is requested either way.
        if (PlayerPrefs.GetInt("purchasednoads") == 0)
        {
            AdMob.requestInterstitial("YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID", "YOUR_IOS_INTERSTITIAL_AD_UNIT_ID");
            AdMob.createBanner("YOUR_ANDROID_BANNER_AD_UNIT_ID", "YOUR_IOS_BANNER_AD_UNIT_ID", AdMobBanner.SmartBanner, AdMobLocation.BottomCenter);
            
           
            // waitforadmob is started with a five-second argument, only on the branch that created
            // the banner.
            StartCoroutine(waitforadmob(5f));
       
        }
        AdMob.requestRewardBasedAd("YOUR_ANDROID_REWARDED_AD_UNIT_ID", "YOUR_IOS_REWARDED_AD_UNIT_ID");
        // The handler is added with +=, so each run of Start adds one more subscription to this
        // event.
        AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;



        //offer for special deal

        var updatespecialofferchecking = PlayerPrefs.GetInt("specialdealoffer") + 1;
        // A launch counter that rises by one on every Start. Example: on the third launch it
        // reaches 3, which meets the popup test below if the popup has not been shown and
        // blackfriday is 0.
        PlayerPrefs.SetInt("specialdealoffer", updatespecialofferchecking);
        // reviewgamelaunchoffer is a separate counter that also rises by one on every Start;
        // nothing in this method reads it back.
        PlayerPrefs.SetInt("reviewgamelaunchoffer", PlayerPrefs.GetInt("reviewgamelaunchoffer") + 1);

        // This runs before the popup test, so on the launch that first shows the popup,
        // specialdealofferonetime is still 0 and the deal object is hidden; it appears from the
        // next launch on. When blackfriday is not 0, neither branch runs and the object keeps its
        // state from the scene.
        if (PlayerPrefs.GetInt("specialdealofferonetime") == 1 && PlayerPrefs.GetInt("blackfriday") == 0)
        {
            specialDealObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("blackfriday") == 0)
        {
            specialDealObject.SetActive(false);
        }

        // Shows the popup once. specialdealofferonetime is set to 1 right away, so later launches
        // skip this block whatever the counter says. CommonDeal runs twice on that launch: once
        // here and once just below.
        if (PlayerPrefs.GetInt("specialdealoffer") >= 3 && PlayerPrefs.GetInt("specialdealofferonetime") == 0 && PlayerPrefs.GetInt("blackfriday") == 0)
        {
            specialDealPopup.SetActive(true);
            PlayerPrefs.SetInt("specialdealofferonetime", 1);
            CommonDeal();
        }
        // CommonDeal runs on every launch, whether or not the popup was shown.
        CommonDeal();


        // The three label refreshes run after all migration steps, so they read the final values
        // of this Start.
        commonlabelterritoryvalues();
        commonlabelterrotriesvalues();
        commonlabeloperationvalues();

        // missionPopupClose is started with 3 as its argument and runs alongside the rest of the
        // game.
        StartCoroutine(missionPopupClose(3f));


        // The first-run block sets runonlyonce to 1, so on a fresh install this check already
        // passes. The FBI flags are tested one after another, not as alternatives: if more than
        // one is 1, each matching branch runs in turn, the last decides which scene objects stay
        // active, and CommonFbiClicks is called once per matching flag.
        if (PlayerPrefs.GetInt("runonlyonce") == 1)
        {
            if (PlayerPrefs.GetInt("trackfbi") == 1)
            {
                // trackfbi shows the first FBI scene together with the wait popup, and hides
                // scenes two and three.
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
            }


            if (PlayerPrefs.GetInt("trackfbi1") == 1)
            {
                // trackfbi1 to trackfbi5 each show the second scene and pass their own number, 1
                // to 5, to CommonFbiClicks.
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(1);
            }

            if (PlayerPrefs.GetInt("trackfbi2") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(2);
            }

            if (PlayerPrefs.GetInt("trackfbi3") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(3);
            }

            if (PlayerPrefs.GetInt("trackfbi4") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(4);
            }


            if (PlayerPrefs.GetInt("trackfbi5") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(5);
            }

        }

        // IronSource is initialized with rewarded-video, interstitial, offerwall and banner units,
        // after the AdMob setup above.
        IronSource.Agent.init("YOUR_IRONSOURCE_APP_KEY", IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL, IronSourceAdUnits.OFFERWALL, IronSourceAdUnits.BANNER);


        // validateIntegration checks the IronSource SDK setup and reports the result in the device
        // log; it does not change game state.
        IronSource.Agent.validateIntegration();

    }


}
