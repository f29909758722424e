/*
 * Each physics step, moves the object along its local x axis by the shared static speed, if
 * positive.
 */
using UnityEngine;

public class MovementLongMap : MonoBehaviour {

	public static float speed = 0.1f;
	void FixedUpdate () {
		if (speed > 0) {
			transform.Translate(speed, 0, 0);
		}
	}
}
