/*
 * An empty Unity component; attaching it to an object adds no behaviour.
 */
using UnityEngine;

public class compressFonts : MonoBehaviour {

	
}
