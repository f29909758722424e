/*
 * xUnit tests that drive the scene built by Example one frame at a time and check what each script
 * leaves behind: label texts, flags, positions, tween states and the statics the stubs record.
 * xUnit builds a fresh instance for each test, so the base constructor re-creates and restarts
 * every component. The constructor here still resets Bomb.dead and the frame time, because statics
 * outlive each instance.
 */
using UnityEngine;
using Xunit;

public class ScriptTests : Example {
	public ScriptTests() {
		Bomb.dead = false;
		Time.deltaTime = 1;
	}

	[Fact]
	public void BombTakesItsCode() {
		Assert.Matches("^[0-9]{6}$", bomb.randomLabel.Text);
		Bomb.inputString = Bomb.randomString;
		Bomb.enter = true;
		Frame();
		Assert.Equal(Bomb.randomString, bomb.inputLabel.Text);
		Assert.Equal("TIME TO DEATH: 10", bomb.countDown.Text);
		Assert.False(Bomb.dead);
		Bomb.inputString += "0";
		Frame();
		Assert.True(Bomb.dead);
	}

	[Fact]
	public void BombGoesOff() {
		Bomb.enter = true;
		// Picks a first digit unlike the code's, so the entry is always wrong.
		Bomb.inputString = Bomb.randomString[0] == '0' ? "1" : "0";
		Frame();
		Assert.True(Bomb.dead);
		Assert.Equal("", Bomb.inputString);
		Bomb.dead = Bomb.enter = false;
		// With one-second frames, ten frames bring the shown count to 0 and the next one sets
		// dead.
		for (int i = 0; i < 10; i++)
			Frame();
		Assert.Equal("TIME TO DEATH: 0", bomb.countDown.Text);
		Assert.False(Bomb.dead);
		Frame();
		Assert.True(Bomb.dead);
	}

	[Fact]
	public void MapMoves() {
		Frame();
		// One FixedUpdate with deltaTime 1 moves the map 0.1 along x.
		Assert.Equal(0.1f, map.transform.position.x);
	}

	[Fact]
	public void CameraShakes() {
		// The parent moved by 9 keeps world and local positions apart, so the checks show the
		// shake acts on localPosition.
		camera.transform.parent = map.transform;
		map.transform.Translate(9, 0, 0);
		ShakeCamera.shake = 0.25f;
		// At 0.125 s a frame, three frames are enough for a 0.25 shake to run out and leave x at
		// 0.
		Time.deltaTime = 0.125f;
		Frame();
		float x = camera.transform.localPosition.x;
		Assert.True(x != 0 && x * x < 1);
		Frame();
		Frame();
		Assert.Equal(0f, camera.transform.localPosition.x);
	}

	[Fact]
	public void TriggerDestroys() {
		trigger.SendMessage("OnTriggerEnter", ball);
		Assert.True(ball.gameObject.destroyed);
	}

	[Fact]
	public void InfoPlaysAndStops() {
		info.OnClick(null, null);
		Assert.True(info.df.playing && info.df1.playing && info.df2.playing);
		info.OnClick1(null, null);
		Assert.False(info.df.playing || info.df1.playing || info.df2.playing);
	}

	[Fact]
	public void StoryFades() {
		Frame();
		Assert.Null(AutoFade.level);
		StoryScript.goTo = true;
		Frame();
		Assert.Equal("ChooseMap", AutoFade.level);
	}

	[Fact]
	public void ShopLogsOnStart() {
		// Logged by the Start message in the base constructor, so no frame is needed.
		Assert.Equal("WeaponShop Screen", GoogleAnalytics.screen);
	}
}
