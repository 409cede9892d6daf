/*
 * Tests the game's button scripts one at a time on a bare scene. Each test builds a camera with
 * Scene.Start and adds buttons through Scenes.Button, so they get the click clip and images. It
 * runs one Host.Frame so Awake and Start have run, then aims with Scenes.Point and drives the
 * mouse through Scene's helpers. Assertions read the button's texture, Time.timeScale,
 * Application.loadedLevel and the camera's AudioSource. The scripts' static fields persist from
 * test to test within a run, so tests that depend on them set them first.
 */
using UnityEngine;
using Xunit;

public class ButtonTests {
	[Fact]
	public void PlayRestartsTimeThenLoadsOnALeftPress () {
		Camera cam = Scene.Start();
		// Time starts stopped, and the check after one frame shows that play's Awake or Start puts
		// it back to 1. Host.Frame runs both even while time is stopped.
		Time.timeScale = 0;
		playbtn_script play = Scenes.Button<playbtn_script>("play", cam, 0, 0);
		play.count = 1;
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		RightPressRestoresLeftPressLoads(cam, play, 1);
	}

	// Back finds the object named Main Camera itself, whatever the Inspector gave it.
	[Fact]
	public void BackLoadsOnALeftPress () {
		Camera cam = Scene.Start();
		backbtn_script back = Scenes.Button<backbtn_script>("back", cam, 0, 0);
		back.count = 1;
		back.maincemera = null;
		Host.Frame();
		RightPressRestoresLeftPressLoads(cam, back, 1);
	}

	[Fact]
	public void PlayAgainLoadsOnALeftPress () {
		Camera cam = Scene.Start();
		play_again_script again = Scenes.Button<play_again_script>("play again", cam, 0, 0);
		again.count = 2;
		Host.Frame();
		RightPressRestoresLeftPressLoads(cam, again, 2);
	}

