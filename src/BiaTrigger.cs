/*
 * Destroys the game object of any collider that enters this object's trigger.
 */
using UnityEngine;

public class BiaTrigger : MonoBehaviour {
	void OnTriggerEnter(Collider other)
	{
		Destroy (other.gameObject);
	}
}
