/*
 * Drifts a sprite rightward at half a unit per second and destroys it once its local x passes 15.
 * Each frame it swaps to a random one of eight frames from the Particles/w folder chosen in Start.
 */
using UnityEngine;


public class WeedFallAnimation : MonoBehaviour {

	public  GameObject[] sprites;
	int temp;
	// Use this for initialization
	void Start () {

		// Scans weedpart1 to weedpart19, and the last unlocked part wins; keys are 1-based and
		// folders 0-based, so weedpart3 maps to w2, and with none unlocked temp stays 0.
		for (int i = 0; i < 19; i++) {
			if (PlayerPrefs.GetInt ("weedpart" + (i + 1)) == 1) {
				for (int j = 0; j < 8; j++) {
					// sprites must have at least eight slots.
					sprites [j] = Resources.Load ("Particles/w" + i + "/0" + (j + 1)) as GameObject;
					temp = i;

				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {

        int j = UnityEngine.Random.Range(0, 8);
        // Loads a fresh frame from Resources on every frame.
        this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" + temp + "/0" + (j+1));
        if (this.gameObject.transform.localPosition.x > 15f)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime *.5f);
	}
}
