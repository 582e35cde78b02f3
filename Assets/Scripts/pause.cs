/*
 * Runs the in-level interface of a Unity scene. On start it reads a saved level number for the
 * world that matches the loaded build index, shows that level's object, and writes a "clear" mark
 * for it to PlayerPrefs. Pausing is triggered by Escape or a button: it nearly stops scaled time,
 * pauses all audio, swaps the pause panel and button, and requests an interstitial ad. Resume,
 * restart and menu undo that state before moving on. The next* methods read the "clear" mark that
 * Start wrote, advance that world's saved level and raise its unlock counter. The static isPause
 * flag is shared between Update and the button handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using admob;

/// <summary>
/// The same eight level fields serve all four world scenes, so level1..level8 always mean the n-th
/// level of whichever world is loaded.
/// </summary>
public class pause : MonoBehaviour {


	/// <summary>
	/// Scene objects assigned in the Inspector; loading is shown before a scene load, and other is
	/// expected to carry the AudioSource that horon plays.
	/// </summary>
	public GameObject level1,level2,level3,level4,level5,level6,level7,level8,soundOn,soundOff,pausepanel,pauseButton,other,gamescene,loading;
	/// <summary>
	/// Static, so one value is shared by every instance and survives scene loads; Start resets it
	/// for that reason.
	/// </summary>
	public static bool isPause=false;


	void Awake(){
	}

	// Use this for initialization
	void Start () {
		// Clears a pause left over from a previous scene, because the static flag would otherwise
		// start the new scene as paused and the next Escape would resume instead of pause.
		isPause=false;
		pauseButton.SetActive (true);

		// Build index 2 uses the "level" key. A missing key reads as 1, so a first run shows
		// level1 and marks "level1" clear.
		if (Application.loadedLevel == 2) {
			// Each branch activates the object for the saved number and hides only the
			// lower-numbered ones; higher-numbered objects keep the state the scene gave them. A
			// value outside 1..8 matches no branch, so nothing is activated and no mark is
			// written.
			if (PlayerPrefs.GetInt ("level",1) == 1) {
				level1.SetActive (true);
				// The mark is written as soon as the level starts, not on completion. next2 only
				// tests this mark, so starting a level is enough to let "next" advance past it.
				PlayerPrefs.SetString ("level1", "clear");
			}
			if (PlayerPrefs.GetInt ("level",1) == 2) {
				level1.SetActive (false);
				level2.SetActive (true);
				PlayerPrefs.SetString ("level2", "clear");
			}
			// For example, a saved "level" of 3 hides level1 and level2, shows level3 and stores
			// "level3" = "clear".
			if (PlayerPrefs.GetInt ("level",1) == 3) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (true);
				PlayerPrefs.SetString ("level3", "clear");
			}if (PlayerPrefs.GetInt ("level",1) == 4) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (true);
				PlayerPrefs.SetString ("level4", "clear");
			}
			if (PlayerPrefs.GetInt ("level",1) == 5) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (true);
				PlayerPrefs.SetString ("level5", "clear");
			}
			if (PlayerPrefs.GetInt ("level",1) == 6) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (true);
				PlayerPrefs.SetString ("level6", "clear");
			}
			if (PlayerPrefs.GetInt ("level",1) == 7) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (true);
				PlayerPrefs.SetString ("level7", "clear");
			}
			if (PlayerPrefs.GetInt ("level",1) == 8) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (false);
				level8.SetActive (true);
				PlayerPrefs.SetString ("level8", "clear");
			}

		}
		// Build index 3 follows the same pattern with the "levelsnow" key and "levelsnow<n>"
		// marks, which nextsnow2 reads.
		if (Application.loadedLevel==3) {
			if (PlayerPrefs.GetInt ("levelsnow",1) == 1) {
				level1.SetActive (true);
				PlayerPrefs.SetString ("levelsnow1", "clear");
			}
			if (PlayerPrefs.GetInt ("levelsnow",1) == 2) {
				level1.SetActive (false);
				level2.SetActive (true);
				PlayerPrefs.SetString ("levelsnow2", "clear");
			}
			if (PlayerPrefs.GetInt ("levelsnow",1) == 3) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (true);
				PlayerPrefs.SetString ("levelsnow3", "clear");
			}if (PlayerPrefs.GetInt ("levelsnow",1) == 4) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (true);
				PlayerPrefs.SetString ("levelsnow4", "clear");
			}
			if (PlayerPrefs.GetInt ("levelsnow",1) == 5) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (true);
				PlayerPrefs.SetString ("levelsnow5", "clear");
			}
			if (PlayerPrefs.GetInt ("levelsnow",1) == 6) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (true);
				PlayerPrefs.SetString ("levelsnow6", "clear");
			}
			if (PlayerPrefs.GetInt ("levelsnow",1) == 7) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (true);
				PlayerPrefs.SetString ("levelsnow7", "clear");
			}
			if (PlayerPrefs.GetInt ("levelsnow",1) == 8) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (false);
				level8.SetActive (true);
				PlayerPrefs.SetString ("levelsnow8", "clear");
			}


		}
		// Build index 4 uses "levelgreen" and "levelgreen<n>", which nextgreen reads.
		if (Application.loadedLevel==4) {
			if (PlayerPrefs.GetInt ("levelgreen",1) == 1) {
				level1.SetActive (true);
				PlayerPrefs.SetString ("levelgreen1", "clear");
			}
			if (PlayerPrefs.GetInt ("levelgreen",1) == 2) {
				level1.SetActive (false);
				level2.SetActive (true);
				PlayerPrefs.SetString ("levelgreen2", "clear");
			}
			if (PlayerPrefs.GetInt ("levelgreen",1) == 3) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (true);
				PlayerPrefs.SetString ("levelgreen3", "clear");
			}if (PlayerPrefs.GetInt ("levelgreen",1) == 4) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (true);
				PlayerPrefs.SetString ("levelgreen4", "clear");
			}
			if (PlayerPrefs.GetInt ("levelgreen",1) == 5) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (true);
				PlayerPrefs.SetString ("levelgreen5", "clear");
			}
			if (PlayerPrefs.GetInt ("levelgreen",1) == 6) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (true);
				PlayerPrefs.SetString ("levelgreen6", "clear");
			}
			if (PlayerPrefs.GetInt ("levelgreen",1) == 7) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (true);
				PlayerPrefs.SetString ("levelgreen7", "clear");
			}
			if (PlayerPrefs.GetInt ("levelgreen",1) == 8) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (false);
				level8.SetActive (true);
				PlayerPrefs.SetString ("levelgreen8", "clear");
			}
		}
		// Build index 5 uses "levelcity" and "levelcity<n>", which nextcity reads.
		if (Application.loadedLevel==5) {
			if (PlayerPrefs.GetInt ("levelcity",1) == 1) {
				level1.SetActive (true);
				PlayerPrefs.SetString ("levelcity1", "clear");
			}
			if (PlayerPrefs.GetInt ("levelcity",1) == 2) {
				level1.SetActive (false);
				level2.SetActive (true);
				PlayerPrefs.SetString ("levelcity2", "clear");
			}
			if (PlayerPrefs.GetInt ("levelcity",1) == 3) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (true);
				PlayerPrefs.SetString ("levelcity3", "clear");
			}if (PlayerPrefs.GetInt ("levelcity",1) == 4) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (true);
				PlayerPrefs.SetString ("levelcity4", "clear");
			}
			if (PlayerPrefs.GetInt ("levelcity",1) == 5) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (true);
				PlayerPrefs.SetString ("levelcity5", "clear");
			}
			if (PlayerPrefs.GetInt ("levelcity",1) == 6) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (true);
				PlayerPrefs.SetString ("levelcity6", "clear");
			}
			if (PlayerPrefs.GetInt ("levelcity",1) == 7) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (true);
				PlayerPrefs.SetString ("levelcity7", "clear");
			}
			if (PlayerPrefs.GetInt ("levelcity",1) == 8) {
				level1.SetActive (false);
				level2.SetActive (false);
				level3.SetActive (false);
				level4.SetActive (false);
				level5.SetActive (false);
				level6.SetActive (false);
				level7.SetActive (false);
				level8.SetActive (true);
				PlayerPrefs.SetString ("levelcity8", "clear");
			}
		}
	}
	/// <summary>
	/// Handler for the visible "sound on" button, so a click mutes. It saves "off" under
	/// "isVolume", sets the global listener volume to 0 and swaps which of the two buttons is
	/// shown.
	/// </summary>
	public void soundOnButtonMethod(){
		PlayerPrefs.SetString ("isVolume", "off");
		AudioListener.volume=0;
		soundOn.SetActive(false);
		soundOff.SetActive(true);
	}
	/// <summary>
	/// Reverse of soundOnButtonMethod: it saves "on", restores full volume and shows the "on"
	/// button again.
	/// </summary>
	public void soundOffButtonMethod(){
		PlayerPrefs.SetString ("isVolume", "on");
		AudioListener.volume=1;
		soundOn.SetActive(true);
		soundOff.SetActive(false);
	}

	// Update is called once per frame
	void Update () {
		// Escape flips the shared flag. Because the flag does not change between the two checks
		// below, exactly one of them runs on each press.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			isPause = !isPause;
			if (isPause) {
				// Scaled time is set to a tiny positive value rather than 0, which stops motion in
				// practice; resuming sets it back to 1.
				Time.timeScale = 0.000000000001f;
				print ("pausepaneladescape");
				AudioListener.pause=true;
				pausepanel.SetActive (true);
				pauseButton.SetActive (false);
				print ("ad");
				// The ad request comes after the panel is shown, so the game is already frozen and
				// muted while the ad appears.
				AdsManager.Instance.ShowInterstitial ();
			}
			// Undoes every step of the pause branch except the ad, restoring the normal time scale
			// and audio.
			if (!isPause) {
				AudioListener.pause=false;
				Time.timeScale = 1;
				pausepanel.SetActive (false);
				pauseButton.SetActive (true);
			}
		}
	}
	/// <summary>
	/// Plays the AudioSource found on the other object each time it is called, for example from a
	/// UI button.
	/// </summary>
	public void horon()
	{
		other.GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Button version of the Escape pause. It sets isPause to true so that the next Escape press
	/// resumes instead of pausing again.
	/// </summary>
	public void showPasuepanel()
	{
		Time.timeScale = 0.0000000001f;
		AdsManager.Instance.ShowInterstitial ();
		print ("pausepanelad");
		AudioListener.pause = true;
		pauseButton.SetActive (false);
		pausepanel.SetActive (true);
		isPause = true;
	}
	/// <summary>
	/// Time.timeScale and AudioListener.pause are global and persist across scene loads, so both
	/// are reset before the current scene is reloaded by its build index.
	/// </summary>
	public void restartButton(){
		Time.timeScale = 1;

		loading.SetActive (true);
		AudioListener.pause = false;
		Application.LoadLevel(Application.loadedLevel);
	}
	public void resumeButton(){
		Time.timeScale = 1;
		AudioListener.pause = false;
		pausepanel.SetActive (false);
		pauseButton.SetActive (true);
		isPause = false;
	}
	/// <summary>
	/// Restores time and audio for the same reason as restartButton before loading the scene named
	/// "mainmenu".
	/// </summary>
	public void manuButton(){
		Time.timeScale = 1;
		AudioListener.pause = false;
		Application.LoadLevel ("mainmenu");
	}
	/// <summary>
	/// Progression step for the "level" world. It loads "scene1", then updates the saved keys
	/// inside the same call. If the "level" key is missing it reads as 0 here, unlike the default
	/// of 1 in Start, so no branch matches and nothing is written.
	/// </summary>
	public void next2(){
		print ("next");
		loading.SetActive (true);
		Application.LoadLevel ("scene1");
		// For a saved level n from 2 to 7 whose "level<n>" mark is "clear", n becomes n+1 and
		// "lock" becomes the larger of its current value and n+1.
		if (PlayerPrefs.GetInt ("level") == 2 && PlayerPrefs.GetString ("level2") == "clear") {
			PlayerPrefs.SetInt ("level", 3);
			// Worked example: with level 3 cleared and lock 5, the level becomes 4 and lock stays
			// 5 because 5 > 4; with lock 2, lock becomes 4.
			if (PlayerPrefs.GetInt ("lock") > 3) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 3);
			}
		} else if (PlayerPrefs.GetInt ("level") == 3 && PlayerPrefs.GetString ("level3") == "clear") {
			PlayerPrefs.SetInt ("level", 4);
			if (PlayerPrefs.GetInt ("lock") > 4) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 4);
			}
		} else if (PlayerPrefs.GetInt ("level") == 4 && PlayerPrefs.GetString ("level4") == "clear") {
			PlayerPrefs.SetInt ("level", 5);
			if (PlayerPrefs.GetInt ("lock") > 5) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 5);
			}
		} else if (PlayerPrefs.GetInt ("level") == 5 && PlayerPrefs.GetString ("level5") == "clear") {
			PlayerPrefs.SetInt ("level", 6);
			if (PlayerPrefs.GetInt ("lock") > 6) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 6);
			}
		} else if (PlayerPrefs.GetInt ("level") == 6 && PlayerPrefs.GetString ("level6") == "clear") {
			PlayerPrefs.SetInt ("level", 7);
			if (PlayerPrefs.GetInt ("lock") > 7) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 7);
			}
		} else if (PlayerPrefs.GetInt ("level") == 7 && PlayerPrefs.GetString ("level7") == "clear") {
			PlayerPrefs.SetInt ("level", 8);
			if (PlayerPrefs.GetInt ("lock") > 8) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 8);
			}
		} else if (PlayerPrefs.GetInt ("level") == 8 && PlayerPrefs.GetString ("level8") == "clear") {
			// At level 8 the level number stays 8 and lock is raised to at least 9, one past the
			// last level.
			if (PlayerPrefs.GetInt ("lock") > 9) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 9);
			}
		} else if (PlayerPrefs.GetInt ("level") == 1) {
			PlayerPrefs.SetInt ("level", 2);
			if (PlayerPrefs.GetInt ("lock") > 1) {
				PlayerPrefs.SetInt ("lock", PlayerPrefs.GetInt ("lock"));
			} else {
				PlayerPrefs.SetInt ("lock", 2);
			}

		}
	}
	/// <summary>
	/// Same progression as next2 for the snow world, loading "scene2" and using the "levelsnow" and
	/// "locksnow" keys.
	/// </summary>
	public void nextsnow2(){
		loading.SetActive (true);
		Application.LoadLevel ("scene2");
		if (PlayerPrefs.GetInt ("levelsnow") == 2 && PlayerPrefs.GetString ("levelsnow2") == "clear") {
			PlayerPrefs.SetInt ("levelsnow", 3);
			if (PlayerPrefs.GetInt ("locksnow") > 3) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 3);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 3 && PlayerPrefs.GetString ("levelsnow3") == "clear") {
			PlayerPrefs.SetInt ("levelsnow", 4);
			if (PlayerPrefs.GetInt ("locksnow") > 4) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 4);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 4 && PlayerPrefs.GetString ("levelsnow4") == "clear") {
			PlayerPrefs.SetInt ("levelsnow", 5);
			if (PlayerPrefs.GetInt ("locksnow") > 5) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 5);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 5 && PlayerPrefs.GetString ("levelsnow5") == "clear") {
			PlayerPrefs.SetInt ("levelsnow", 6);
			if (PlayerPrefs.GetInt ("locksnow") > 6) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 6);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 6 && PlayerPrefs.GetString ("levelsnow6") == "clear") {
			PlayerPrefs.SetInt ("levelsnow", 7);
			if (PlayerPrefs.GetInt ("locksnow") > 7) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 7);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 7 && PlayerPrefs.GetString ("levelsnow7") == "clear") {
			PlayerPrefs.SetInt ("levelsnow", 8);
			if (PlayerPrefs.GetInt ("locksnow") > 8) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 8);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 8 && PlayerPrefs.GetString ("levelsnow8") == "clear") {
			// Writes back the same level 8, so only locksnow can change, raised to at least 9.
			PlayerPrefs.SetInt ("levelsnow", 8);
			if (PlayerPrefs.GetInt ("locksnow") > 9) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 9);
			}
		} else if (PlayerPrefs.GetInt ("levelsnow") == 1) {
			PlayerPrefs.SetInt ("levelsnow", 2);
			if (PlayerPrefs.GetInt ("locksnow") > 1) {
				PlayerPrefs.SetInt ("locksnow", PlayerPrefs.GetInt ("locksnow"));
			} else {
				PlayerPrefs.SetInt ("locksnow", 2);
			}

		}
	}
	/// <summary>
	/// Same progression for the green world, loading "scene3" and using "levelgreen" and
	/// "lockscene3". This chain has no level-8 branch, so at level 8 only the scene load happens.
	/// </summary>
	public void nextgreen(){
		loading.SetActive (true);
		Application.LoadLevel ("scene3");
		if (PlayerPrefs.GetInt ("levelgreen") == 2 && PlayerPrefs.GetString ("levelgreen2") == "clear") {
			PlayerPrefs.SetInt ("levelgreen", 3);
			if (PlayerPrefs.GetInt ("lockscene3") > 3) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 3);
			}
		} else if (PlayerPrefs.GetInt ("levelgreen") == 3 && PlayerPrefs.GetString ("levelgreen3") == "clear") {
			PlayerPrefs.SetInt ("levelgreen", 4);
			if (PlayerPrefs.GetInt ("lockscene3") > 4) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 4);
			}
		} else if (PlayerPrefs.GetInt ("levelgreen") == 4 && PlayerPrefs.GetString ("levelgreen4") == "clear") {
			PlayerPrefs.SetInt ("levelgreen", 5);
			if (PlayerPrefs.GetInt ("lockscene3") > 5) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 5);
			}
		} else if (PlayerPrefs.GetInt ("levelgreen") == 5 && PlayerPrefs.GetString ("levelgreen5") == "clear") {
			PlayerPrefs.SetInt ("levelgreen", 6);
			if (PlayerPrefs.GetInt ("lockscene3") > 6) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 6);
			}
		} else if (PlayerPrefs.GetInt ("levelgreen") == 6 && PlayerPrefs.GetString ("levelgreen6") == "clear") {
			PlayerPrefs.SetInt ("levelgreen", 7);
			if (PlayerPrefs.GetInt ("lockscene3") > 7) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 7);
			}
		} else if (PlayerPrefs.GetInt ("levelgreen") == 7 && PlayerPrefs.GetString ("levelgreen7") == "clear") {
			PlayerPrefs.SetInt ("levelgreen", 8);
			if (PlayerPrefs.GetInt ("lockscene3") > 8) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 8);
			}
		} else if (PlayerPrefs.GetInt ("levelgreen") == 1) {
			PlayerPrefs.SetInt ("levelgreen", 2);
			if (PlayerPrefs.GetInt ("lockscene3") > 1) {
				PlayerPrefs.SetInt ("lockscene3", PlayerPrefs.GetInt ("lockscene3"));
			} else {
				PlayerPrefs.SetInt ("lockscene3", 2);
			}

		}
	}
	/// <summary>
	/// Same progression for the city world, loading "scene4" and using "levelcity" and
	/// "lockscene4". Like nextgreen, it has no level-8 branch.
	/// </summary>
	public void nextcity(){
		loading.SetActive (true);
		Application.LoadLevel ("scene4");
		if (PlayerPrefs.GetInt ("levelcity") == 2 && PlayerPrefs.GetString ("levelcity2") == "clear") {
			PlayerPrefs.SetInt ("levelcity", 3);
			if (PlayerPrefs.GetInt ("lockscene4") > 3) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 3);
			}
		} else if (PlayerPrefs.GetInt ("levelcity") == 3 && PlayerPrefs.GetString ("levelcity3") == "clear") {
			PlayerPrefs.SetInt ("levelcity", 4);
			if (PlayerPrefs.GetInt ("lockscene4") > 4) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 4);
			}
		} else if (PlayerPrefs.GetInt ("levelcity") == 4 && PlayerPrefs.GetString ("levelcity4") == "clear") {
			PlayerPrefs.SetInt ("levelcity", 5);
			if (PlayerPrefs.GetInt ("lockscene4") > 5) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 5);
			}
		} else if (PlayerPrefs.GetInt ("levelcity") == 5 && PlayerPrefs.GetString ("levelcity5") == "clear") {
			PlayerPrefs.SetInt ("levelcity", 6);
			if (PlayerPrefs.GetInt ("lockscene4") > 6) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 6);
			}
		} else if (PlayerPrefs.GetInt ("levelcity") == 6 && PlayerPrefs.GetString ("levelcity6") == "clear") {
			PlayerPrefs.SetInt ("levelcity", 7);
			if (PlayerPrefs.GetInt ("lockscene4") > 7) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 7);
			}
		} else if (PlayerPrefs.GetInt ("levelcity") == 7 && PlayerPrefs.GetString ("levelcity7") == "clear") {
			PlayerPrefs.SetInt ("levelcity", 8);
			if (PlayerPrefs.GetInt ("lockscene4") > 8) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 8);
			}
		} else if (PlayerPrefs.GetInt ("levelcity") == 1) {
			PlayerPrefs.SetInt ("levelcity", 2);
			if (PlayerPrefs.GetInt ("lockscene4") > 1) {
				PlayerPrefs.SetInt ("lockscene4", PlayerPrefs.GetInt ("lockscene4"));
			} else {
				PlayerPrefs.SetInt ("lockscene4", 2);
			}

		}
	}
	/// <summary>
	/// Hands a fixed external store URL to the platform to open outside the game; no game state
	/// changes.
	/// </summary>
	public void adv1(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.renrilin.emergency.firefighter.simulator");
	}


}
