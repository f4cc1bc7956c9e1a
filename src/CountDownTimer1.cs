/*
 * Counts down the seconds until the next ad and shows them as "Next Ad in MM min : SS sec" on
 * storeVideoLabel. Each tick saves the remaining count to watchadtimerbuffer. On pause the current
 * time is stored; on focus the elapsed seconds are subtracted, so the countdown keeps running
 * while the app is away. When the count drops below zero, Update stops the coroutine, zeroes both
 * ad buffer keys and holds the counter at -1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class CountDownTimer1 : MonoBehaviour
{

    /// <summary>
    /// Default of 20 seconds until GoToMaximize loads the saved count.
    /// </summary>
    public int counterValue = 20;



    System.DateTime currentDate;
    System.DateTime oldDate;

    int value;
    public bool activatetimer = false;
    public UILabel storeVideoLabel;


    GameManager gm;
    // Use this for initialization
    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
	

	void Update () {

        // The counter is held at -1, so this reset branch repeats every frame until something sets
        // the counter again.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");

            PlayerPrefs.SetInt("magicballshowadbuffer",0);
            PlayerPrefs.SetInt("watchadtimerbuffer",0);
            counterValue = -1;

        }
        else
        {
            // TimeSpan.Minutes drops whole hours, so 125 shows "02 min : 05 sec" but 3725 also
            // shows "02 min : 05 sec".
            System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec",
                            t.Minutes,
                            t.Seconds);

            storeVideoLabel.text = answer;
        }
        if(activatetimer){ 

		StopCoroutine("StartCounter");
		StartCoroutine("StartCounter");
		activatetimer = false;
            }

        // The label is hidden only when none of the three ad flags is set.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !gm.magicbufferbool)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else {
            storeVideoLabel.gameObject.SetActive(true);
        }
	}

	private void OnApplicationPause(bool isGamePause){
 
	
		if (isGamePause) {
			GoToMinimize();
		}
	}


  private void OnApplicationFocus(bool isGameFocus){

		if (isGameFocus) {
			GoToMaximize();
		}
	}

	IEnumerator StartCounter() {

        yield return new WaitForSeconds(1.0f);

        counterValue -= 1;

        PlayerPrefs.SetInt("watchadtimerbuffer",counterValue);

        // Schedules the next one-second tick.
        StartCoroutine("StartCounter");
    }

	 public void GoToMinimize(){

		
		PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());



	}

	public void GoToMaximize(){


		
		currentDate = System.DateTime.Now;

		//convert string to DateTime variable
		long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
		oldDate = System.DateTime.FromBinary(temp);


		// E.g. 300 saved and 120 s away leaves 180; a result below zero triggers the reset in
		// Update on the next frame.
		counterValue = PlayerPrefs.GetInt ("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
          PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);

		 PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());



	}



	
}
