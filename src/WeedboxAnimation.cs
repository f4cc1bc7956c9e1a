using UnityEngine;

/// <summary>
/// Drifts right at 0.3 units per second and is destroyed once its local x passes 500.
/// </summary>
public class WeedboxAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (this.gameObject.transform.localPosition.x > 500f)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime * .3f);
    }
}
