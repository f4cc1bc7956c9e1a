/*
 * Waits a given delay, then shows the reward graphic for the first mission whose three task flags
 * in PlayerPrefs are all 1 but whose own completed flag is still 0, and a second later reveals the
 * claim button. Missions are checked in order from 1 to 37, and the first match wins. The
 * coroutine only reads saved state and never writes PlayerPrefs, so unless other code sets
 * completedmissionN, the same reward is picked again on the next run. It shares the
 * missionsRewards array and the missionClaimBtn object with the rest of the partial GameManager
 * class.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// This is a coroutine, so it runs only when passed to StartCoroutine; calling it directly just
    /// builds an iterator and does nothing. The wait argument is in seconds of scaled time under
    /// WaitForSeconds, so with Time.timeScale at 0 it stays at the first yield until time runs
    /// again.
    /// </summary>
    private IEnumerator missionPopupWaitTillOpenClose(float wait)
    {
        // PlayerPrefs is read after this delay, not when the coroutine starts, so flags saved
        // during the wait are seen by the scan below.
        yield return new WaitForSeconds(wait);
        // PlayerPrefs.GetInt returns 0 for a key that was never saved. A mission with any task key
        // missing never matches, while a missing completedmissionN key counts as not yet claimed.
        // Example: mission 1 tasks all 1 and completedmission1 absent makes this branch win and
        // skip every later check, even if mission 5 also qualifies.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Every reward object is hidden before the chosen one is shown, so after a match only
            // the chosen element stays active, whatever an earlier run left on.
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                // The loop bound is missionsRewards.Length, not 37, so any extra elements beyond
                // the missions are hidden too.
                missionsRewards[i].SetActive(false);
            }
            // The index is the mission number minus one, so mission 1 maps to element 0.
            missionsRewards[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            // Mission 2 uses element 1. This branch is reached only when mission 1 does not
            // qualify, either because one of its task flags is not 1 or because completedmission1
            // is nonzero.
            missionsRewards[1].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[2].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            // Mission 4 uses element 3. Because the checks form an else-if chain, each run
            // switches on at most one reward, even when several missions have all tasks done and
            // are unclaimed.
            missionsRewards[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[4].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[5].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            // Mission 8 uses element 7, which requires missionsRewards to hold at least eight
            // entries for this line to index within bounds.
            missionsRewards[7].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[8].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            // Task flags must equal exactly 1, so a stored 2 or any other nonzero value does not
            // count as done. The completed flag must equal exactly 0, so any nonzero value marks
            // the mission as claimed.
            missionsRewards[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            // Mission 14 uses element 13. The && chain short-circuits, so a mission whose task1
            // flag is not 1 costs only one PlayerPrefs read before control moves to the next
            // branch.
            missionsRewards[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            for (int i = 0; i < missionsRewards.Length; i++)
            {
                missionsRewards[i].SetActive(false);
            }
            missionsRewards[16].SetActive(true);
        } else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0) {
			// The hide loop is identical in every branch, so adding a mission means repeating it
			// along with the four flag checks and the next index.
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[17].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[18].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			// Mission 20 uses element 19. The rule of mission number minus one holds for every
			// branch through mission 37.
			missionsRewards[19].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[20].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[21].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[22].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[23].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			// Worked case: if missions 1 to 24 each fail, for example because their completed
			// flags are nonzero, and mission 25 has tasks 1 to 3 at 1 with completedmission25 at
			// 0, control falls through 24 branches to here and shows element 24.
			missionsRewards[24].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[25].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[26].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[27].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[28].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[29].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[30].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[31].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			// Mission 33 uses element 32. Later missions are still tested only after every earlier
			// one has failed.
			missionsRewards[32].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[33].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[34].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			missionsRewards[35].SetActive(true);
		} else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0) {
			for (int i = 0; i < missionsRewards.Length; i++) {
				missionsRewards[i].SetActive(false);
			}
			// The last branch covers mission 37, element 36, so missionsRewards must hold at least
			// 37 objects for every branch to be reachable without going out of range. If no
			// mission qualifies, no loop runs, and the reward objects keep whatever active state
			// they already had.
			missionsRewards[36].SetActive(true);
		}

		// This second pause is also in scaled time and separates the reward appearing from the
		// claim button appearing.
		yield return new WaitForSeconds(1f);
        // This line runs whether or not any mission matched, so the claim button appears even when
        // no reward was selected and the rewards keep their earlier state.
        missionClaimBtn.SetActive(true);
    }
}
