/*
 * An empty Unity component with no fields, methods or behaviour of its own.
 */
using UnityEngine;

public class endGame : MonoBehaviour {

}
