/*
 * Rewrites the 29 stored reputation prices (keys reputationPrice0 to reputationPrice28) based on
 * the integer saved under bongBarValue5, then calls checkforreputation. Each recognised value from
 * 1 to 4 selects a full hard-coded table. Every table is one base table scaled down in 5% steps,
 * so a higher value gives cheaper prices. The results are written to PlayerPrefs, so they stay
 * stored until something overwrites those keys.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Reads bongBarValue5 once for each branch. Any value outside 1 to 4 writes nothing, skips
    /// checkforreputation and leaves the previously stored prices in place. That includes 0, which
    /// PlayerPrefs.GetInt returns when the key is missing. The four tests compare against different
    /// constants, so at most one block runs per call.
    /// </summary>
    public void reputationPlayerperfs()
    {
        // Value 1 uses a factor of 0.95 of the base table. For example, index 0 is 400 × 0.95 =
        // 380 and index 1 is 6280 × 0.95 = 5966.
        if (PlayerPrefs.GetInt("bongBarValue5") == 1)
        {
            // Prices are stored with SetString rather than SetInt or SetFloat. From index 13
            // onward (26220000000000000000) they are beyond the range of long, and SetInt holds
            // only 32-bit values, so text keeps every digit exact.
            PlayerPrefs.SetString("reputationPrice0", "380");
            PlayerPrefs.SetString("reputationPrice1", "5966");
            PlayerPrefs.SetString("reputationPrice2", "129200");
            PlayerPrefs.SetString("reputationPrice3", "2584000");
            PlayerPrefs.SetString("reputationPrice4", "51680000");
            PlayerPrefs.SetString("reputationPrice5", "1026000000");
            PlayerPrefs.SetString("reputationPrice6", "20520000000");
            PlayerPrefs.SetString("reputationPrice7", "410400000000");
            PlayerPrefs.SetString("reputationPrice8", "8208000000000");
            PlayerPrefs.SetString("reputationPrice9", "164160000000000");
            PlayerPrefs.SetString("reputationPrice10", "3277500000000000");
            PlayerPrefs.SetString("reputationPrice11", "65550000000000000");
            PlayerPrefs.SetString("reputationPrice12", "1311000000000000000");
            PlayerPrefs.SetString("reputationPrice13", "26220000000000000000");
            PlayerPrefs.SetString("reputationPrice14", "524400000000000000000");
            PlayerPrefs.SetString("reputationPrice15", "10450000000000000000000");
            PlayerPrefs.SetString("reputationPrice16", "209000000000000000000000");
            PlayerPrefs.SetString("reputationPrice17", "4180000000000000000000000");
            PlayerPrefs.SetString("reputationPrice18", "83600000000000000000000000");
            PlayerPrefs.SetString("reputationPrice19", "1672000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice20", "33440000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "668800000000000000000000000000");
            // The gaps between neighbouring indices are uneven: index 22 is about 51 times index
            // 21, while index 23 is only about 1.1 times index 22. Changing one entry in one table
            // means making the same scaled change in the other three tables to keep the 5%
            // pattern.
            PlayerPrefs.SetString("reputationPrice22", "34200000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "38000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "76000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "114000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "152000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "855000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "17100000000000000000000000000000000");
            // Called only after all 29 keys for this tier are written, so anything it reads from
            // them sees the complete new set rather than a mix of tiers.
            checkforreputation();
        }
        // Value 2 uses a factor of 0.90, for example 400 × 0.90 = 360 and 6280 × 0.90 = 5652.
        if (PlayerPrefs.GetInt("bongBarValue5") == 2)
        {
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
            checkforreputation();
        }
        // Value 3 uses a factor of 0.85, for example 400 × 0.85 = 340 and 6280 × 0.85 = 5338.
        if (PlayerPrefs.GetInt("bongBarValue5") == 3)
        {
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
            checkforreputation();
        }
        // Value 4 uses a factor of 0.80, the cheapest table here, for example 400 × 0.80 = 320 and
        // 6280 × 0.80 = 5024. No higher value is handled, so 5 or more leaves the prices
        // untouched.
        if (PlayerPrefs.GetInt("bongBarValue5") == 4)
        {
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
            // Index 28 is the last key each tier writes (18000… × 0.80 = 14400…). Adding a price
            // level means adding a key in all four blocks. Otherwise a tier without it would leave
            // that key holding whatever value another tier last wrote.
            PlayerPrefs.SetString("reputationPrice28", "14400000000000000000000000000000000");
            checkforreputation();
        }
    }
}
