/*
 * Removes its GameObject one second after Start, when the first repeat fires.
 */
using UnityEngine;

public class magicwaveClose : MonoBehaviour {

	// Use this for initialization
	void Start () {
        InvokeRepeating("myobject", 1f, 1f);
    }
	

	void myobject () {
        Destroy(gameObject);
    }
}
