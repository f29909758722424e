/*
 * Runs a timed code challenge: OnEnable picks a random six-digit code and restarts a ten-second
 * countdown, and Update checks typed input against that code and ticks the countdown. The static
 * fields expose the input and the flags outside this component.
 */
using UnityEngine;

public class Bomb : MonoBehaviour {
	public dfLabel randomLabel;
	public dfLabel inputLabel;
	public dfLabel countDown;
	public static bool enter = false;
	public static bool dead = false;
	public static string inputString = string.Empty;
	public static string randomString = string.Empty;
	float timer = 0.0f;
	float timeCountdown;
	void OnEnable()
	{
		inputString = string.Empty;
		timeCountdown = 10f;
		randomString = string.Empty;
		for (int i = 0; i < 6; i++)
			randomString += Random.Range (0, 10);
		randomLabel.Text = randomString;
		countDown.Text = "TIME TO DEATH: " + timeCountdown;
	}
	// Update is called once per frame
	void Update () {
		if (!dead)
			timer += Time.deltaTime;
		inputLabel.Text = inputString;
		// Typing a digit that breaks the prefix, such as "13" against "124578", clears input and
		// sets dead.
		if (!randomString.StartsWith (inputString, System.StringComparison.Ordinal))
		{
			inputString = string.Empty;
			dead = true;
		}
		if (timer >= 1.0f && !enter)
		{
			timeCountdown --;
			// From 10, the eleventh tick reaches -1, clamps to zero and sets dead.
			if (timeCountdown < 0)
			{
				timeCountdown = 0.0f;
				dead = true;
			}
			countDown.Text = "TIME TO DEATH: " + timeCountdown;
			timer = 0.0f;
		}	
	}
}
