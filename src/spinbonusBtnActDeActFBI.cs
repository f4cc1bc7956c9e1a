/*
 * Every time the object is enabled, it shows the deactive object, counts the label down each
 * second, and after two seconds swaps to the active object. At that point it cancels the countdown
 * and sets the label back to "2".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Numerics;
public class spinbonusBtnActDeActFBI : MonoBehaviour {
    public GameObject active;
    public GameObject deactive;
    public UILabel timerlabel;
    int showtimer;
    void OnEnable()
    {
        deactive.SetActive (true);
        active.SetActive (false);
        StartCoroutine(moonActivate(2f));
        InvokeRepeating ("show", 1, 1);
        // The first show call comes a second later, so the label moves from 2 to "1" at one
        // second.
        showtimer = 2;
    }
    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive (false);
        active.SetActive (true);
        CancelInvoke ("show");
        timerlabel.text = "2";

    }
    void show(){
        showtimer--;
        timerlabel.text=showtimer.ToString();
    }
}