	// A right press on the button only restores image1; a left press plays the click, shows
	// image2 and loads the level at once.
	static void RightPressRestoresLeftPressLoads (Camera cam, Component button, int level) {
		Scenes.Point(button.name);
		Scene.Press(1);
		Assert.Equal("image1", Scene.Image(button));
		Assert.False(cam.audio.isPlaying);
		Scene.Press();
		Scene.Clicked(cam);
		Assert.Equal("image2", Scene.Image(button));
		// The load has already happened, because Host.Frame loads a requested level at the end of
		// the frame that asked for it.
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void RetryLoadsOnALeftPressOnTheButtonOnly () {
		Camera cam = Scene.Start();
		retry_game_play retry = Scenes.Button<retry_game_play>("retry", cam, 0, 0);
		retry.count = 3;
		retry.maincemera = null;
		// A second collider sits 3 to the side. Pressing on it leaves level 0 loaded, which shows
		// the press must land on the retry button itself.
		Scene.Box("beside", 3, 0);
		Host.Frame();
		Scenes.Point("beside");
		Scene.Press();
		Assert.Equal(0, Application.loadedLevel);
		Scenes.Point("retry");
		Scene.Press();
		Scene.Clicked(cam);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void NextLevelShowsThePressAndLoadsOnRelease () {
		Camera cam = Scene.Start();
		nextlevel_script next = Scenes.Button<nextlevel_script>("next", cam, 0, 0);
		next.count = 4;
		Host.Frame();
		Scenes.Point("next");
		Scene.Press();
		Scene.Clicked(cam);
		Assert.Equal("image2", Scene.Image(next));
		// The press alone only swaps the image, and the level loads on release.
		Assert.Equal(0, Application.loadedLevel);
		Scene.Release();
		Assert.Equal("image1", Scene.Image(next));
		Assert.Equal(4, Application.loadedLevel);
	}

	// While paused, fixed steps stop (moveCamara no longer copies the target's height) but Update
	// goes on, so resume still hears its click.
	[Fact]
	public void PauseStopsFixedStepsUntilResume () {
		Camera cam = Scene.Start();
		GameObject target = new GameObject("bike");
		moveCamara.controlcam = true;
		cam.gameObject.AddComponent<moveCamara>().target = target;
		pausebtn_script pause = Scenes.Button<pausebtn_script>("pause_btns", cam, 0, 0);
		GameObject page = new GameObject("pausepage");
		page.transform.parent = cam.transform;
		resume_script resume = Scenes.Button<resume_script>("resume", cam, 3, 0, page.transform);
		pause.pausepage = resume.resume_page = page;
		pause.pause_btn = resume.pause_btn = pause.gameObject;
		Scene.Box("other", -3, 0);
		Host.Frame();
		// After the first frame the pause page is inactive, which Find reports as null.
		Assert.Null(GameObject.Find("pausepage"));
		Scenes.Point("other");
		Scene.Press();
		Assert.Equal(1, Time.timeScale);
		Assert.False(cam.audio.isPlaying);
		Scenes.Point("pause_btns");
		Scene.Press();
		Assert.Equal(0, Time.timeScale);
		Scene.Clicked(cam);
		Assert.NotNull(GameObject.Find("pausepage"));
		Assert.Null(GameObject.Find("pause_btns"));
		// The target rises to y 4 while the time scale is 0. Host.Frame skips FixedUpdate then, so
		// the camera stays at 0 through the release frame and reaches 4 only on the first frame
		// after resume.
		target.transform.position = new Vector3(0, 4, 0);
		Scene.Release();
		Assert.Equal(0, cam.transform.position.y);
		Scenes.Point("resume");
		Scene.Press();
		Assert.Equal(1, Time.timeScale);
		Assert.Null(GameObject.Find("pausepage"));
		Assert.NotNull(GameObject.Find("pause_btns"));
		Host.Frame();
		Assert.Equal(4, cam.transform.position.y);
	}

	[Fact]
	public void SoundTogglesOnReleaseAndANewSceneShowsTheKeptState () {
		audio1.audio_control_btn = false;
		audio1.volume = 1;
		Camera cam = Scene.Start();
		cam.gameObject.AddComponent<audio1>();
		sound button = Scenes.Button<sound>("sound", cam, 0, 0);
		Host.Frame();
		Assert.Equal("soundOn", Scene.Image(button));
		Scenes.Point("sound");
		Scene.Press();
		Scene.Release();
		Assert.Equal("soundOff", Scene.Image(button));
		Host.Frame();
		Assert.Equal(0, AudioListener.volume);
		// Host.Load drops the scene, but audio1's static fields keep their values. The mouse is
		// not moved, and the new button sits at screen point (0, 0) of its camera just as the old
		// one did, so a release alone toggles it back on.
		Host.Load(1);
		button = Scenes.Button<sound>("sound", Scenes.MainCamera(0), 0, 0);
		Host.Frame();
		Assert.Equal("soundOff", Scene.Image(button));
		Scene.Release();
		Assert.Equal("soundOn", Scene.Image(button));
		Assert.Equal(1, audio1.volume);
	}

	// Both buttons carry the script, yet one click is one step of 0.5; the limit is checked before
	// each step.
	[Fact]
	public void CameraButtonsStepOncePerClickWithinTheirLimits () {
		Camera cam = Scene.Start();
		GameObject rig = new GameObject("rig");
		// From 24.3, one press steps to 24.8, and of the next two presses only the first steps, to
		// 25.3. From 1.3, only the first of two presses steps down, to 0.8. So the upper limit
		// lies between 24.8 and 25.3, and the lower between 0.8 and 1.3.
		rig.transform.position = new Vector3(0, 24.3f, 0);
		updowncamara up = Scenes.Button<updowncamara>("upbutton", cam, 0, 0);
		Scenes.Button<updowncamara>("downbutton", cam, 2, 0).maincam = up.maincam = rig;
		moveCamara.controlcam = true;
		Host.Frame();
		Scenes.Point("upbutton");
		Scene.Press();
		Assert.Equal("image2", Scene.Image(up));
		Assert.False(moveCamara.controlcam);
		Assert.Equal(24.8f, rig.transform.position.y, 3);
		Scene.Release();
		Assert.Equal("image1", Scene.Image(up));
		Scene.Press();
		Scene.Press();
		Assert.Equal(25.3f, rig.transform.position.y, 3);
		rig.transform.position = new Vector3(0, 1.3f, 0);
		Scenes.Point("downbutton");
		Scene.Press();
		Scene.Press();
		Assert.Equal(0.8f, rig.transform.position.y, 3);
	}
}
