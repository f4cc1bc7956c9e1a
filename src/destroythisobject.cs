/*
 * Destroys its own GameObject one second after Start, on the first invoke.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour {

	// Use this for initialization
	void Start () {
        InvokeRepeating("myobject1", 1f, 1);
    }
	

	void myobject1 () {
        Destroy(gameObject);
    }
}
