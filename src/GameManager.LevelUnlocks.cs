/*
 * Promotes the player to a game level once a counter saved under "levelindicate" crosses one of a
 * fixed ladder of BigInteger thresholds. commonlevelCalucation walks an else-if chain of 29
 * branches, for levels 2 to 30. A branch fires only when three things hold: its level's
 * maincurrentlevel flag is still 0, the autoclickerthree flag is 0, and the counter lies in that
 * level's half-open range. A firing branch marks every level up to the new one as reached, leaves
 * the new level as the only set mainonlyonelevel flag, and grants up to two one-time rewards
 * through commonClaimReward. It then updates claimgiftLabel and gamelevel and resets the counter
 * to "0". All of this state lives in PlayerPrefs, so it persists between calls and sessions.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour {



	/// <summary>
	/// Call this whenever levelindicate may have grown. The ranges are contiguous and disjoint:
	/// each branch's upper bound is the next branch's lower bound. So at most one branch can match
	/// a given counter value in one call, and below 10000 none does. A promotion sets that level's
	/// maincurrentlevel flag and resets the counter to "0", so calling again right away finds 0
	/// below every range and changes nothing.
	/// </summary>
	void commonlevelCalucation()
	{
		// && short-circuits left to right, so the two flag checks run first and the counter is
		// parsed only when both read 0. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh
		// save qualifies. The stored string must be a plain decimal integer, or BigInteger.Parse
		// throws FormatException before anything is written. A nonzero autoclickerthree fails this
		// same test in every branch, so the method then does nothing. Example: counter "25000"
		// gives 10000 <= 25000 < 70000, so level 2 is chosen.
		if(PlayerPrefs.GetInt ("maincurrentlevel2") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("70000"))
		{
			// Marks levels 1 and 2 as reached. Writing maincurrentlevel2 = 1 is what keeps this
			// branch from matching again, even if the counter later falls back into this range.
			for(int i=1;i<=2;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=2;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			// All 30 mainonlyonelevel flags are cleared before the next line sets the new level's
			// flag, leaving exactly one of them at 1. Swapping the two steps would wipe the flag
			// that was just set.
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel2",1);
			// From "0" the next promotion needs the counter to climb to the next branch's lower
			// bound, 70000 here. gamelevel stores the plain level number reached.
			claimgiftLabel.text = "You reached level 2";PlayerPrefs.SetInt ("gamelevel", 2);PlayerPrefs.SetString ("levelindicate", "0");
			// Level 2 is the only branch that plays a sound, and the only one that never calls
			// commonClaimReward.
			audio.PlayOneShot (smokeweeed);
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel3") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("560000"))
		{
			// Bounds grow steeply from here. For example, 70000 × 8 = 560000 is this range's upper
			// bound, and 560000 × 8 = 4480000 is the next one's.
			for(int i=1;i<=3;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=3;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			// tempCustBtn keys are numbered apart from the level: this branch uses tempCustBtn0
			// and level 4 uses tempCustBtn1. Levels 2, 7, 12, 18 to 20 and 26 to 30 have none.
			// Because the key is checked before the call and set to 1 after it, this reward is
			// granted only once across sessions.
			if (PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn0",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel3",1);
			// A second, level-specific guard. Reaching a level can therefore call
			// commonClaimReward twice in one promotion, once for each guard still at 0.
			if (PlayerPrefs.GetInt ("commonClaimReward3") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward3", 1);
			} 
			// The label text, gamelevel write and counter reset follow the same pattern in every
			// branch. If the reset value were nonzero, the next call would compare a leftover
			// counter against the ladder and could promote again at once.
			claimgiftLabel.text = "You reached level 3";PlayerPrefs.SetInt ("gamelevel", 3);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel4") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("4480000"))
		{
			// Example: counter "600000" with maincurrentlevel4 still 0. It fails the level 2 and 3
			// ranges, since 600000 is not below 560000. It lands here because 560000 <= 600000 <
			// 4480000, so flags 1 to 4 become 1 and gamelevel becomes 4.
			for(int i=1;i<=4;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=4;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			// Uses tempCustBtn1 for level 4; the numbering runs one behind the level until level 7
			// breaks the pattern.
			if (PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn1",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel4",1);
			if (PlayerPrefs.GetInt ("commonClaimReward4") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward4", 1);
			} 
			claimgiftLabel.text = "You reached level 4";PlayerPrefs.SetInt ("gamelevel", 4);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel5") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("35840000"))
		{
			// A counter that jumps past several thresholds promotes directly: 5000000 while at
			// level 2 selects this level 5 branch. The loops still mark levels 1 to 5 as reached.
			// The one-time rewards of levels 3 and 4 are not granted by this call, and since their
			// maincurrentlevel flags become 1, those branches cannot fire later.
			for(int i=1;i<=5;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=5;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn2",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel5",1);
			if (PlayerPrefs.GetInt ("commonClaimReward5") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward5", 1);
			} 
			claimgiftLabel.text = "You reached level 5";PlayerPrefs.SetInt ("gamelevel", 5);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel6") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("286720000"))
		{
			// In every branch the loop bound equals the level number. When editing a branch, keep
			// the suffixes in the condition, both loops, the mainonlyonelevel write, the reward
			// key, the label and gamelevel on that same number.
			for(int i=1;i<=6;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=6;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn3",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel6",1);
			if (PlayerPrefs.GetInt ("commonClaimReward6") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward6", 1);
			} 
			claimgiftLabel.text = "You reached level 6";PlayerPrefs.SetInt ("gamelevel", 6);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel7") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("2293760000"))
		{
			// Level 7 has no tempCustBtn step, so reaching it calls commonClaimReward at most
			// once.
			for(int i=1;i<=7;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=7;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel7",1);
			if (PlayerPrefs.GetInt ("commonClaimReward7") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward7", 1);
			} 
			claimgiftLabel.text = "You reached level 7";PlayerPrefs.SetInt ("gamelevel", 7);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel8") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("18350080000"))
		{
			// This lower bound, 2293760000, exceeds Int32.MaxValue, so it could not be held with
			// PlayerPrefs.SetInt. The counter is therefore kept as a string and compared as
			// BigInteger.
			for(int i=1;i<=8;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=8;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			// tempCustBtn4 belongs to level 8; the numbering resumes from where level 6 left it,
			// skipping level 7.
			if (PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn4",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel8",1);
			if (PlayerPrefs.GetInt ("commonClaimReward8") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward8", 1);
			} 
			claimgiftLabel.text = "You reached level 8";PlayerPrefs.SetInt ("gamelevel", 8);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel9") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("146800640000"))
		{
			for(int i=1;i<=9;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=9;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn5",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel9",1);
			if (PlayerPrefs.GetInt ("commonClaimReward9") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward9", 1);
			} 
			claimgiftLabel.text = "You reached level 9";PlayerPrefs.SetInt ("gamelevel", 9);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel10") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("1174405120000"))
		{
			// Example: counter 500000000000 satisfies 146800640000 <= 500000000000 <
			// 1174405120000, so if maincurrentlevel10 is 0 this branch raises gamelevel to 10.
			for(int i=1;i<=10;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=10;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn6",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel10",1);
			if (PlayerPrefs.GetInt ("commonClaimReward10") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward10", 1);
			} 
			claimgiftLabel.text = "You reached level 10";PlayerPrefs.SetInt ("gamelevel", 10);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel11") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("9395240960000"))
		{
			for(int i=1;i<=11;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=11;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn7",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel11",1);
			if (PlayerPrefs.GetInt ("commonClaimReward11") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward11", 1);
			} 
			claimgiftLabel.text = "You reached level 11";PlayerPrefs.SetInt ("gamelevel", 11);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel12") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("75161927680000"))
		{
			// Level 12 has no tempCustBtn step; only commonClaimReward12 guards its reward.
			for(int i=1;i<=12;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=12;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel12",1);
			if (PlayerPrefs.GetInt ("commonClaimReward12") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward12", 1);
			} 
			claimgiftLabel.text = "You reached level 12";PlayerPrefs.SetInt ("gamelevel", 12);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel13") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("601295421440000"))
		{
			for(int i=1;i<=13;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=13;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn8",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel13",1);
			if (PlayerPrefs.GetInt ("commonClaimReward13") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward13", 1);
			} 
			claimgiftLabel.text = "You reached level 13";PlayerPrefs.SetInt ("gamelevel", 13);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel14") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("4810363371520000"))
		{
			for(int i=1;i<=14;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=14;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn9",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel14",1);
			if (PlayerPrefs.GetInt ("commonClaimReward14") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward14", 1);
			} 
			claimgiftLabel.text = "You reached level 14";PlayerPrefs.SetInt ("gamelevel", 14);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel15") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("38482906972160000"))
		{
			// Bounds here pass 10^16. BigInteger compares them exactly, whereas a double cannot
			// represent every integer of this size.
			for(int i=1;i<=15;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=15;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn10",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel15",1);
			if (PlayerPrefs.GetInt ("commonClaimReward15") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward15", 1);
			} 
			claimgiftLabel.text = "You reached level 15";PlayerPrefs.SetInt ("gamelevel", 15);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel16") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("307863255777280000"))
		{
			for(int i=1;i<=16;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=16;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn11",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel16",1);
			if (PlayerPrefs.GetInt ("commonClaimReward16") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward16", 1);
			} 
			claimgiftLabel.text = "You reached level 16";PlayerPrefs.SetInt ("gamelevel", 16);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel17") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("2462906046218240000"))
		{
			// Level 17 uses tempCustBtn12, the last tempCustBtn key before the run of levels 18 to
			// 20 that have none.
			for(int i=1;i<=17;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=17;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn12",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel17",1);
			if (PlayerPrefs.GetInt ("commonClaimReward17") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward17", 1);
			} 
			claimgiftLabel.text = "You reached level 17";PlayerPrefs.SetInt ("gamelevel", 17);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel18") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("19703248369745920000"))
		{
			// Levels 18, 19 and 20 grant only their level-specific reward.
			for(int i=1;i<=18;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=18;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel18",1);
			if (PlayerPrefs.GetInt ("commonClaimReward18") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward18", 1);
			} 
			claimgiftLabel.text = "You reached level 18";PlayerPrefs.SetInt ("gamelevel", 18);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel19") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("157625986957967360000"))
		{
			// This lower bound, 19703248369745920000, is larger than UInt64.MaxValue, so no
			// built-in 64-bit integer could hold the counter at this level.
			for(int i=1;i<=19;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=19;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel19",1);
			if (PlayerPrefs.GetInt ("commonClaimReward19") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward19", 1);
			} 
			claimgiftLabel.text = "You reached level 19";PlayerPrefs.SetInt ("gamelevel", 19);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel20") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("1261007895663738880000"))
		{
			for (int i = 1; i <= 20; i++) {PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for (int i = 1; i <= 20; i++) {PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel20",1);
			if (PlayerPrefs.GetInt ("commonClaimReward20") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward20", 1);
			} 
			claimgiftLabel.text = "You reached level 20";PlayerPrefs.SetInt ("gamelevel", 20);PlayerPrefs.SetString ("levelindicate", "0");

		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel21") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("10088063165309911040000"))
		{
			// tempCustBtn numbering resumes with 13 here, continuing from level 17's
			// tempCustBtn12.
			for(int i=1;i<=21;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=21;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn13",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel21",1);
			if (PlayerPrefs.GetInt ("commonClaimReward21") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward21", 1);
			} 
			claimgiftLabel.text = "You reached level 21";PlayerPrefs.SetInt ("gamelevel", 21);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel22") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("80704505322479288320000"))
		{
			for(int i=1;i<=22;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=22;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn14",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel22",1);
			if (PlayerPrefs.GetInt ("commonClaimReward22") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward22", 1);
			} 
			claimgiftLabel.text = "You reached level 22";PlayerPrefs.SetInt ("gamelevel", 22);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel23") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("92233720368547758070000"))
		{
			// This range is much narrower than its neighbours: its upper bound is less than 1.2
			// times its lower bound. The next level's upper bound is eight times its lower bound
			// again: 92233720368547758070000 × 8 = 737869762948382064560000.
			for (int i = 1; i <= 23; i++) {PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for (int i = 1; i <= 23; i++) {PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn15",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel23",1);
			if (PlayerPrefs.GetInt ("commonClaimReward23") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward23", 1);
			} 
			claimgiftLabel.text = "You reached level 23";PlayerPrefs.SetInt ("gamelevel", 23);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel24") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("737869762948382064560000"))
		{
			// tempCustBtn16 is used here and tempCustBtn17 at level 25; no later level has a
			// tempCustBtn key.
			for(int i=1;i<=24;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=24;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn16",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel24",1);
			if (PlayerPrefs.GetInt ("commonClaimReward24") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward24", 1);
			} 
			claimgiftLabel.text = "You reached level 24";PlayerPrefs.SetInt ("gamelevel", 24);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel25") == 0   && PlayerPrefs.GetInt ("autoclickerthree")==0&& BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("5902958103587056516480000"))
		{
			for(int i=1;i<=25;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=25;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			if (PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt("tempCustBtn17",1);
			} 
			PlayerPrefs.SetInt("mainonlyonelevel25",1);
			if (PlayerPrefs.GetInt ("commonClaimReward25") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward25", 1);
			} 
			claimgiftLabel.text = "You reached level 25";PlayerPrefs.SetInt ("gamelevel", 25);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel26") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("47223664828696452131840000"))
		{
			// Levels 26 to 30 grant only their level-specific commonClaimReward key.
			for(int i=1;i<=26;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=26;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel26",1);
			if (PlayerPrefs.GetInt ("commonClaimReward26") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward26", 1);
			} 
			claimgiftLabel.text = "You reached level 26";PlayerPrefs.SetInt ("gamelevel", 26);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel27") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("377789318629571617064720000"))
		{
			for(int i=1;i<=27;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=27;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel27",1);
			if (PlayerPrefs.GetInt ("commonClaimReward27") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward27", 1);
			} 
			claimgiftLabel.text = "You reached level 27";PlayerPrefs.SetInt ("gamelevel", 27);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel28") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("3022314549036572936437760000"))
		{
			// The lower bound here equals level 27's upper bound exactly, keeping the ranges
			// contiguous.
			for(int i=1;i<=28;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=28;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel28",1);
			if (PlayerPrefs.GetInt ("commonClaimReward28") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward28", 1);
			} 
			claimgiftLabel.text = "You reached level 28";PlayerPrefs.SetInt ("gamelevel", 28);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel29") == 0  && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) < BigInteger.Parse("24178516392292583491502080000"))
		{
			// Example: with maincurrentlevel29 at 0, a counter of exactly
			// 3022314549036572936437760000 matches this branch because the lower bound is
			// inclusive. A counter equal to the upper bound falls into level 30 instead.
			for(int i=1;i<=29;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=29;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			PlayerPrefs.SetInt("mainonlyonelevel29",1);
			if (PlayerPrefs.GetInt ("commonClaimReward29") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward29", 1);
			} 
			claimgiftLabel.text = "You reached level 29";PlayerPrefs.SetInt ("gamelevel", 29);PlayerPrefs.SetString ("levelindicate", "0");
		}
		else if(PlayerPrefs.GetInt ("maincurrentlevel30") == 0 && PlayerPrefs.GetInt ("autoclickerthree")==0 && BigInteger.Parse( PlayerPrefs.GetString ("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))
		{
			// Level 30 has no upper bound, so any counter at or above its threshold matches while
			// maincurrentlevel30 is 0. Here the first two loops cover the same 30 indices as the
			// clearing loop.
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("currentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("maincurrentlevel" + i, 1);}
			for(int i=1;i<=30;i++){PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);}
			// This run of the clearing loop leaves mainonlyonelevel30 as the single set flag.
			PlayerPrefs.SetInt("mainonlyonelevel30",1);
			if (PlayerPrefs.GetInt ("commonClaimReward30") == 0) {
				commonClaimReward ();
				PlayerPrefs.SetInt ("commonClaimReward30", 1);
			} 
			// After this branch, all maincurrentlevel flags from 1 to 30 are 1 and no range lies
			// higher. Later calls therefore change nothing, however large the counter grows.
			claimgiftLabel.text = "You reached level 30";PlayerPrefs.SetInt ("gamelevel", 30);PlayerPrefs.SetString ("levelindicate", "0");
		}
	}

}
