/*
 * Drives the in-level scripts through Game's text commands and checks what they leave in the
 * scene, the saved prefs, the static time and audio state, and the ad counter. Each test starts in
 * the main menu with a new Game, so a click on a play button first loads a level scene, whose
 * scripts then run in frames of 0.02 s. In the play buttons used here, the count of repeated
 * digits picks the map and the digit plus one picks the level: play2 is map one's level 3, play22
 * is map two's level 3, and a bare play is map one's level 1.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest {
	/// <summary>
	/// The countdown's text, read from the object the scene builder makes for a field named mytime;
	/// Find returns null, and the read throws, when no such object exists.
	/// </summary>
	static string Timer { get { return GameObject.scene.Find (go => go.name == "mytime").GetComponent<Text> ().text; } }
	/// <summary>
	/// Interstitials asked for since the Game constructor reset the counter to zero.
	/// </summary>
	static int Ads { get { return AdsManager.Instance.interstitials; } }

	[Fact]
	public void SetUpShowsTheLevelAndSpawnsTheBusAtSpawn () {
		// Half a second is 25 frames; play22 is map two's level 3, so level3 is the only level
		// object expected shown and levelsnow3 is marked clear.
		Do ("click play22", "run 0.5");
		Assert.Equal ("scene2", Scene);
		Assert.True (Shown ("level3"));
		Assert.False (Shown ("level1") || Shown ("level2"));
		Assert.Equal ("clear", PlayerPrefs.GetString ("levelsnow3"));
		Assert.Equal ("89", Timer);
		// Instantiate names a copy after its original plus (Clone), and Resources.Load names the
		// original by its path, so bus 1 appears as Bus1(Clone).
		GameObject bus = GameObject.scene.Find (go => go.name == "Bus1(Clone)");
		Assert.Equal (Script<BusLoader> ().Spawn.transform.position, bus.transform.position);
		Assert.Equal ("target2", Script<SmoothLookAt> ().target.gameObject.name);
	}

	[Fact]
	public void TimerCountsDownNotWhilePausedAndEndsTheGame () {
		Do ("click play2", "run 0.5");
		Assert.Equal ("79", Timer);
		// The first Escape pauses, so 10 s of frames leave the text at 79; the second Escape
		// resumes.
		Do ("key Escape", "run 10");
		Assert.Equal ("79", Timer);
		// After resuming, 79 s still leave no Gameover and one more second brings it, so the count
		// runs out between 79 and 80 s of running time.
		Do ("key Escape", "run 79");
		Assert.False (Shown ("Gameover"));
		Do ("run 1");
		Assert.True (Shown ("Gameover"));
		Do ("run 2");
		Assert.Equal ("0", Timer);
		// Two interstitials in all: the pause test counts one for an Escape pause, leaving one for
		// the end of the game.
		Assert.Equal (2, Ads);
		Assert.Equal (0f, Time.timeScale);
		Assert.Equal (0f, AudioListener.volume);
	}

	[Fact]
	public void HittingACivilianEndsTheGame () {
		// A hit on an object tagged tree leaves the game running, while one tagged civilian ends
		// it.
		Do ("click play00", "hit tree", "run 1");
		Assert.False (Shown ("Gameover"));
		Do ("hit civilian", "run 1");
		Assert.True (Shown ("Gameover"));
	}

	[Fact]
	public void StayingInTheFinishLineCompletesTheLevel () {
		// stay sends OnTriggerStay, with a collider on a new object tagged finishline1, before
		// every frame; 2 s shows the progress bar but does not complete.
		Do ("click play0000", "stay finishline1 2");
		Assert.True (Shown ("progressbg"));
		// Leaving hides the bar without completing; 4 more seconds of staying then complete, with
		// one ad and both levelcity and lockscene4 at 2.
		Do ("leave finishline1");
		Assert.False (Shown ("progressbg") || Shown ("GameComplete"));
		Do ("stay finishline1 4");
		Assert.True (Shown ("GameComplete"));
		Assert.Equal (1, Ads);
		Assert.Equal (2, PlayerPrefs.GetInt ("levelcity"));
		Assert.Equal (2, PlayerPrefs.GetInt ("lockscene4"));
	}

	[Theory]
	[InlineData ("play", "next2", "scene1", "lock")]
	[InlineData ("play00", "nextsnow2", "scene2", "locksnow")]
	[InlineData ("play000", "nextgreen", "scene3", "lockscene3")]
	[InlineData ("play0000", "nextcity", "scene4", "lockscene4")]
	public void NextStartsTheMapsNextLevel (string play, string next, string scene, string lockKey) {
		// Six seconds in the finish line complete level 1; next then starts level 2 of the same
		// map, with time running again.
		Do ("click " + play, "stay finishline1 6", "click " + next);
		Assert.Equal (scene, Scene);
		Assert.True (Shown ("level2"));
		Assert.False (Shown ("level1") || Shown ("GameComplete"));
		Assert.Equal (2, PlayerPrefs.GetInt (lockKey));
		Assert.Equal (1f, Time.timeScale);
	}

	[Theory]
	[InlineData ("play7", "next2", "level")]
	[InlineData ("play77", "nextsnow2", "levelsnow")]
	[InlineData ("play777", "nextgreen", "levelgreen")]
	[InlineData ("play7777", "nextcity", "levelcity")]
	public void NextAfterTheMapsLastLevelPlaysItAgain (string play, string next, string levelKey) {
		// The play7 buttons are each map's level 8, so next stays at level 8 rather than moving
		// past it.
		Do ("click " + play, "stay finishline1 6", "click " + next);
		Assert.Equal (8, PlayerPrefs.GetInt (levelKey));
		Assert.True (Shown ("level8"));
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestartAndMenuLeaveIt () {
		// The pause button brings timeScale only below 1e-6, not exactly to zero, and asks for one
		// ad; Escape toggles the same panel and asks for another.
		Do ("click play1", "click showPasuepanel");
		Assert.True (Shown ("pausepanel") && AudioListener.pause && pause.isPause);
		Assert.False (Shown ("pauseButton"));
		Assert.True (Time.timeScale < 1e-6f);
		Assert.Equal (1, Ads);
		Do ("click resumeButton");
		Assert.False (Shown ("pausepanel") || AudioListener.pause);
		Assert.Equal (1f, Time.timeScale);
		Do ("key Escape", "run 0.02");
		Assert.True (Shown ("pausepanel") && pause.isPause);
		Assert.Equal (2, Ads);
		Do ("key Escape", "run 0.02");
		Assert.False (Shown ("pausepanel") || pause.isPause);
		// restart reloads scene1, whose level 1 timer shows 119 after 0.5 s; manuButton goes to
		// the main menu with timeScale back at 1.
		Do ("run 1", "click restartButton", "run 0.5");
		Assert.Equal ("scene1", Scene);
		Assert.Equal ("119", Timer);
		Do ("click showPasuepanel", "click manuButton");
		Assert.Equal ("mainmenu", Scene);
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void SoundButtonsMuteAndUnmute () {
		Do ("click play", "click soundOnButtonMethod");
		Assert.Equal (0f, AudioListener.volume);
		Assert.True (Shown ("soundOff") && !Shown ("soundOn"));
		Assert.Equal ("off", PlayerPrefs.GetString ("isVolume"));
		Do ("click soundOffButtonMethod");
		Assert.Equal (1f, AudioListener.volume);
		Assert.True (Shown ("soundOn") && !Shown ("soundOff"));
	}

	[Fact]
	public void HornPlaysOnTheHorn () {
		// The horn plays through the AudioSource that the scene builder adds to the object for a
		// field named other.
		Do ("click play", "click horon");
		Assert.Contains ("audio: other plays", output.ToString ());
	}

	[Fact]
	public void CamerasSwapAndTheDriverHidesOnlyInFreeDrive () {
		// practisemode loads FreeDrive; camera2 and camera1 swap the two camera objects and their
		// buttons, and driverr is hidden there but stays shown when a normal level swaps cameras.
		Do ("click practisemode", "click camera2");
		Assert.True (Shown ("camera12") && Shown ("camera1btn"));
		Assert.False (Shown ("camera11") || Shown ("camera2btn") || Shown ("driverr"));
		Do ("click camera1");
		Assert.True (Shown ("camera11") && Shown ("camera2btn") && Shown ("driverr"));
		Assert.False (Shown ("camera12") || Shown ("camera1btn"));
		Do ("click manuButton", "click play", "click camera2");
		Assert.True (Shown ("camera12") && Shown ("driverr"));
	}

	[Fact]
	public void CameraTurnsSmoothlyTowardItsTargetOrSnaps () {
		Do ("click play");
		SmoothLookAt camera = Script<SmoothLookAt> ();
		// The fully turned rotation, computed as LookAt would, before any frame moves the camera.
		Quaternion toward = Quaternion.LookRotation (camera.target.position - camera.transform.position);
		Do ("run 0.02");
		float first = camera.transform.rotation.y;
		// After one frame the y component lies between the start (identity, 0) and the target, so
		// the turn is gradual; 2 s later it matches to three decimals, and with smooth off one
		// frame sets the exact rotation.
		Assert.True (first > 0f && first < toward.y);
		Do ("run 2");
		Assert.Equal (toward.y, camera.transform.rotation.y, 3);
		camera.transform.rotation = Quaternion.identity;
		camera.smooth = false;
		Do ("run 0.02");
		Assert.Equal (toward, camera.transform.rotation);
	}

	[Fact]
	public void StoreLinkOpensTheStorePage () {
		Do ("click play", "click adv1");
		Assert.Contains ("OpenURL https://play.google.com/store/apps/details?id=com.renrilin.emergency.firefighter.simulator", output.ToString ());
	}

	[Theory]
	[InlineData ("play", "119")]
	[InlineData ("play2", "79")]
	[InlineData ("play22", "89")]
	[InlineData ("play777", "219")]
	[InlineData ("play7777", "39")]
	[InlineData ("practisemode", "")]
	public void EachMapAndLevelGetsItsTimer (string button, string shown) {
		// The timer text for each button after 0.5 s; in free drive it stays empty.
		Do ("click " + button, "run 0.5");
		Assert.Equal (shown, Timer);
	}

	[Theory]
	[InlineData ("play", "lock", 5)]
	[InlineData ("play00", "locksnow", 5)]
	[InlineData ("play0000", "lockscene4", 7)]
	public void CompletingKeepsAHigherLock (string play, string lockKey, int higher) {
		// A lock already above the 2 that level 1 earns is not lowered by completing the level.
		PlayerPrefs.SetInt (lockKey, higher);
		Do ("click " + play, "stay finishline1 6");
		Assert.True (Shown ("GameComplete"));
		Assert.Equal (higher, PlayerPrefs.GetInt (lockKey));
	}

	[Theory]
	[InlineData (3, "Bus3(Clone)")]
	[InlineData (5, "Bus5(Clone)")]
	[InlineData (9, "Bus1(Clone)")]
	public void BusLoaderSpawnsTheInventorysBus (int busNumber, string bus) {
		// Buses 3 and 5 spawn their own model, while 9 falls back to Bus1.
		Inventory.busNumber = busNumber;
		Do ("click play");
		Assert.True (Shown (bus));
	}

	[Theory]
	[InlineData ("play33", "target3")]
	[InlineData ("play7777", "target7")]
	[InlineData ("play00", "target")]
	[InlineData ("play333", "target")]
	public void CameraTargetFollowsTheSnowAndCityLevel (string play, string target) {
		// Snow level 4 (play33) and city level 8 (play7777) get their own targets, while snow
		// level 1 and green level 4 keep the default.
		Do ("click " + play);
		Assert.Equal (target, Script<SmoothLookAt> ().target.gameObject.name);
	}
}
