using UnityEngine;

/// <summary>
/// Removes its object one second after Start.
/// </summary>
public class destroythisobject3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Invoke("myobject1", 1f);
    }
	

	void myobject1 () {
        Destroy(gameObject);
    }
}
