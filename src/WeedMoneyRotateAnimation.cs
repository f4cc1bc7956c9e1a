using UnityEngine;

/// <summary>
/// The angle is set from Time.time alone, so every instance shows the same rotation, turning 10
/// degrees per second clockwise.
/// </summary>
public class WeedMoneyRotateAnimation : MonoBehaviour {
    int some =0;

	// Use this for initialization
	void Start () {
        InvokeRepeating("myobject", 1f, 1f);
    }
	
    void myobject()
    {
        some++;
    }
	// Update is called once per frame
	void Update () {
		this.transform.eulerAngles = new Vector3 (0,0,-(10 * Time.time));
	}
}
