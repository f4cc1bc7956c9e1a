/*
 * Moves a sprite right at half a unit per second and destroys it past local x 15. Each frame it
 * shows a random one of eight frames from the Particles/w folder of the last unlocked weed part.
 */
using UnityEngine;

public class WeedsmallAnimation3 : MonoBehaviour {

	public  GameObject[] sprites;
	int temp;
	// Use this for initialization
	void Start () {
		for (int i = 0; i < 19; i++) {
			// Part keys run from 1 to 19 and folders from 0 to 18, e.g. weedpart5 uses w4; the
			// last unlocked match sets temp.
			if (PlayerPrefs.GetInt ("weedpart" + (i + 1)) == 1) {
				for (int j = 0; j < 8; j++) {
					// sprites needs eight or more slots.
					sprites [j] = Resources.Load ("Particles/w" + i + "/0" + (j + 1)) as GameObject;
					temp = i;

				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {

		int j = UnityEngine.Random.Range(0, 8);
		this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" + temp + "/0" + (j+1));
	    if (this.gameObject.transform.localPosition.x > 15f)
	    {
	        Destroy(this.gameObject);
	    }
	    transform.Translate(Vector3.right * Time.deltaTime *.5f);
	}
}
