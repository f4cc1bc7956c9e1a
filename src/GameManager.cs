/*
 * Holds the scene references and running state for the game's main controller: many
 * inspector-assigned panels, labels, sprites and arrays, plus counters, flags and BigInteger work
 * values. Money is kept as a decimal string under the PlayerPrefs key "gamescore". It is parsed
 * into BigInteger for arithmetic and then written back as a string. The coroutine waitforadmob
 * waits a given delay and, once the tutorial flag in PlayerPrefs equals 1, shows at most one
 * interstitial, trying AdMob, then IronSource, then the Unity Ads placement "gamelaunch". Mission
 * text is held as fixed task strings.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using System.Numerics;
using Prime31;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    private GameObject target;
    private GameObject myObject1;

    /// <summary>
    /// Public fields are serialized by Unity and linked in the inspector. Any left unassigned stay
    /// null and throw as soon as a method dereferences them, so scene edits must keep these links
    /// intact.
    /// </summary>
    public Camera mycamera;
    public GameObject Reputation;
    public GameObject Territory;
    public GameObject Operations;
    public GameObject customization;
    public GameObject customScrollTop;
    public GameObject customScrollMiddle;
    public GameObject customScrollBody;
    public GameObject customScrollWeed;
    public GameObject customScrollAll;
    public GameObject greenSprite;
    public GameObject store;
    public GameObject inlinewebView;
    public GameObject ClaimGift;
    public GameObject fbi;
    public GameObject fbiScene1;
    public GameObject fbiScene2;
    public GameObject fbiScene3;
    public GameObject fbiRedBtn;
    public GameObject fbiGreenBtn;
    public GameObject mainPanel;
    public GameObject farm;
    public GameObject storeScrollView;
    public GameObject myobjectposweedbox;
    public GameObject weedbox;
    public GameObject MagicBallPopUp;
    public GameObject myobjectpos;
    public GameObject magicballSprite;
    public GameObject magicballiconSprite;
    public GameObject farmIcon;
    public GameObject farmScrollView;
    public GameObject farmunlock;
    public GameObject mainMenu;
    public GameObject weedpacket;
    public GameObject autoclickerPopUp;
    public GameObject clockmovement;
    public GameObject autoclickertime;
    public GameObject farmUnlockpopup;
    public GameObject musicon;
    public GameObject musicoff;
    public GameObject mainaud;
    public GameObject myobjectpos1;
    public GameObject bg;
    public GameObject fbiGreen;
    public GameObject fbiRed;
    public GameObject fbiclaimReward;
    public GameObject weedpacketscale;
    public GameObject farmNotification;
    public GameObject bottom;
    public GameObject tutorial;
    public GameObject tutorialHand;
    public GameObject tutorial1;
    public GameObject tutorial2;
    public GameObject tutoria3;

    public GameObject QuitApplication;
    public GameObject storeWaitPopUp;



    public GameObject bongPrestiage;
    public GameObject presstigePopUP;
    public GameObject autoClickLife;
    public GameObject autoClickLifeOn;
    public GameObject autoClickLifeOff;


    public GameObject storePopUp;
    public GameObject bongMenu;

    public GameObject restartGameDactive;

    public GameObject resetgamepopUp;


    public GameObject myobjectposparentweed;


    public GameObject resetgameCheatdeathpopUp;




    public GameObject CheatBtnActive;
    public GameObject CheatBtnDeactive;

    public GameObject bongActiveDeactive;

    public GameObject restartGameYesNoPopUp;

    public GameObject specialDealPopup;
    public GameObject specialDealObject;

    public GameObject storeWatchAdActive;
    public GameObject storeWatchAdActiveDeactive;


    public GameObject farmIconIcon;
    public GameObject magicBallIconIcon;
    public GameObject customizeIcon;
    public GameObject territoryIcon;
    public GameObject reputationIcon;
    public GameObject operationIcon;
    public GameObject territoryIconTUT;
    public GameObject reputationIconTUT;
    public GameObject operationIconTUT;
    public GameObject storeIcon;
    public GameObject prestigeIcon;


    public GameObject autoclickerPopUpAuto;
    public GameObject watchAdpopup;
    public GameObject moreGamesPopup;
    public GameObject noAdsPopupsingle;
    public GameObject noAdsPopup;
    public GameObject watchAnAdFarm;
    public GameObject prestigeCompletePopup;
    public GameObject customizePopup;
    public GameObject FBIwaitPopUp;
    public GameObject specialDealPopUpIAP;
    public GameObject d1;
    public GameObject commonIAPPopup;
    public GameObject farmproductioniap;
    public GameObject autoClickerForveriap;


    public GameObject storeScroll;
    public GameObject settingScroll;
    public GameObject leaderboardScroll;


    public GameObject storeTabUp;
    public GameObject storeTabDown;
    public GameObject settingTabUp;
    public GameObject settingTabDown;
    public GameObject leaderboardTabUp;
    public GameObject leaderboardTabDown;
    public GameObject storeNofificationIcon;
    public GameObject storeNofificationIconPopup;
    public GameObject Soundon;
    public GameObject Soundoff;


    public GameObject watchAdpopupperSec;
    public GameObject watchAdpopupperClick;
    public GameObject watchAdpopupdoubleBalance;

    public GameObject bongmenupopup;
    public GameObject myobjectpos5;

    public GameObject missionsPopup;
    public GameObject missionsmission;
    public GameObject missionsReward;
    public GameObject missionsIcon;
    public GameObject missioniconPopup;
    public GameObject mission1SkipPopup;
    public GameObject mission2SkipPopup;
    public GameObject mission3SkipPopup;
    public GameObject autoclickerPopUpthree;
    public GameObject missionPopup;
    public GameObject Label2xTimerImage;
    public GameObject missionsCompletePopUp;
    public GameObject missionWaitObject;
    public GameObject clockmovementmission;

    public GameObject missionClaimBtn;
    public GameObject missionOpenBtn;

    public GameObject missionPlayRewardObject;
    public GameObject missionRewardObject;

    public GameObject iPhoneX1Object;
    public GameObject iPhoneX2Object;
    public GameObject iPhoneX3Object;
    public GameObject iPhoneX4Object;
    public GameObject iPhoneX5Object;
    public GameObject iPhoneX6Object;
    public GameObject iPhoneX7Object;
    public GameObject iPhoneX8Object;

    /// <summary>
    /// Money-sized values use System.Numerics.BigInteger because amounts here outgrow long. The
    /// constant added in tempSMALLExtra alone is 9×10^34, while long tops out near 9.22×10^18.
    /// </summary>
    private BigInteger scoreAfterPayment;
    private int tapCount;
    private int gamescore;
    private int timer;
    private int fbiCardvalue;
    private int tapautoclickertimer;
    private int changeBGtimer;

    private int threedays;
    private int sevendays;
    private int twelvedays;
    private int onedays;
    private int adBufferTimer;

    private int magicbuffertime;
    private int magicbuffertimeStore;
    private int tapautoclickertimerAuto;
    private int touchonlycount;
    private int tapautoclickertimerthree;
    /// <summary>
    /// Because it is public, a value set in the inspector replaces the default of 0 when the scene
    /// loads, and any other script holding this component can change it.
    /// </summary>
    public int ingamewaitTime;

    /// <summary>
    /// UISprite, UI2DSprite and UILabel are the UI toolkit's sprite and text widgets. Assigning a
    /// label's text, as tempSMALLExtra does with gameScoreLabel, changes what the player sees.
    /// </summary>
    public UISprite levelIndicator;
    public UI2DSprite body;
    public UI2DSprite middle;
    public UI2DSprite farmindicator;





    public UI2DSpriteAnimation missionPlayReward;





    public UILabel greenLabel;
    public UILabel redLabel;
    public UILabel wildcardLabel;
    public UILabel gameLevelLabel;
    public UILabel fbiclaimRewardlabel;
    public UILabel gameScoreLabel;
    public UILabel territoryLabel;
    public UILabel weedPerClickLabel;
    public UILabel claimgiftLabel;

    public UILabel farmTotalCapacity;
    public UILabel farmTotalHours;
    public UILabel magicballLabel;


    public UILabel bigneerLabel;

    public UILabel bongTotalValueLabel;
    public UILabel targetpresstigeLabel;
    public UILabel currentpresstigeLabel;
    public UILabel prestigelevelLabel;
    public UILabel BongsEarnedLabel;
    public UILabel BongsEarnedCheatDeathLabel;
    public UILabel prestigelevelLabelflower;
    public UILabel bongsYouget;
    public UILabel watchAdpopupLabel;

    public UILabel storeVideoLabel;

    public UILabel specialDeal1Deal1Label;
    public UILabel specialDeal1Deal2Label;

    public UILabel reputationCashBoost;
    public UILabel storeCashBoost;
    public UILabel storeExtraBoost;
    public UILabel storeCrazyBoost;
    public UILabel storeSuperCrazyBoost;

    public UILabel leaderBoardPlayerScore;

    public UILabel bongmenupicevalue;


    public UILabel TerritoryCustmLabel;
    public UILabel ReputationCustmLabel;
    public UILabel OperationsCustmLabel;



    public UILabel missionmissionLabel;
    public UILabel missionrewardLabel;
    public UILabel mission1SkipLabel;
    public UILabel mission2SkipLabel;
    public UILabel mission3SkipLabel;




    public UILabel missionPopupLabel;



    /// <summary>
    /// These arrays are sized and filled in the inspector, so their lengths are whatever the scene
    /// provides. Loops over them should use Length rather than a fixed count.
    /// </summary>
    public GameObject[] bigMoneyFall;
    public GameObject[] smallMoneyfall;
    public GameObject[] clickPrefab;

    public GameObject[] labels;
    public GameObject[] PrestigepriceObjects;
    public GameObject[] restartGameActive;

    public GameObject[] customizeShowAdObjects;
    public GameObject[] commonIAPPopupLables;
    public GameObject[] specialDealPopUpLabel;
    public GameObject[] LeaderBoardObjects;
    public GameObject[] TeritoryNormalObject;
    public GameObject[] TeritoryQuestionObject;
    public GameObject[] ReputationNormalObject;
    public GameObject[] ReputationQuestionObject;
    public GameObject[] OperationsNormalObject;
    public GameObject[] OperationsQuestionObject;

    public GameObject[] missionsRewards;
    public GameObject[] missionSkipBtn;
    public UISprite[] fbicards;
    public UI2DSprite[] tops;
    public UI2DSprite[] weed;

    public UI2DSprite[] weedPrefab;


    /// <summary>
    /// The reputation, territory and operations rows each come as groups of arrays: level, price,
    /// benefit and transparent box, plus locks for reputation. Pairing entries by a shared index
    /// only holds if the inspector gives every array in a group the same length and order.
    /// </summary>
    public UILabel[] reputationLevel;
    public UILabel[] reputationPrice;
    public UILabel[] reputationBenifit;
    public UISprite[] reputationTransperntBox;
    public UISprite[] reputationLock;



    public UILabel[] territoriesLevel;
    public UILabel[] territoriesPrice;
    public UILabel[] territoriesBenifit;
    public UISprite[] territoriesTransperntBox;



    public UILabel[] OperationsLevel;
    public UILabel[] OperationsPrice;
    public UILabel[] OperationsBenifit;
    public UISprite[] OperationsTransperntBox;

    /// <summary>
    /// Customization has five categories (Top, Middle, Body, Weed, All), each with unlock-at label,
    /// price label, price sprite and transparent box arrays. The same matching-length rule applies
    /// within each category.
    /// </summary>
    public UILabel[] customTopUnlockAtLabel;
    public UILabel[] customTopPriceLabel;
    public UILabel[] customMiddleUnlockAtLabel;
    public UILabel[] customMiddlePriceLabel;
    public UILabel[] customBodyUnlockAtLabel;
    public UILabel[] customBodyPriceLabel;
    public UILabel[] customWeedUnlockAtLabel;
    public UILabel[] customWeedPriceLabel;
    public UILabel[] customAllUnlockAtLabel;
    public UILabel[] customAllPriceLabel;
    public UISprite[] customTopPriceSprite;
    public UISprite[] customMiddlePriceSprite;
    public UISprite[] customBodyPriceSprite;
    public UISprite[] customWeedPriceSprite;
    public UISprite[] customAllPriceSprite;
    public UISprite[] customTopTransperntBox;
    public UISprite[] customMiddleTransperntBox;
    public UISprite[] customBodyTransperntBox;
    public UISprite[] customWeedTransperntBox;
    public UISprite[] customAllTransperntBox;
    public UISprite[] rankingTransperntBox;
    public UISprite[] storeTransperntBox;


    /// <summary>
    /// Prestige rows follow the same grouped-array layout, with a bar sprite added per row.
    /// </summary>
    public UILabel[] PrestigeLevelPercent;
    public UILabel[] PrestigePrice;
    public UISprite[] PrestigeTransperntBox;
    public UISprite[] PrestigeBar;


    public UILabel[] leaderBoardRankLabels;


    public UILabel[] missionLabel;
    public UILabel[] missionPriceLabel;







    public UISprite[] missionStars;
    public UISprite[] missionCorrect;




    public UI2DSprite[] missionIndicator;


    /// <summary>
    /// Both are public arrays, so their lengths come from the inspector. Their elements start at 0
    /// and false, as value-type array elements do.
    /// </summary>
    public int[] missionsClickTimer;

    public bool[] missionClickBool;

    /// <summary>
    /// These fields have no access modifier, so they are private and start false. Unity does not
    /// serialize them, because they are neither public nor marked for serialization, so no
    /// inspector value can preset them.
    /// </summary>
    bool autoClickerBool;
    bool moneybool;
    bool onlyOnce;
    bool calimGiftOnce;

    bool territoryBool;
    bool reputationBool;
    bool operationBool;
    bool waittolevelupdatebool;


    bool bongMenu1Bool;
    bool bongMenu2Bool;
    bool bongMenu3Bool;
    bool bongMenu4Bool;
    bool bongMenu5Bool;
    bool bongMenu6Bool;
    bool bongMenu7Bool;

    bool magicballvideobool;
    bool Customizevideobool;
    bool magicBallVideoFarmbool;

    bool autoClickerBoolthree;
    bool ontimeoncethree;


    /// <summary>
    /// Within the code here, only the IronSource branch of waitforadmob writes these two flags. It
    /// sets the first and clears the second, so after a launch interstitial from that network they
    /// read true and false.
    /// </summary>
    bool ISinterStartBool;
    bool ISinterOperBool;


    /// <summary>
    /// Public, so its starting value can come from the inspector and other scripts can change it.
    /// </summary>
    public bool magicbufferbool;

    public AudioSource audio;
    public AudioClip weedclick;
    public AudioClip smokeweeed;

    CountDownTimer cdt;
    CountDownTimerRoom2 cdtr;

    CountDownTimer1 cdt1;
    CountDownTimer2 cdt2;
    CountDownTimer3 cdt3;
    CountDownTimer4 cdt4;
    CountDownTimer5 cdt5;
    CountDownTimer6 cdt6;
    CountDownTimer7 cdt7;
    CountDownTimer8 cdt8;
    CountDownTimer9 cdt9;
    CountDownTimer10 cdt10;


    /// <summary>
    /// BigInteger is a struct, so each of these work values starts at zero rather than null and can
    /// be used in arithmetic before it is assigned.
    /// </summary>
    BigInteger tempmynumber64;

    BigInteger tempmynumber;
    BigInteger tempmynumber2;
    BigInteger tempmynumber3;
    BigInteger tempmynumber4;
    BigInteger temptimett;
    BigInteger tempindicatettt;
    BigInteger cashboost;
    BigInteger extraBoost;
    BigInteger crazyBoost;
    BigInteger superCrazyBoost;
    BigInteger doubleBalance;
    BigInteger doubleMoneyPerSecond;
    BigInteger doublefarmproductionPerSecond;
    BigInteger doublefarmproductioncapacity;
    BigInteger doublefarmproductionearnedvalue;

    BigInteger levelProgressScaled;
    BigInteger levelBarWidth;
    BigInteger ballScoreTimesPercent;
    BigInteger ballRewardOffer;
    BigInteger adScoreTimesPercent;
    BigInteger adReward;
    BigInteger scoreWithAdReward;
    BigInteger fbiScoreWithAdReward;
    BigInteger farmEarnedTimesPercent;
    BigInteger farmBonus;
    BigInteger scoreWithDoubledFarm;
    BigInteger fbiScoreWithDoubledFarm;
    BigInteger levelProgressWithFarm;
    BigInteger doubledFarmPayout;
    BigInteger scoreWithFarm;
    BigInteger fbiScoreWithFarm;
    BigInteger calculatedvalueBelow;

    BigInteger calculatedvalue;

    BigInteger mytatalreputmumber;

    GameObject tempInstantiate;
    GameObject tempEffect;
    bool tempCustomizeVideo;
    BigInteger mytatalreputmumberone;


    private static Action<List<IAPProduct>> ds;


    /// <summary>
    /// Runs only when passed to StartCoroutine; calling it directly just builds the iterator.
    /// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the delay never ends. With
    /// wait 2, the ad check happens about two seconds after the start.
    /// </summary>
    private IEnumerator waitforadmob(float wait)
    {
        yield return new WaitForSeconds(wait);



        // GetInt returns 0 for a missing key, so no ad is shown until the flag has been stored as
        // 1. Any value other than 1 also skips every branch.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            // The else-if chain gives a fixed priority: AdMob first, then IronSource, then the
            // Unity Ads placement. At most one interstitial is shown per call, and if none is
            // ready the coroutine ends without retrying.
            if (AdMob.isInterstitialReady())
            {
                AdMob.displayInterstitial();
            }
            else if (IronSource.Agent.isInterstitialReady())
            {                
                    IronSource.Agent.showInterstitial();
                    ISinterStartBool = true;
                    ISinterOperBool = false;                
                
            }
            else if (Advertisement.IsReady("gamelaunch"))
            {
                // A fresh ShowOptions with no result callback means the outcome of this ad is not
                // reported back to this class.
                ShowOptions options = new ShowOptions();
                Advertisement.Show("gamelaunch", options);
            }
        }
    }



    /// <summary>
    /// Adds 9×10^34 to the saved money. The stored value must be a plain decimal integer string:
    /// BigInteger.Parse throws FormatException if the key is missing or holds other text, and then
    /// nothing is written. Example: a stored "500" becomes 9×10^34 + 500, a 35-digit string ending
    /// in 500.
    /// </summary>
    public void tempSMALLExtra()
    {

        // The literal is too large for any built-in integer type, which is why it is parsed from a
        // string, and both operands are parsed again on every call.
        BigInteger tt = BigInteger.Parse("90000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        // PlayerPrefs has no big-number type, so the sum is stored as its decimal ToString form,
        // which Parse reads back exactly. PlayerPrefs normally reaches disk on Save or on a clean
        // quit.
        PlayerPrefs.SetString("gamescore", tt.ToString());
        // The label shows the full digit string after the "=W " prefix, with no abbreviation. It
        // is read back from PlayerPrefs, so it matches exactly what was just saved.
        gameScoreLabel.text ="=W " +PlayerPrefs.GetString("gamescore");
    }


    /// <summary>
    /// Only hides the popup; it changes no counters, flags or stored values.
    /// </summary>
    public void FBIwaitPopUpClick()
    {
        FBIwaitPopUp.SetActive(false);
    }




    /// <summary>
    /// Each mission N has three task strings, missionNtask1 to missionNtask3. A "\n" inside a
    /// string splits it over two label lines, and amounts carry the same "=W" prefix used on the
    /// money label, with letter suffixes kept as written.
    /// </summary>
    string mission1task1 = "Click 50 times in 60 seconds";
    string mission1task2 = "Patience, no Clicks for 30 seconds";
    string mission1task3 = "Upgrade Weed Farm to\n=W1500 Capacity";

    string mission2task1 = "Click 20 times in 10 seconds";
    string mission2task2 = "Upgrade Moscow, Russia to level 5";
    string mission2task3 = "Upgrade Weed Farm to speed to\n=W 200 / hr";

    string mission3task1 = "Click Upside Down 50 times";
    string mission3task2 = "Upgrade Moscow, Russia to level 10";
    string mission3task3 = "Upgrade San Jose, Costa Rica\nto level 5";

    string mission4task1 = "Upgrade London, United Kingdom\nto level 5";
    string mission4task2 = "Upgrade Moscow, Russia by 5\nmore levels";
    string mission4task3 = "Patience! No Clicks for 30 seconds";

    string mission5task1 = "Click 300 times in 5 minutes";
    string mission5task2 = "Replace Plastic Body with\nPaper Body";
    string mission5task3 = "Get a Local Hippy Reputation";

    /// <summary>
    /// Nothing in this class parses these strings. Editing a number in one changes only the wording
    /// the player reads, not any target the game checks against.
    /// </summary>
    string mission6task1 = "Get 125K";
    string mission6task2 = "Get 50K from the Weed Farm\nat once";
    string mission6task3 = "Upgrade San Jose, Costa Rica\nby 5 levels";

    string mission7task1 = "Upgrade Vancouver, Canada\nterritory by 1 more level";
    string mission7task2 = "Click 50 times in 30 seconds";
    string mission7task3 = "Upgrade Kingston, Jamaica\nterritory by 1 more level";

    string mission8task1 = "Upgrade Dublin, Ireland territory\nby 1 more level";
    string mission8task2 = "Patience! No Click for 1 minute";
    string mission8task3 = "Upgrade Backyard - Northern\nLights";
    
    string mission9task1 = "Upgrade Bronx, New York\nterritory by 1 more level";
    string mission9task2 = "Get a Thruster Reputation";
    string mission9task3 = "Upgrade New Delhi, India\nterritory by 1 more level";
    
    string mission10task1 = "Get =W25B";
    string mission10task2 = "Upgrade Bungalow - Blue Dream";
    string mission10task3 = "Upgrade Berlin, Germany\nby 3 more levels";

    string mission11task1 = "Click Upside Down 100 times";
    string mission11task2 = "Upgrade Bali, Indonesia territory\nby 1 more level";
    string mission11task3 = "Get a Bagman Reputation";

    
    string mission12task1 = "Click 60 times in 30 seconds";
    string mission12task2 = "Click upside down 175 times";
    string mission12task3 = "Get a Schwag Dealer Reputation";

    
    /// <summary>
    /// Tasks are plain text, so one may name an action such as watching an ad, a customization
    /// change or a settings visit as easily as a click count or an amount.
    /// </summary>
    string mission13task1 = "Watch an Ad for Reward";
    string mission13task2 = "Get =W500T";
    string mission13task3 = "Change the Weed Packet Body\n2 times";


    
    string mission14task1 = "Collect =W 10T from Weed Farm\nat once";
    string mission14task2 = "Upgrade Tarija, Bolivia territory\nby 3 more levels";
    string mission14task3 = "Patience! No Clicks for 2 minutes";

    
    string mission15task1 = "Buy Castle - Master Kush";
    string mission15task2 = "Upgrade Christiania, Denmark\nby 3 more levels";
    string mission15task3 = "Upgrade Helsinki, Finland by\n2 more levels";

    
    string mission16task1 = "Click 240 times in 2 minutes";
    string mission16task2 = "Get =W1AA";
    string mission16task3 = "Upgrade Mansion - Pink Kush";

    string mission17task1 = "Upgrade Dhaka, Bangladesh\nby 3 more levels";
    string mission17task2 = "Upgrade your Weed Farm to\ncapacity to =W500AA";
    string mission17task3 = "Get an Elite Salesman Reputation";


    
    string mission18task1 = "Collect =W10AA Weed Farm to\nat once";
    string mission18task2 = "Upgrade Underground\nBunker - Tangie";
    string mission18task3 = "Click 180 times in 60 seconds";

    
    string mission19task1 = "Get a Friendly Stranger Reputation";
    string mission19task2 = "Upgrade Tijuana, Mexico by\n3 more levels";
    string mission19task3 = "Upgrade Complex - Moby Dick\nby 1 more level";


    
    string mission20task1 = "Get a Small Time Grower Reputation";
    string mission20task2 = "Upgrade Kathmandu, Nepal\nby 3 more levels";
    string mission20task3 = "Get =W10AB";



    string mission21task1 = "Upgrade Karachi, Pakistan by\n3 more levels";
    string mission21task2 = "Upgrade Elite Grower to level 3";
    string mission21task3 = "Give us Suggestions / Feedback\nfrom Settings";


    
    string mission22task1 = "Get =W1AB from Weed Farm at once";
    string mission22task2 = "Upgrade Underground City - ACDC";
    string mission22task3 = "Upgrade Granada, Spain territory\nby 5 more levels";

    
    string mission23task1 = "Click 180 times in 45 seconds";
    string mission23task2 = "Get a Hustler Reputation";
    string mission23task3 = "Upgrade Phuket, Thailand territory\nby 1 more level";

    
    string mission24task1 = "Get =W100AC";
    string mission24task2 = "Upgrade Cairo, Egypt by 3\nmore levels";
    string mission24task3 = "Get a Veteran Reputation";

    
    string mission25task1 = "Upgrade Large Empire - God Bud\nby 1 more level";
    string mission25task2 = "Upgrade Military Controlled\nComplex - G-13 by 1 more level";
    string mission25task3 = "Click 200 times in 60 seconds";

    
    string mission26task1 = "Upgrade Cairo, Egypt territory\nby 3 more levels";
    string mission26task2 = "Get =W500AC";
    string mission26task3 = "Collect =W10AC from Weed Farm\nat once";


    
    string mission27task1 = "Click 220 times in 2 minutes";
    string mission27task2 = "Get =W100AC from Weed Farm\nat once";
    string mission27task3 = "Get National Conglomerate - J1";


    
    string mission28task1 = "Upgrade Large Empire - God Bud\nby 3 more levels";
    string mission28task2 = "Upgrade High Roller to level 3";
    string mission28task3 = "Upgrade Military Controlled\nComplex - G-13 by 3 more levels";




    
    string mission29task1 = "Click 240 times in 45 seconds";
    string mission29task2 = "Get a Professional Reputation";
    string mission29task3 = "Upgrade National Conglomerate - J1\nby 3 more levels";




    string mission30task1 = "Get =W500AC from Weed Farm\nat once";
    string mission30task2 = "Upgrade Cavite, Phillipines territory";
    string mission30task3 = "Upgrade Cairo, Egypt by\n3 more levels";



    string mission31task1 = "Get =W1AD";
    string mission31task2 = "Click 280 times in 60 seconds";
    string mission31task3 = "Upgrade Multi-Nation\nConglomerate - LSD";




    string mission32task1 = "Click 600 times in 4 minutes";
    string mission32task2 = "Get a Mainstream Seller Reputation";
    string mission32task3 = "Get a Drug Trafficker Reputation";



    string mission33task1 = "Click 300 times in 2 minutes";
    string mission33task2 = "Get a Dope Peddler Reputation";
    string mission33task3 = "Collect =W 200AE from Weed Farm\nat once";



    string mission34task1 = "Get =W1AF";
    string mission34task2 = "Get a Full Time Supplier Reputation";
    string mission34task3 = "Click 320 times in 45 seconds";



    string mission35task1 = "Get =W250AF";
    string mission35task2 = "Upgrade Multi-Nation\nConglomerate - LSD by 3 more levels";
    string mission35task3 = "Get a Kingpin Reputation";




    string mission36task1 = "Upgrade Tunis, Tunisia\nby 3 more levels";
    string mission36task2 = "Upgrade Moon Base - Maui Waui";
    string mission36task3 = "Get a Drug Lord Reputation";





    /// <summary>
    /// The numbering runs without gaps from mission1 to mission37 at three tasks each, 111 strings
    /// in all. Code that picks a string by mission and task number must stay within those ranges.
    /// </summary>
    string mission37task1 = "Upgrade Mogadishu, Somalia\nby 3 more times";
    string mission37task2 = "Get a Drug Baron Reputation";
    string mission37task3 = "Upgrade Caracas, Venezuela\nby 3 more levels";



    /// <summary>
    /// Starts empty. Because the field is public and serialized, a value typed into the inspector
    /// replaces this initialiser when the scene loads.
    /// </summary>
    public string savedImagePath = string.Empty;
}
