// The start: a scene of the seven scripts.
using System;
using UnityEngine;

/// <summary>
/// Builds the scene and drives it by hand with the stub SendMessage, as Unity would call these
/// scripts.
/// </summary>
public class Example {
	public Bomb bomb = Add<Bomb>();
	public MovementLongMap map = Add<MovementLongMap>();
	public ShakeCamera camera = Add<ShakeCamera>();
	public BiaTrigger trigger = Add<BiaTrigger>();
	public Collider ball = Add<Collider>();
	public ShowInfo info = Add<ShowInfo>();
	public StoryScript story = Add<StoryScript>();

	/// <summary>
	/// Each component gets its own new GameObject, so none share a gameObject or a Transform.
	/// </summary>
	static T Add<T>() where T : Component, new() { return new GameObject().AddComponent<T>(); }

	/// <summary>
	/// Labels and tweens are set before the OnEnable and Start messages, so these start-up calls
	/// see them in place.
	/// </summary>
	public Example() {
		bomb.randomLabel = new dfLabel();
		bomb.inputLabel = new dfLabel();
		bomb.countDown = new dfLabel();
		info.df = new dfTweenVector3();
		info.df1 = new dfTweenVector3();
		info.df2 = new dfTweenVector3();
		bomb.SendMessage("OnEnable");
		camera.SendMessage("Start");
		Add<WeaponShopSendAnalytics>().SendMessage("Start");
	}

	/// <summary>
	/// Only bomb, camera, map and story are ticked, in this fixed order; trigger and info act only
	/// when called.
	/// </summary>
	public void Frame() {
		bomb.SendMessage("Update");
		camera.SendMessage("Update");
		map.SendMessage("FixedUpdate");
		story.SendMessage("LateUpdate");
	}

	static void Main() {
		new Example().Play();
	}

	void Play() {
		Console.WriteLine(bomb.randomLabel.Text + ", " + bomb.countDown.Text);
		string line = Console.ReadLine();
		Time.deltaTime = 0.25f;
		// Appending "" turns a null line at end of input into an empty string, so the loop runs
		// zero times instead of throwing.
		foreach (char digit in line + "") {
			Bomb.inputString += digit;
			Frame();
		}
		Bomb.enter = line != null;
		ShakeCamera.shake = 0.5f;
		Frame();
		float shaken = camera.transform.position.x;
		StoryScript.goTo = true;
		// 48 frames of 0.25 s advance simulated time by 12 seconds.
		for (int i = 0; i < 48; i++)
			Frame();
		trigger.SendMessage("OnTriggerEnter", ball);
		info.OnClick(null, null);
		// Saved before OnClick1 so the printout shows the tween state both before and after it.
		bool played = info.df.playing;
		info.OnClick1(null, null);
		Console.WriteLine("Bomb: " + bomb.inputLabel.Text + ", " + bomb.countDown.Text + ", dead: " + Bomb.dead + "\nMap x: " + map.transform.position.x
			+ "\nShake x: " + shaken + ", " + camera.transform.position.x + "\nDestroyed: " + ball.gameObject.destroyed
			+ "\nTweens play: " + played + ", " + info.df.playing + "\nFades to: " + AutoFade.level + "\nLogged: " + GoogleAnalytics.screen);
	}
}
