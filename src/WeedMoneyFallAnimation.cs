using UnityEngine;

public class WeedMoneyFallAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // Falls at one unit per second and is destroyed below local y -720.
        if (this.gameObject.transform.localPosition.y < -720f)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(-Vector3.up * Time.deltaTime);
	}
}
