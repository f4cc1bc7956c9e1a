/*
 * Chooses which mission the mission panel shows, then draws its three task rows and an overall
 * progress bar from values saved in PlayerPrefs. commonMissions walks an else-if chain over
 * missions 1 to 37 and takes the first mission whose own completed flag is 0 while every earlier
 * mission's flag is 1; on a fresh save every key reads as 0, so it lands on mission 1. For each of
 * that mission's three tasks it reads a task flag and shows either the open state (empty bar,
 * stars, skip button) or the done state (full bar, check mark, no skip button). The first time a
 * task is seen as done, a per-task one-shot flag lets it add 1 to the shared missionindicator
 * counter, and the fourth bar's width is that counter times 45. The method only reads and writes
 * PlayerPrefs and UI objects, returns nothing, and can be called again on every refresh.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Numerics;
using Vector3 = UnityEngine.Vector3;


using UnityEngine.SceneManagement;

using UnityEngine.Networking;

using UnityEngine.Advertisements;
using System.Security.Cryptography;




public partial class GameManager : MonoBehaviour
{
   
    

   

   /// <summary>
   /// Reads only PlayerPrefs and writes PlayerPrefs plus the arrays missionIndicator, missionLabel,
   /// missionStars, missionCorrect and missionSkipBtn. Indexes 0 to 2 must exist in each array, and
   /// missionIndicator also needs index 3. Exactly one branch of the chain runs, or none at all.
   /// When all 37 mission flags are 1, or when some flag holds a value other than 0 or 1 that fails
   /// every condition, nothing on the panel is changed and the previous contents stay on screen.
   /// Each task adds to the saved counter at most once, so repeated calls do not inflate it.
   /// </summary>
   public void commonMissions() {



        // Mission 1 has no predecessors, so this branch tests only its own flag.
        // PlayerPrefs.GetInt returns 0 for a key that was never written, which makes this the
        // branch a brand-new save takes.
        if (PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Only 0 counts as open. Any other stored value, not just 1, sends the task to the
            // done branch; a stored 2, for example, is drawn as finished and can be counted.
            if (PlayerPrefs.GetInt("completedmission1task1") == 0)
            {


                // An x scale of 0 collapses row 0's bar to nothing while y and z stay at 1, so an
                // open task shows an empty bar rather than a hidden row.
                missionIndicator[0].transform.localScale =new Vector3(0f, 1f, 1f);
                // The label is written in both branches, so the row always ends up showing this
                // mission's task text, whatever text an earlier call left in it.
                missionLabel[0].text = mission1task1;


                // Stars and the check mark are set as a pair in both branches, so after this call
                // exactly one of the two is active for this row.
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // The skip button shows only for open tasks. The done branch hides it again, so a
                // row that was skippable under an earlier mission does not keep its button.
                missionSkipBtn[0].SetActive(true);


            }
            else {

                // 135 is the full width the row bars use. The overall bar at index 3 reaches the
                // same 135 when the counter is 3.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                // missionStars and missionCorrect entries are components reached through
                // gameObject, while missionSkipBtn entries are GameObjects toggled directly below.
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                // Hiding the skip button here undoes the open state, so a task that turns done
                // between two refreshes loses its button on the second one.
                missionSkipBtn[0].SetActive(false);



                // The one-shot flag decides whether this pass may count the task. Without it,
                // every call of this method would add another 1 for a task that is already done,
                // and the overall bar would keep growing on each refresh.
                if (PlayerPrefs.GetInt("completedmission1task1onlyonce") == 0)
                {

                    // On a fresh save the counter reads 0 and becomes 1 here. The last line of
                    // this branch then turns that 1 into a width of 45 for the overall bar.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator

                }

                // This is written after the check so that the counting step above still sees 0 on
                // the first pass. If it were written before the check, the task would never be
                // counted. Later calls write the same 1 again and skip the increment.
                PlayerPrefs.SetInt("completedmission1task1onlyonce", 1);
                // Same text as the open branch; done and open rows differ only in bar width, icons
                // and the skip button.
                missionLabel[0].text = mission1task1;
            }







            // Task 2 uses row 1 of every UI array, and its keys differ from task 1's only in the
            // task number. The rows are independent, so task 2 can show as done while task 1 is
            // still open.
            if (PlayerPrefs.GetInt("completedmission1task2") == 0)
            {


                // Index 1 is this row's bar; index 3, written at the end of the branch, is the
                // overall bar.
                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission1task2;

               

                // Same paired toggle as row 0: stars on and check off while the task is open.
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                // Row 1's skip button is toggled independently of row 0's, so one row can offer a
                // skip while another does not.
                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                // Full width for a finished task 2, matching the 135 that row 0 uses.
                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);


                // Each task has its own one-shot key, so over any number of calls mission 1 can
                // raise the counter by 3 at most, one per task.
                if (PlayerPrefs.GetInt("completedmission1task2onlyonce") == 0)
                {

                    // Example: if task 1 was already counted, the counter is 1 and this makes it
                    // 2. The overall bar at the end of the branch then becomes 2 * 45 = 90 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator



                }

                // After this, completedmission1task2onlyonce reads 1, so this task cannot raise
                // the counter again while the key holds 1.
                PlayerPrefs.SetInt("completedmission1task2onlyonce", 1);
                // Written after the PlayerPrefs updates; the text does not depend on them.
                missionLabel[1].text = mission1task2;
            }







            // Task 3 fills row 2, the last task row on the panel; there is no fourth task row,
            // only the overall bar at index 3.
            if (PlayerPrefs.GetInt("completedmission1task3") == 0)
            {


                // Reset to zero width so a bar left full by a previous call does not stay on a
                // task that reads as open now.
                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission1task3;

               
                // Stars shown for an open task 3, matching rows 0 and 1.
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                // The skip button for row 2 is shown only while task 3 is open.
                missionSkipBtn[2].SetActive(true);



            }
            else
            {

                // Done state for row 2, at the same full width of 135.
                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                // A task first seen as done on this call is counted here before the overall width
                // is computed below, so the bar reflects it in the same refresh.
                if (PlayerPrefs.GetInt("completedmission1task3onlyonce") == 0)
                {

                    // If the counter started at 0 and all three tasks are counted, it ends at 3,
                    // and 3 * 135 / 3 gives the full width of 135.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Keeps mission 1 task 3 from being counted twice across refreshes.
                PlayerPrefs.SetInt("completedmission1task3onlyonce", 1);
                // Written after the PlayerPrefs updates, as in the other rows.
                missionLabel[2].text = mission1task3;
            }




          

            // The heading is a fixed string for this branch, so it follows whichever branch
            // matched, not the counter's value.
            missionmissionLabel.text = "Mission 1";






            // Width of the overall bar. The counter is turned into text, parsed as a BigInteger,
            // multiplied by 135, divided by 3, then parsed back to an int. Because 135 is a
            // multiple of 3, the division never drops a remainder and the result is simply counter
            // * 45: 0 gives 0, 1 gives 45, 2 gives 90, 3 gives 135. BigInteger cannot overflow,
            // but int.Parse throws an OverflowException once the counter is above 47,721,858 or
            // below -47,721,858. This runs after the three task blocks so that this call's
            // increments are already included.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);




        }




        else if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
        {


            // Mission 2's branch runs when completedmission1 is exactly 1 and completedmission2 is
            // 0. A mission 1 flag of, say, 2 fails both this test and mission 1's own test, so
            // neither branch runs. Mission 2's tasks reuse the same rows 0 to 2 as mission 1.
            if (PlayerPrefs.GetInt("completedmission2task1") == 0)
            {


                // Collapsing the bar again matters when this row last showed a finished mission 1
                // task at width 135; without it, that full bar would stay on an open mission 2
                // task.
                missionIndicator[0].transform.localScale =new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission2task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Shown again for an open task, because the previous mission's done state may have
                // hidden this button.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                missionIndicator[0].transform.localScale =new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // The keys completedmission2task1 and completedmission2task1onlyonce are separate
                // from mission 1's, so finishing mission 1 task 1 does not pre-count this task.
                if (PlayerPrefs.GetInt("completedmission2task1onlyonce") == 0)
                {

                    // The counter is shared by all missions, and this method never lowers it, so
                    // its value here includes what mission 1's tasks added. For example, 3 from
                    // mission 1 becomes 4 here, and the index 3 bar would read 180.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Because this runs after the if, a freshly counted task is locked in the same
                // call; a second call sees 1 and leaves the counter at 4.
                PlayerPrefs.SetInt("completedmission2task1onlyonce", 1);
                missionLabel[0].text = mission2task1;
            }







            // Row 1 shows mission 2 task 2 whatever task 1's state is; nothing here requires tasks
            // to be finished in order.
            if (PlayerPrefs.GetInt("completedmission2task2") == 0)
            {


                missionIndicator[1].transform.localScale =new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission2task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission2task2onlyonce") == 0)
                {

                    // Each of mission 2's tasks can add at most 1, so this branch as a whole can
                    // raise the counter by no more than 3, however many times it runs.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator

                }

                PlayerPrefs.SetInt("completedmission2task2onlyonce", 1);
                missionLabel[1].text = mission2task2;
            }







            // An unsaved key reads as 0 from GetInt, so a task with no stored flag is drawn open,
            // with stars and a skip button.
            if (PlayerPrefs.GetInt("completedmission2task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission2task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                // This check must stay ahead of the one-shot write below. Writing the flag first
                // would make the check fail on the very first pass, and the task would never be
                // counted.
                if (PlayerPrefs.GetInt("completedmission2task3onlyonce") == 0)
                {

                    // Read and written through PlayerPrefs in one statement; nothing else in this
                    // method touches the counter between the read and the write.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);


                    //increase mission indicator

                }

                PlayerPrefs.SetInt("completedmission2task3onlyonce", 1);
                missionLabel[2].text = mission2task3;
            }





            

            // Set after the task rows; the text comes from the branch, so it reads Mission 2
            // whatever the counter holds.
            missionmissionLabel.text = "Mission 2";






            // Same formula as every branch: the counter after this call's increments, times 45. A
            // counter of 4 gives 180, which is wider than the 135 a full row bar uses.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);




        }


        else if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Reached when missions 1 and 2 both read 1 and mission 3 reads 0. Each later
            // condition lists every earlier mission again, so this one checks two predecessors
            // plus its own flag, all read fresh from PlayerPrefs.
            if (PlayerPrefs.GetInt("completedmission3task1") == 0)
            {


                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                // mission3task1 is a member of the class. The row label is replaced on every call,
                // so any change to that text appears on the next refresh.
                missionLabel[0].text = mission3task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Enables the skip GameObject for row 0 while mission 3's first task is open.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full width for a finished task. The y and z scale stay 1 in both states, so only
                // the bar's length changes.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // completedmission3task1onlyonce stays 0 until this block runs once, so the first
                // refresh after the task flag becomes nonzero is the one that counts it.
                if (PlayerPrefs.GetInt("completedmission3task1onlyonce") == 0)
                {

                    // Example: a counter of 6 after missions 1 and 2 becomes 7 here, and the
                    // overall bar computed at the end of this branch is 315 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission3task1onlyonce", 1);
                missionLabel[0].text = mission3task1;
            }







            // Row 1 again; its open and done visuals do not depend on rows 0 or 2.
            if (PlayerPrefs.GetInt("completedmission3task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission3task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission3task2onlyonce") == 0)
                {

                    // A second task counted in the same call raises the counter again before the
                    // bar width is computed, so both increments show in this refresh.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission3task2onlyonce", 1);
                missionLabel[1].text = mission3task2;
            }







            // Row 2 completes the mission's three rows.
            if (PlayerPrefs.GetInt("completedmission3task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission3task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission3task3onlyonce") == 0)
                {

                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Writing 1 again on every later call leaves the stored value unchanged.
                PlayerPrefs.SetInt("completedmission3task3onlyonce", 1);
                missionLabel[2].text = mission3task3;
            }






           
            // The heading names the branch, not a position derived from the counter; a counter of
            // 7 still shows Mission 3 here.
            missionmissionLabel.text = "Mission 3";




            // For a counter of 7: 7 * 135 = 945, and 945 / 3 = 315, so the x scale is 315.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }






        else if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 4 needs three predecessors at exactly 1. If any of missions 1 to 3 were 0,
            // an earlier branch would already have matched, so these extra checks only change the
            // outcome when a flag holds some other value.
            if (PlayerPrefs.GetInt("completedmission4task1") == 0)
            {


                // Reset to zero width so a bar left full under an earlier mission does not carry
                // over into this open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission4task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Done tasks also hide the stars; stars are shown only while a task is open.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // The one-shot check uses its own key for each mission and task, which makes
                // twelve such keys by the end of mission 4.
                if (PlayerPrefs.GetInt("completedmission4task1onlyonce") == 0)
                {

                    // With a counter of 9 this makes 10, and the final line of the branch gives 10
                    // * 45 = 450.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission4task1onlyonce", 1);
                missionLabel[0].text = mission4task1;
            }







            // Task 2 of mission 4 in row 1; a done task 2 next to an open task 1 is drawn exactly
            // that way.
            if (PlayerPrefs.GetInt("completedmission4task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission4task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission4task2onlyonce") == 0)
                {

                    // Counting happens only inside done branches; an open task never touches the
                    // counter.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission4task2onlyonce", 1);
                missionLabel[1].text = mission4task2;
            }







            // Row 2 uses the same open and done pair of states as the other rows.
            if (PlayerPrefs.GetInt("completedmission4task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission4task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission4task3onlyonce") == 0)
                {

                    // This is the third possible increment for the mission in one call; three
                    // tasks first seen as done together add 3 at once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // From here on, this task's check reads 1, so the task cannot raise the counter
                // again while the key holds 1.
                PlayerPrefs.SetInt("completedmission4task3onlyonce", 1);
                missionLabel[2].text = mission4task3;
            }








           
            // Mission 4's heading, set once the rows are drawn.
            missionmissionLabel.text = "Mission 4";





            // A counter of 12 gives 12 * 135 = 1620, and 1620 / 3 = 540.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);

        }








        else if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 5 adds a fourth predecessor check. && stops at the first false test and the
            // mission's own flag is tested first, so once mission 5 reads nonzero this branch
            // costs a single PlayerPrefs read before the chain moves on.
            if (PlayerPrefs.GetInt("completedmission5task1") == 0)
            {


                // An empty bar for an open mission 5 task 1.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission5task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // The skip button is available only while the task reads 0.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // A stored 1, or any other nonzero value, draws the row as finished.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // The one-shot key here is completedmission5task1onlyonce, which no other branch
                // reads or writes.
                if (PlayerPrefs.GetInt("completedmission5task1onlyonce") == 0)
                {

                    // If every earlier task was counted once, the counter enters this branch at
                    // 12; this makes it 13, which the last line turns into 585.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission5task1onlyonce", 1);
                missionLabel[0].text = mission5task1;
            }







            // Mission 5 task 2, drawn into row 1 with the same pair of states.
            if (PlayerPrefs.GetInt("completedmission5task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission5task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission5task2onlyonce") == 0)
                {

                    // Counted at most once for this task, as in every other done branch.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission5task2onlyonce", 1);
                missionLabel[1].text = mission5task2;
            }







            // Row 2 for mission 5 task 3.
            if (PlayerPrefs.GetInt("completedmission5task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission5task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission5task3onlyonce") == 0)
                {

                    // With all three tasks counted from a start of 12, the counter ends this call
                    // at 15.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Locks the task so that the next call skips the increment above.
                PlayerPrefs.SetInt("completedmission5task3onlyonce", 1);
                missionLabel[2].text = mission5task3;
            }







            
            // Heading for the fifth branch.
            missionmissionLabel.text = "Mission 5";





            // A counter of 15 gives 15 * 135 = 2025, and 2025 / 3 = 675. That is five times the
            // 135 of a full row bar, since the counter is not reset between missions.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }





        else if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {


            // Mission 6 runs only when completedmission6 is 0 and missions 1 to 5 all read exactly
            // 1.
            if (PlayerPrefs.GetInt("completedmission6task1") == 0)
            {


                // A collapsed bar for row 0, undoing any full width a finished earlier task left
                // there.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission6task1;

               
                missionStars[0].gameObject.SetActive(true);
                // The check mark is turned off for an open task so it never shows next to the
                // stars.
                missionCorrect[0].gameObject.SetActive(false);

                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // A finished task 1 is drawn at the full 135 width.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // First pass after the task is finished: the one-shot key still reads 0 and the
                // task is counted.
                if (PlayerPrefs.GetInt("completedmission6task1onlyonce") == 0)
                {

                    // Starting from 15, this gives 16, and the overall bar would be 720.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission6task1onlyonce", 1);
                missionLabel[0].text = mission6task1;
            }







            // Row 1 for mission 6 task 2; the row's state comes only from completedmission6task2.
            if (PlayerPrefs.GetInt("completedmission6task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission6task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission6task2onlyonce") == 0)
                {

                    // Counts task 2 once, keyed by completedmission6task2onlyonce.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission6task2onlyonce", 1);
                missionLabel[1].text = mission6task2;
            }







            // Row 2 for mission 6 task 3.
            if (PlayerPrefs.GetInt("completedmission6task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission6task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission6task3onlyonce") == 0)
                {

                    // After all three tasks the counter would stand at 18 if it entered at 15.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // The one-shot flag stays 1, so repeated refreshes of a finished mission 6 leave
                // the counter where it is.
                PlayerPrefs.SetInt("completedmission6task3onlyonce", 1);
                missionLabel[2].text = mission6task3;
            }





            

            // The mission number in the heading is hard-coded for this branch.
            missionmissionLabel.text = "Mission 6";






            // A counter of 18 gives a width of 810, which is 18 * 45.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);




        }






        else if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 7's condition repeats six earlier flags. A stored value other than 0 or 1 in
            // any of them makes this branch and every later one fail, so the panel keeps its old
            // contents.
            if (PlayerPrefs.GetInt("completedmission7task1") == 0)
            {


                // An open mission 7 task 1 starts with an empty bar.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission7task1;

               
                missionStars[0].gameObject.SetActive(true);
                // The check is hidden while the task is open.
                missionCorrect[0].gameObject.SetActive(false);

                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full-width bar for a finished mission 7 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);



                // This test alone guards the counter for this task; the task flag decides only how
                // the row is drawn.
                if (PlayerPrefs.GetInt("completedmission7task1onlyonce") == 0)
                {

                    // From an entry value of 18 the counter becomes 19, a width of 855.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission7task1onlyonce", 1);
                missionLabel[0].text = mission7task1;
            }







            // Row 1 shows mission 7 task 2.
            if (PlayerPrefs.GetInt("completedmission7task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission7task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission7task2onlyonce") == 0)
                {

                    // Raises the shared counter once for task 2 of mission 7.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission7task2onlyonce", 1);
                missionLabel[1].text = mission7task2;
            }







            // Row 2 shows mission 7 task 3.
            if (PlayerPrefs.GetInt("completedmission7task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission7task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                

                // Checked only in the done branch, so a task that goes back to 0 is redrawn as
                // open and is not counted again when it next reads done, because this key still
                // holds 1.
                if (PlayerPrefs.GetInt("completedmission7task3onlyonce") == 0)
                {

                    // With all three counted from 18, the counter leaves this branch at 21.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission7task3onlyonce", 1);
                missionLabel[2].text = mission7task3;
            }






           
            // The heading is written after all three rows.
            missionmissionLabel.text = "Mission 7";




            // A counter of 21 yields 21 * 135 / 3 = 945.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 8 needs seven predecessor flags at exactly 1 and its own flag at 0.
            if (PlayerPrefs.GetInt("completedmission8task1") == 0)
            {


                // Zero width for an open task, as in every branch.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission8task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Shows the skip control for mission 8 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // A finished mission 8 task 1 is drawn with a full bar.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                // The skip button is hidden once the task reads as done.
                missionSkipBtn[0].SetActive(false);



                // Gate for the single increment that mission 8 task 1 may make.
                if (PlayerPrefs.GetInt("completedmission8task1onlyonce") == 0)
                {

                    // 21 becomes 22 here, which the final line draws as 990 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission8task1onlyonce", 1);
                missionLabel[0].text = mission8task1;
            }







            // Row 1 reflects completedmission8task2 alone.
            if (PlayerPrefs.GetInt("completedmission8task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission8task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission8task2onlyonce") == 0)
                {

                    // The increment for task 2; it happens in the same call in which the task is
                    // first seen as done.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission8task2onlyonce", 1);
                missionLabel[1].text = mission8task2;
            }







            // Row 2 reflects completedmission8task3 alone.
            if (PlayerPrefs.GetInt("completedmission8task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission8task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                

                if (PlayerPrefs.GetInt("completedmission8task3onlyonce") == 0)
                {

                    // A start of 21 plus three tasks ends at 24.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Writes the one-shot marker for mission 8 task 3.
                PlayerPrefs.SetInt("completedmission8task3onlyonce", 1);
                missionLabel[2].text = mission8task3;
            }





           
            // Heading text for branch 8.
            missionmissionLabel.text = "Mission 8";



            // A counter of 24 becomes an x scale of 1080.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }





        else if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 9's test spans nine flags in all: its own, then eight predecessors from
            // mission 8 down to mission 1.
            if (PlayerPrefs.GetInt("completedmission9task1") == 0)
            {


                // The row 0 bar is emptied while mission 9 task 1 is open.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission9task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // The skip button stays visible until this task's flag becomes nonzero.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Finished mission 9 task 1: full bar, no stars.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // A task already counted skips straight to the write and label below.
                if (PlayerPrefs.GetInt("completedmission9task1onlyonce") == 0)
                {

                    // 24 becomes 25, which gives 1125 at the end of the branch.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission9task1onlyonce", 1);
                missionLabel[0].text = mission9task1;
            }







            // Row 1, mission 9 task 2.
            if (PlayerPrefs.GetInt("completedmission9task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission9task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission9task2onlyonce") == 0)
                {

                    // The increment for mission 9 task 2, limited to one by its own key.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission9task2onlyonce", 1);
                missionLabel[1].text = mission9task2;
            }







            // Row 2, mission 9 task 3.
            if (PlayerPrefs.GetInt("completedmission9task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission9task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission9task3onlyonce") == 0)
                {

                    // Three tasks from 24 end at 27.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Sets the one-shot marker whether or not the increment just ran.
                PlayerPrefs.SetInt("completedmission9task3onlyonce", 1);
                missionLabel[2].text = mission9task3;
            }






            
            // Ninth branch heading.
            missionmissionLabel.text = "Mission 9";



            // 27 * 45 = 1215 for the overall bar.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 10 is the first branch whose condition checks nine predecessors; as in every
            // branch, all of them must read exactly 1.
            if (PlayerPrefs.GetInt("completedmission10task1") == 0)
            {


                // Empty bar for an open mission 10 task 1.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission10task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip option shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for a finished mission 10 task 1.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // completedmission10task1onlyonce guards this task's single contribution to the
                // counter.
                if (PlayerPrefs.GetInt("completedmission10task1onlyonce") == 0)
                {

                    // From 27 the counter becomes 28, drawn as 1260.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission10task1onlyonce", 1);
                missionLabel[0].text = mission10task1;
            }







            // Mission 10 task 2 occupies row 1.
            if (PlayerPrefs.GetInt("completedmission10task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission10task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission10task2onlyonce") == 0)
                {

                    // The task 2 increment; it happens in the same call as any other tasks'
                    // increments.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission10task2onlyonce", 1);
                missionLabel[1].text = mission10task2;
            }








            // Mission 10 task 3 occupies row 2.
            if (PlayerPrefs.GetInt("completedmission10task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission10task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission10task3onlyonce") == 0)
                {

                    // Starting at 27, three counted tasks leave 30.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // After this write the increment above is skipped on later calls.
                PlayerPrefs.SetInt("completedmission10task3onlyonce", 1);
                missionLabel[2].text = mission10task3;
            }





            

            // Heading for mission 10.
            missionmissionLabel.text = "Mission 10";



            // A counter of 30 gives 30 * 135 = 4050, and 4050 / 3 = 1350.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }




        else if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 11's branch is tried only after branches 1 to 10 have all failed, and it
            // matches only if missions 1 to 10 read 1 and mission 11 reads 0.
            if (PlayerPrefs.GetInt("completedmission11task1") == 0)
            {


                // The row 0 bar restarts at zero for this task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission11task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // The skip button is visible for open tasks only.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Drawn as complete once completedmission11task1 is nonzero.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // First sighting of a finished task: the marker still reads 0.
                if (PlayerPrefs.GetInt("completedmission11task1onlyonce") == 0)
                {

                    // 30 becomes 31 here, which is 1395 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission11task1onlyonce", 1);
                missionLabel[0].text = mission11task1;
            }







            // Row 1 holds mission 11 task 2.
            if (PlayerPrefs.GetInt("completedmission11task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission11task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission11task2onlyonce") == 0)
                {

                    // Counts mission 11 task 2 once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission11task2onlyonce", 1);
                missionLabel[1].text = mission11task2;
            }







            // Row 2 holds mission 11 task 3.
            if (PlayerPrefs.GetInt("completedmission11task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission11task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


               

                if (PlayerPrefs.GetInt("completedmission11task3onlyonce") == 0)
                {

                    // Three tasks counted from 30 reach 33.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // The one-shot marker for mission 11 task 3.
                PlayerPrefs.SetInt("completedmission11task3onlyonce", 1);
                missionLabel[2].text = mission11task3;
            }






            

            // Heading for mission 11.
            missionmissionLabel.text = "Mission 11";



            // 33 * 45 gives 1485.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }



        else if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 12 requires eleven predecessors at 1 and its own flag at 0.
            if (PlayerPrefs.GetInt("completedmission12task1") == 0)
            {


                // An empty bar for an open mission 12 task 1.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission12task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Offers the skip button for mission 12 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // A completed mission 12 task 1 gets the full 135 width.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Ensures mission 12 task 1 contributes a single 1 to the counter.
                if (PlayerPrefs.GetInt("completedmission12task1onlyonce") == 0)
                {

                    // From 33 to 34, shown later as 1530.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission12task1onlyonce", 1);
                missionLabel[0].text = mission12task1;
            }







            // Mission 12 task 2 in row 1.
            if (PlayerPrefs.GetInt("completedmission12task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission12task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission12task2onlyonce") == 0)
                {

                    // Single increment for mission 12 task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission12task2onlyonce", 1);
                missionLabel[1].text = mission12task2;
            }







            // Mission 12 task 3 in row 2.
            if (PlayerPrefs.GetInt("completedmission12task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission12task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                

                if (PlayerPrefs.GetInt("completedmission12task3onlyonce") == 0)
                {

                    // A full mission from 33 ends at 36.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marks mission 12 task 3 as counted.
                PlayerPrefs.SetInt("completedmission12task3onlyonce", 1);
                missionLabel[2].text = mission12task3;
            }






           
            // Heading for mission 12.
            missionmissionLabel.text = "Mission 12";



            // A counter of 36 produces 36 * 135 / 3 = 1620.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }

        else if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 13 checks twelve predecessors; because the own flag comes first and && stops
            // at the first false test, a completed mission 13 skips those twelve reads.
            if (PlayerPrefs.GetInt("completedmission13task1") == 0)
            {


                // Open task: bar width 0.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission13task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // The skip button is active for the open mission 13 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Done task: bar width 135.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Counts mission 13 task 1 only if it has not been counted before.
                if (PlayerPrefs.GetInt("completedmission13task1onlyonce") == 0)
                {

                    // 36 becomes 37, drawn as 1665.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission13task1onlyonce", 1);
                missionLabel[0].text = mission13task1;
            }







            // Row 1: mission 13 task 2.
            if (PlayerPrefs.GetInt("completedmission13task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission13task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission13task2onlyonce") == 0)
                {

                    // Task 2's one allowed increment.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission13task2onlyonce", 1);
                missionLabel[1].text = mission13task2;
            }







            // Row 2: mission 13 task 3.
            if (PlayerPrefs.GetInt("completedmission13task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission13task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


               

                if (PlayerPrefs.GetInt("completedmission13task3onlyonce") == 0)
                {

                    // From 36, all three tasks give 39.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Persists the counted marker for mission 13 task 3.
                PlayerPrefs.SetInt("completedmission13task3onlyonce", 1);
                missionLabel[2].text = mission13task3;
            }







           
            // Thirteenth heading.
            missionmissionLabel.text = "Mission 13";



            // 39 * 45 = 1755.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }
        else if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 14 matches when missions 1 to 13 read 1 and mission 14 reads 0.
            if (PlayerPrefs.GetInt("completedmission14task1") == 0)
            {


                // The row 0 bar is reset for an open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission14task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // The skip button is shown for mission 14 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar once the task flag is nonzero.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Uses completedmission14task1onlyonce so the count happens only on the first done
                // refresh.
                if (PlayerPrefs.GetInt("completedmission14task1onlyonce") == 0)
                {

                    // From 39 the counter goes to 40, drawn as 1800.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission14task1onlyonce", 1);
                missionLabel[0].text = mission14task1;
            }







            // Mission 14 task 2, row 1.
            if (PlayerPrefs.GetInt("completedmission14task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission14task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission14task2onlyonce") == 0)
                {

                    // Adds task 2's single count.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission14task2onlyonce", 1);
                missionLabel[1].text = mission14task2;
            }







            // Mission 14 task 3, row 2.
            if (PlayerPrefs.GetInt("completedmission14task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission14task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission14task3onlyonce") == 0)
                {

                    // Three tasks from 39 reach 42.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // The counted marker is set for mission 14 task 3.
                PlayerPrefs.SetInt("completedmission14task3onlyonce", 1);
                missionLabel[2].text = mission14task3;
            }




            

            // Branch 14 heading.
            missionmissionLabel.text = "Mission 14";



            // A counter of 42 gives 1890.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }

        else if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 15's branch; fourteen predecessors must all read exactly 1.
            if (PlayerPrefs.GetInt("completedmission15task1") == 0)
            {

                // Blocks here list the label before the icons, but the row still ends in the same
                // open state.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission15task1;


               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown while mission 15 task 1 is open.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Done state: full bar.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // completedmission15task1onlyonce is consulted before any change to the counter.
                if (PlayerPrefs.GetInt("completedmission15task1onlyonce") == 0)
                {

                    // 42 becomes 43; width 1935 at the end of the branch.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission15task1onlyonce", 1);
                missionLabel[0].text = mission15task1;
            }







            // Row 1: mission 15 task 2.
            if (PlayerPrefs.GetInt("completedmission15task2") == 0)
            {

                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission15task2;


                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission15task2onlyonce") == 0)
                {

                    // One increment for mission 15 task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission15task2onlyonce", 1);
                missionLabel[1].text = mission15task2;
            }







            // Row 2: mission 15 task 3.
            if (PlayerPrefs.GetInt("completedmission15task3") == 0)
            {

                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission15task3;


                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission15task3onlyonce") == 0)
                {

                    // After three counted tasks from 42, the counter is 45.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Locks counting for mission 15 task 3.
                PlayerPrefs.SetInt("completedmission15task3onlyonce", 1);
                missionLabel[2].text = mission15task3;
            }




            
            // Heading for mission 15.
            missionmissionLabel.text = "Mission 15";



            // 45 * 135 = 6075, and 6075 / 3 = 2025.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }




        else if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 16 needs missions 1 to 15 at 1 and its own flag at 0.
            if (PlayerPrefs.GetInt("completedmission16task1") == 0)
            {


                // Row 0 bar collapsed for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission16task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open mission 16 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Row 0 at full width for a finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // The per-task marker stops double counting across refreshes.
                if (PlayerPrefs.GetInt("completedmission16task1onlyonce") == 0)
                {

                    // 45 becomes 46, i.e. 2070 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission16task1onlyonce", 1);
                missionLabel[0].text = mission16task1;
            }







            // Row 1 for mission 16 task 2.
            if (PlayerPrefs.GetInt("completedmission16task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission16task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission16task2onlyonce") == 0)
                {

                    // Task 2 adds its one count.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission16task2onlyonce", 1);
                missionLabel[1].text = mission16task2;
            }







            // Row 2 for mission 16 task 3.
            if (PlayerPrefs.GetInt("completedmission16task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission16task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                

                if (PlayerPrefs.GetInt("completedmission16task3onlyonce") == 0)
                {

                    // From 45, a full mission ends at 48.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Mission 16 task 3's one-shot marker.
                PlayerPrefs.SetInt("completedmission16task3onlyonce", 1);
                missionLabel[2].text = mission16task3;
            }





            

            // Heading for branch 16.
            missionmissionLabel.text = "Mission 16";



            // 48 * 45 = 2160.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }




        else if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 17: sixteen predecessors and its own flag are tested, own flag first.
            if (PlayerPrefs.GetInt("completedmission17task1") == 0)
            {


                // Zero-width bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission17task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip visible for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // 135-wide bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Guards mission 17 task 1's single increment.
                if (PlayerPrefs.GetInt("completedmission17task1onlyonce") == 0)
                {

                    // 48 becomes 49; width 2205.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission17task1onlyonce", 1);
                missionLabel[0].text = mission17task1;
            }







            // Mission 17 task 2, row 1.
            if (PlayerPrefs.GetInt("completedmission17task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission17task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission17task2onlyonce") == 0)
                {

                    // Single increment for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission17task2onlyonce", 1);
                missionLabel[1].text = mission17task2;
            }







            // Mission 17 task 3, row 2.
            if (PlayerPrefs.GetInt("completedmission17task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission17task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                

                if (PlayerPrefs.GetInt("completedmission17task3onlyonce") == 0)
                {

                    // Three from 48 give 51.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker write for mission 17 task 3.
                PlayerPrefs.SetInt("completedmission17task3onlyonce", 1);
                missionLabel[2].text = mission17task3;
            }





           
            // Heading for mission 17.
            missionmissionLabel.text = "Mission 17";



            // 51 * 45 = 2295.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }






        else if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 18 requires missions 1 to 17 to read exactly 1.
            if (PlayerPrefs.GetInt("completedmission18task1") == 0)
            {


                // The bar is emptied for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission18task1;

              
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip control on for mission 18 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full width for the completed task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Checks whether mission 18 task 1 was counted already.
                if (PlayerPrefs.GetInt("completedmission18task1onlyonce") == 0)
                {

                    // 51 becomes 52, a width of 2340.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission18task1onlyonce", 1);
                missionLabel[0].text = mission18task1;
            }







            // Row 1 for mission 18 task 2.
            if (PlayerPrefs.GetInt("completedmission18task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission18task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission18task2onlyonce") == 0)
                {

                    // Counts task 2 at most once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission18task2onlyonce", 1);
                missionLabel[1].text = mission18task2;
            }







            // Row 2 for mission 18 task 3.
            if (PlayerPrefs.GetInt("completedmission18task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission18task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission18task3onlyonce") == 0)
                {

                    // Three counted tasks from 51 end at 54.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // One-shot marker for mission 18 task 3.
                PlayerPrefs.SetInt("completedmission18task3onlyonce", 1);
                missionLabel[2].text = mission18task3;
            }





            

            // Heading for mission 18.
            missionmissionLabel.text = "Mission 18";



            // A counter of 54 gives 2430.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }

        else if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 19's condition has nineteen tests: the own flag, then eighteen predecessors.
            if (PlayerPrefs.GetInt("completedmission19task1") == 0)
            {


                // The open state starts with an empty bar.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission19task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip is offered for the open mission 19 task 1.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // The finished state uses the full bar.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Skips the increment if this task has been counted before.
                if (PlayerPrefs.GetInt("completedmission19task1onlyonce") == 0)
                {

                    // 54 becomes 55, drawn as 2475.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission19task1onlyonce", 1);
                missionLabel[0].text = mission19task1;
            }







            // Mission 19 task 2 in row 1.
            if (PlayerPrefs.GetInt("completedmission19task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission19task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission19task2onlyonce") == 0)
                {

                    // Task 2's increment, at most once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission19task2onlyonce", 1);
                missionLabel[1].text = mission19task2;
            }







            // Mission 19 task 3 in row 2.
            if (PlayerPrefs.GetInt("completedmission19task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission19task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission19task3onlyonce") == 0)
                {

                    // From 54, three tasks give 57.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker set for mission 19 task 3.
                PlayerPrefs.SetInt("completedmission19task3onlyonce", 1);
                missionLabel[2].text = mission19task3;
            }




            
            // Heading for mission 19.
            missionmissionLabel.text = "Mission 19";



            // 57 * 135 = 7695, and 7695 / 3 = 2565.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }




        else if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 20 matches when its own flag is 0 and missions 1 to 19 all read 1.
            if (PlayerPrefs.GetInt("completedmission20task1") == 0)
            {


                // Collapsed bar for the open mission 20 task 1.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission20task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip available for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // First done refresh of mission 20 task 1 passes this test.
                if (PlayerPrefs.GetInt("completedmission20task1onlyonce") == 0)
                {

                    // 57 becomes 58, i.e. 2610.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission20task1onlyonce", 1);
                missionLabel[0].text = mission20task1;
            }







            // Row 1: mission 20 task 2.
            if (PlayerPrefs.GetInt("completedmission20task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission20task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission20task2onlyonce") == 0)
                {

                    // Single count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission20task2onlyonce", 1);
                missionLabel[1].text = mission20task2;
            }







            // Row 2: mission 20 task 3.
            if (PlayerPrefs.GetInt("completedmission20task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission20task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission20task3onlyonce") == 0)
                {

                    // A whole mission from 57 ends at 60.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Task 3's marker for mission 20.
                PlayerPrefs.SetInt("completedmission20task3onlyonce", 1);
                missionLabel[2].text = mission20task3;
            }








            // Heading for mission 20.
            missionmissionLabel.text = "Mission 20";



            // 60 * 45 = 2700.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }






        else if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 21 needs twenty predecessors at exactly 1.
            if (PlayerPrefs.GetInt("completedmission21task1") == 0)
            {


                // Open task bar width 0.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission21task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip control on while the task is open.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Done task bar width 135.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // One-shot gate for mission 21 task 1.
                if (PlayerPrefs.GetInt("completedmission21task1onlyonce") == 0)
                {

                    // 60 becomes 61, drawn 2745 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission21task1onlyonce", 1);
                missionLabel[0].text = mission21task1;
            }







            // Row 1 for mission 21 task 2.
            if (PlayerPrefs.GetInt("completedmission21task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission21task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission21task2onlyonce") == 0)
                {

                    // Task 2 adds one.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission21task2onlyonce", 1);
                missionLabel[1].text = mission21task2;
            }







            // Row 2 for mission 21 task 3.
            if (PlayerPrefs.GetInt("completedmission21task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission21task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission21task3onlyonce") == 0)
                {

                    // Three from 60 make 63.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 21 task 3.
                PlayerPrefs.SetInt("completedmission21task3onlyonce", 1);
                missionLabel[2].text = mission21task3;
            }






            

            // Heading for mission 21.
            missionmissionLabel.text = "Mission 21";



            // 63 * 45 = 2835.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 22: twenty-one predecessor checks follow its own flag.
            if (PlayerPrefs.GetInt("completedmission22task1") == 0)
            {


                // Bar emptied for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission22task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Prevents a second count for mission 22 task 1.
                if (PlayerPrefs.GetInt("completedmission22task1onlyonce") == 0)
                {

                    // 63 becomes 64; width 2880.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission22task1onlyonce", 1);
                missionLabel[0].text = mission22task1;
            }







            // Mission 22 task 2 in row 1.
            if (PlayerPrefs.GetInt("completedmission22task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission22task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission22task2onlyonce") == 0)
                {

                    // Task 2's one count.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission22task2onlyonce", 1);
                missionLabel[1].text = mission22task2;
            }







            // Mission 22 task 3 in row 2.
            if (PlayerPrefs.GetInt("completedmission22task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission22task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                

                if (PlayerPrefs.GetInt("completedmission22task3onlyonce") == 0)
                {

                    // From 63, three tasks give 66.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 22 task 3.
                PlayerPrefs.SetInt("completedmission22task3onlyonce", 1);
                missionLabel[2].text = mission22task3;
            }






           
            // Heading for mission 22.
            missionmissionLabel.text = "Mission 22";



            // 66 * 45 = 2970.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }

        else if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 23 matches only with missions 1 to 22 at 1 and mission 23 at 0.
            if (PlayerPrefs.GetInt("completedmission23task1") == 0)
            {


                // An empty bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission23task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // A full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);

                // Uses completedmission23task1onlyonce to count the task once.
                if (PlayerPrefs.GetInt("completedmission23task1onlyonce") == 0)
                {

                    // 66 becomes 67, which is 3015 wide.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission23task1onlyonce", 1);
                missionLabel[0].text = mission23task1;
            }







            // Row 1, mission 23 task 2.
            if (PlayerPrefs.GetInt("completedmission23task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission23task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission23task2onlyonce") == 0)
                {

                    // One count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission23task2onlyonce", 1);
                missionLabel[1].text = mission23task2;
            }







            // Row 2, mission 23 task 3.
            if (PlayerPrefs.GetInt("completedmission23task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission23task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);




                if (PlayerPrefs.GetInt("completedmission23task3onlyonce") == 0)
                {

                    // Three tasks from 66 end at 69.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Task 3's marker.
                PlayerPrefs.SetInt("completedmission23task3onlyonce", 1);
                missionLabel[2].text = mission23task3;
            }





            
            // Heading for mission 23.
            missionmissionLabel.text = "Mission 23";



            // 69 * 135 = 9315, and 9315 / 3 = 3105.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 24's branch requires twenty-three predecessors at exactly 1.
            if (PlayerPrefs.GetInt("completedmission24task1") == 0)
            {


                // Open task 1: bar reset to zero.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission24task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip button on for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Finished task 1: full bar.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Gate for the single count of mission 24 task 1.
                if (PlayerPrefs.GetInt("completedmission24task1onlyonce") == 0)
                {

                    // 69 becomes 70, drawn as 3150.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission24task1onlyonce", 1);
                missionLabel[0].text = mission24task1;
            }







            // Row 1 for mission 24 task 2.
            if (PlayerPrefs.GetInt("completedmission24task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission24task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission24task2onlyonce") == 0)
                {

                    // Task 2 counts once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission24task2onlyonce", 1);
                missionLabel[1].text = mission24task2;
            }







            // Row 2 for mission 24 task 3.
            if (PlayerPrefs.GetInt("completedmission24task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission24task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission24task3onlyonce") == 0)
                {

                    // From 69, a full mission reaches 72.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker write for mission 24 task 3.
                PlayerPrefs.SetInt("completedmission24task3onlyonce", 1);
                missionLabel[2].text = mission24task3;
            }






           
            // Heading for mission 24.
            missionmissionLabel.text = "Mission 24";



            // 72 * 45 = 3240.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 25: its own flag plus twenty-four predecessors.
            if (PlayerPrefs.GetInt("completedmission25task1") == 0)
            {


                // Zero-width bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission25task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip visible for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full width for the completed task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Counts mission 25 task 1 only if its marker still reads 0.
                if (PlayerPrefs.GetInt("completedmission25task1onlyonce") == 0)
                {

                    // 72 becomes 73; width 3285.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission25task1onlyonce", 1);
                missionLabel[0].text = mission25task1;
            }







            // Mission 25 task 2 in row 1.
            if (PlayerPrefs.GetInt("completedmission25task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission25task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission25task2onlyonce") == 0)
                {

                    // Single count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission25task2onlyonce", 1);
                missionLabel[1].text = mission25task2;
            }







            // Mission 25 task 3 in row 2.
            if (PlayerPrefs.GetInt("completedmission25task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission25task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission25task3onlyonce") == 0)
                {

                    // Three from 72 give 75.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Mission 25 task 3's marker.
                PlayerPrefs.SetInt("completedmission25task3onlyonce", 1);
                missionLabel[2].text = mission25task3;
            }






            
            // Heading for mission 25.
            missionmissionLabel.text = "Mission 25";



            // 75 * 45 = 3375.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }





        else if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 26 matches when missions 1 to 25 read 1 and mission 26 reads 0.
            if (PlayerPrefs.GetInt("completedmission26task1") == 0)
            {


                // Bar emptied for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission26task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the done task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // One-shot gate for mission 26 task 1.
                if (PlayerPrefs.GetInt("completedmission26task1onlyonce") == 0)
                {

                    // 75 becomes 76; width 3420.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission26task1onlyonce", 1);
                missionLabel[0].text = mission26task1;
            }







            // Row 1, mission 26 task 2.
            if (PlayerPrefs.GetInt("completedmission26task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission26task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission26task2onlyonce") == 0)
                {

                    // Task 2 counted once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission26task2onlyonce", 1);
                missionLabel[1].text = mission26task2;
            }







            // Row 2, mission 26 task 3.
            if (PlayerPrefs.GetInt("completedmission26task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission26task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission26task3onlyonce") == 0)
                {

                    // From 75, three tasks give 78.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 26 task 3.
                PlayerPrefs.SetInt("completedmission26task3onlyonce", 1);
                missionLabel[2].text = mission26task3;
            }





            

            // Heading for mission 26.
            missionmissionLabel.text = "Mission 26";



            // 78 * 45 = 3510.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }

        else if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 27 needs twenty-six predecessors at exactly 1.
            if (PlayerPrefs.GetInt("completedmission27task1") == 0)
            {


                // Empty bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission27task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip on for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Stops mission 27 task 1 from being counted twice.
                if (PlayerPrefs.GetInt("completedmission27task1onlyonce") == 0)
                {

                    // 78 becomes 79, drawn as 3555.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission27task1onlyonce", 1);
                missionLabel[0].text = mission27task1;
            }







            // Row 1 for mission 27 task 2.
            if (PlayerPrefs.GetInt("completedmission27task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission27task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission27task2onlyonce") == 0)
                {

                    // Task 2's single count.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission27task2onlyonce", 1);
                missionLabel[1].text = mission27task2;
            }







            // Row 2 for mission 27 task 3.
            if (PlayerPrefs.GetInt("completedmission27task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission27task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission27task3onlyonce") == 0)
                {

                    // Three tasks from 78 reach 81.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 27 task 3.
                PlayerPrefs.SetInt("completedmission27task3onlyonce", 1);
                missionLabel[2].text = mission27task3;
            }





           
            // Heading for mission 27.
            missionmissionLabel.text = "Mission 27";



            // 81 * 45 = 3645.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }









        else if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 28: twenty-seven predecessors must read 1.
            if (PlayerPrefs.GetInt("completedmission28task1") == 0)
            {


                // Bar collapsed for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission28task1;

                
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Checks the one-shot marker for mission 28 task 1.
                if (PlayerPrefs.GetInt("completedmission28task1onlyonce") == 0)
                {

                    // 81 becomes 82, width 3690.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission28task1onlyonce", 1);
                missionLabel[0].text = mission28task1;
            }







            // Row 1: mission 28 task 2.
            if (PlayerPrefs.GetInt("completedmission28task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission28task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission28task2onlyonce") == 0)
                {

                    // One count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission28task2onlyonce", 1);
                missionLabel[1].text = mission28task2;
            }







            // Row 2: mission 28 task 3.
            if (PlayerPrefs.GetInt("completedmission28task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission28task3;

                
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission28task3onlyonce") == 0)
                {

                    // From 81, a full mission gives 84.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 28 task 3.
                PlayerPrefs.SetInt("completedmission28task3onlyonce", 1);
                missionLabel[2].text = mission28task3;
            }





           
            // Heading for mission 28.
            missionmissionLabel.text = "Mission 28";



            // 84 * 45 = 3780.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 29 matches only with missions 1 to 28 at 1 and its own flag at 0.
            if (PlayerPrefs.GetInt("completedmission29task1") == 0)
            {


                // Zero-width bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission29task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip visible for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full width for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Gate for mission 29 task 1's single increment.
                if (PlayerPrefs.GetInt("completedmission29task1onlyonce") == 0)
                {

                    // 84 becomes 85; width 3825.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission29task1onlyonce", 1);
                missionLabel[0].text = mission29task1;
            }







            // Mission 29 task 2, row 1.
            if (PlayerPrefs.GetInt("completedmission29task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission29task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission29task2onlyonce") == 0)
                {

                    // Task 2 counts once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission29task2onlyonce", 1);
                missionLabel[1].text = mission29task2;
            }







            // Mission 29 task 3, row 2.
            if (PlayerPrefs.GetInt("completedmission29task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission29task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission29task3onlyonce") == 0)
                {

                    // Three from 84 end at 87.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 29 task 3.
                PlayerPrefs.SetInt("completedmission29task3onlyonce", 1);
                missionLabel[2].text = mission29task3;
            }






            

            // Heading for mission 29.
            missionmissionLabel.text = "Mission 29";



            // 87 * 45 = 3915.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }



        else if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 30's condition checks twenty-nine predecessors after its own flag.
            if (PlayerPrefs.GetInt("completedmission30task1") == 0)
            {


                // Empty bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission30task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip on for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the done task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // One-shot check for mission 30 task 1.
                if (PlayerPrefs.GetInt("completedmission30task1onlyonce") == 0)
                {

                    // 87 becomes 88, i.e. 3960.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission30task1onlyonce", 1);
                missionLabel[0].text = mission30task1;
            }







            // Row 1, mission 30 task 2.
            if (PlayerPrefs.GetInt("completedmission30task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission30task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission30task2onlyonce") == 0)
                {

                    // Single count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission30task2onlyonce", 1);
                missionLabel[1].text = mission30task2;
            }







            // Row 2, mission 30 task 3.
            if (PlayerPrefs.GetInt("completedmission30task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission30task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission30task3onlyonce") == 0)
                {

                    // From 87, three tasks give 90.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 30 task 3.
                PlayerPrefs.SetInt("completedmission30task3onlyonce", 1);
                missionLabel[2].text = mission30task3;
            }






           
            // Heading for mission 30.
            missionmissionLabel.text = "Mission 30";



            // 90 * 135 = 12150, and 12150 / 3 = 4050.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }




        else if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 31 requires missions 1 to 30 at exactly 1.
            if (PlayerPrefs.GetInt("completedmission31task1") == 0)
            {


                // Bar emptied for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission31task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Counts mission 31 task 1 only once.
                if (PlayerPrefs.GetInt("completedmission31task1onlyonce") == 0)
                {

                    // 90 becomes 91; width 4095.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission31task1onlyonce", 1);
                missionLabel[0].text = mission31task1;
            }







            // Row 1 for mission 31 task 2.
            if (PlayerPrefs.GetInt("completedmission31task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission31task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission31task2onlyonce") == 0)
                {

                    // Task 2's one count.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission31task2onlyonce", 1);
                missionLabel[1].text = mission31task2;
            }







            // Row 2 for mission 31 task 3.
            if (PlayerPrefs.GetInt("completedmission31task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission31task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission31task3onlyonce") == 0)
                {

                    // Three tasks from 90 give 93.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 31 task 3.
                PlayerPrefs.SetInt("completedmission31task3onlyonce", 1);
                missionLabel[2].text = mission31task3;
            }






            
            // Heading for mission 31.
            missionmissionLabel.text = "Mission 31";



            // 93 * 45 = 4185.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }

        else if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 32: thirty-one predecessors must read 1.
            if (PlayerPrefs.GetInt("completedmission32task1") == 0)
            {


                // Zero-width bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission32task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip visible for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // One-shot gate for mission 32 task 1.
                if (PlayerPrefs.GetInt("completedmission32task1onlyonce") == 0)
                {

                    // 93 becomes 94, drawn as 4230.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission32task1onlyonce", 1);
                missionLabel[0].text = mission32task1;
            }







            // Mission 32 task 2 in row 1.
            if (PlayerPrefs.GetInt("completedmission32task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission32task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission32task2onlyonce") == 0)
                {

                    // Single count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission32task2onlyonce", 1);
                missionLabel[1].text = mission32task2;
            }







            // Mission 32 task 3 in row 2.
            if (PlayerPrefs.GetInt("completedmission32task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission32task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission32task3onlyonce") == 0)
                {

                    // From 93, a full mission gives 96.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 32 task 3.
                PlayerPrefs.SetInt("completedmission32task3onlyonce", 1);
                missionLabel[2].text = mission32task3;
            }






           
            // Heading for mission 32.
            missionmissionLabel.text = "Mission 32";



            // 96 * 45 = 4320.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }





        else if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 33 matches when missions 1 to 32 read 1 and mission 33 reads 0.
            if (PlayerPrefs.GetInt("completedmission33task1") == 0)
            {


                // Empty bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission33task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip on for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the done task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Prevents double counting of mission 33 task 1.
                if (PlayerPrefs.GetInt("completedmission33task1onlyonce") == 0)
                {

                    // 96 becomes 97; width 4365.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission33task1onlyonce", 1);
                missionLabel[0].text = mission33task1;
            }







            // Row 1: mission 33 task 2.
            if (PlayerPrefs.GetInt("completedmission33task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission33task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission33task2onlyonce") == 0)
                {

                    // Task 2 counts once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission33task2onlyonce", 1);
                missionLabel[1].text = mission33task2;
            }







            // Row 2: mission 33 task 3.
            if (PlayerPrefs.GetInt("completedmission33task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission33task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);


                if (PlayerPrefs.GetInt("completedmission33task3onlyonce") == 0)
                {

                    // Three from 96 reach 99.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 33 task 3.
                PlayerPrefs.SetInt("completedmission33task3onlyonce", 1);
                missionLabel[2].text = mission33task3;
            }






           
            // Heading for mission 33.
            missionmissionLabel.text = "Mission 33";



            // 99 * 45 = 4455.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }



        else if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 34 needs thirty-three predecessors at exactly 1.
            if (PlayerPrefs.GetInt("completedmission34task1") == 0)
            {


                // Bar collapsed for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission34task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Checks whether mission 34 task 1 was already counted.
                if (PlayerPrefs.GetInt("completedmission34task1onlyonce") == 0)
                {

                    // 99 becomes 100, drawn as 4500.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission34task1onlyonce", 1);
                missionLabel[0].text = mission34task1;
            }







            // Row 1 for mission 34 task 2.
            if (PlayerPrefs.GetInt("completedmission34task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission34task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission34task2onlyonce") == 0)
                {

                    // One count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission34task2onlyonce", 1);
                missionLabel[1].text = mission34task2;
            }







            // Row 2 for mission 34 task 3.
            if (PlayerPrefs.GetInt("completedmission34task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission34task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission34task3onlyonce") == 0)
                {

                    // From 99, three tasks give 102.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 34 task 3.
                PlayerPrefs.SetInt("completedmission34task3onlyonce", 1);
                missionLabel[2].text = mission34task3;
            }





            
            // Heading for mission 34.
            missionmissionLabel.text = "Mission 34";



            // 102 * 45 = 4590.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 35: its own flag plus thirty-four predecessors.
            if (PlayerPrefs.GetInt("completedmission35task1") == 0)
            {


                // Empty bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission35task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip visible for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full width for the done task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // One-shot gate for mission 35 task 1.
                if (PlayerPrefs.GetInt("completedmission35task1onlyonce") == 0)
                {

                    // 102 becomes 103; width 4635.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission35task1onlyonce", 1);
                missionLabel[0].text = mission35task1;
            }







            // Mission 35 task 2, row 1.
            if (PlayerPrefs.GetInt("completedmission35task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission35task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission35task2onlyonce") == 0)
                {

                    // Task 2's single count.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission35task2onlyonce", 1);
                missionLabel[1].text = mission35task2;
            }







            // Mission 35 task 3, row 2.
            if (PlayerPrefs.GetInt("completedmission35task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission35task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission35task3onlyonce") == 0)
                {

                    // Three from 102 give 105.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 35 task 3.
                PlayerPrefs.SetInt("completedmission35task3onlyonce", 1);
                missionLabel[2].text = mission35task3;
            }





            
            // Heading for mission 35.
            missionmissionLabel.text = "Mission 35";



            // 105 * 45 = 4725.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }


        else if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 36 requires missions 1 to 35 at 1 and its own flag at 0.
            if (PlayerPrefs.GetInt("completedmission36task1") == 0)
            {


                // Zero-width bar for the open task.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission36task1;

               
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip on for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);


                // Counts mission 36 task 1 at most once.
                if (PlayerPrefs.GetInt("completedmission36task1onlyonce") == 0)
                {

                    // 105 becomes 106, i.e. 4770.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission36task1onlyonce", 1);
                missionLabel[0].text = mission36task1;
            }







            // Row 1, mission 36 task 2.
            if (PlayerPrefs.GetInt("completedmission36task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission36task2;

               
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission36task2onlyonce") == 0)
                {

                    // One count for task 2.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission36task2onlyonce", 1);
                missionLabel[1].text = mission36task2;
            }







            // Row 2, mission 36 task 3.
            if (PlayerPrefs.GetInt("completedmission36task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission36task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission36task3onlyonce") == 0)
                {

                    // From 105, a full mission gives 108.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 36 task 3.
                PlayerPrefs.SetInt("completedmission36task3onlyonce", 1);
                missionLabel[2].text = mission36task3;
            }






            
            // Heading for mission 36.
            missionmissionLabel.text = "Mission 36";



            // 108 * 45 = 4860.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);


        }
        else if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {

            // Mission 37 is the last branch in the chain. Once completedmission37 reads nonzero,
            // no branch matches any more and the panel keeps whatever the previous call drew.
            if (PlayerPrefs.GetInt("completedmission37task1") == 0)
            {


                // Empty bar for the open mission 37 task 1.
                missionIndicator[0].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[0].text = mission37task1;

              
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);

                // Skip shown for the open task.
                missionSkipBtn[0].SetActive(true);


            }
            else
            {

                // Full bar for the finished task.
                missionIndicator[0].transform.localScale = new Vector3(135f, 1f, 1f);

                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);

                missionSkipBtn[0].SetActive(false);

                // One-shot gate for mission 37 task 1.
                if (PlayerPrefs.GetInt("completedmission37task1onlyonce") == 0)
                {

                    // 108 becomes 109; width 4905.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission37task1onlyonce", 1);
                missionLabel[0].text = mission37task1;
            }







            // Row 1 for mission 37 task 2.
            if (PlayerPrefs.GetInt("completedmission37task2") == 0)
            {


                missionIndicator[1].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[1].text = mission37task2;

                
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);

                missionSkipBtn[1].SetActive(true);


            }
            else
            {

                missionIndicator[1].transform.localScale = new Vector3(135f, 1f, 1f);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);

                missionSkipBtn[1].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission37task2onlyonce") == 0)
                {

                    // Task 2 counts once.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                PlayerPrefs.SetInt("completedmission37task2onlyonce", 1);
                missionLabel[1].text = mission37task2;
            }







            // Row 2 for mission 37 task 3.
            if (PlayerPrefs.GetInt("completedmission37task3") == 0)
            {


                missionIndicator[2].transform.localScale = new Vector3(0f, 1f, 1f);
                missionLabel[2].text = mission37task3;

               
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);

                missionSkipBtn[2].SetActive(true);


            }
            else
            {

                missionIndicator[2].transform.localScale = new Vector3(135f, 1f, 1f);


                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);

                missionSkipBtn[2].SetActive(false);



                if (PlayerPrefs.GetInt("completedmission37task3onlyonce") == 0)
                {

                    // Three tasks from 108 end at 111, the highest value these branches reach if
                    // every task is counted exactly once from a start of 0.
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);//increase mission indicator


                }

                // Marker for mission 37 task 3.
                PlayerPrefs.SetInt("completedmission37task3onlyonce", 1);
                missionLabel[2].text = mission37task3;
            }





           
            // Heading for mission 37, the last one this chain can set.
            missionmissionLabel.text = "Mission 37";



            // 111 * 135 = 14985, and 14985 / 3 = 4995, the widest bar this method draws when every
            // task was counted once from 0.
            missionIndicator[3].transform.localScale = new Vector3(int.Parse(((BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()) * (BigInteger.Parse("135"))) / (BigInteger.Parse("3"))).ToString()), 1f, 1f);



        }














    }
   

   }
