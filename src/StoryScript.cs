/*
 * Once some code sets the static goTo flag, fades to the ChooseMap scene.
 */
using UnityEngine;

public class StoryScript : MonoBehaviour {
	public static bool goTo = false;
	
	void LateUpdate () {
		if (goTo) {
			AutoFade.LoadLevel ("ChooseMap", 2, 0.5f, Color.black);
		}
	}
}
