/*
 * Drives the main menu script through Game's click, key and run commands. Its panels are objects
 * made from the script's public fields, and those named in Game's hidden list start hidden. Each
 * Escape is read by a single Update, triggered by key followed by run 0.02. The checks cover which
 * objects are shown, the saved prefs, the loaded scene and the console output.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : GameTest {
	[Fact]
	public void PanelsOpenAndEscapeBacksOutInUpdatesOrder () {
		// mode replaces the start button with the mode selection; choosing a scene and then map
		// three swaps sceneselection for levelselection3.
		Do ("click mode");
		Assert.True (Shown ("modeselection"));
		Assert.False (Shown ("strtbtn"));
		Do ("click sceneselect", "click lvlselect3");
		Assert.True (Shown ("levelselection3"));
		Assert.False (Shown ("sceneselection"));
		// One Escape from the map panel brings the menu buttons back and plays the click clip;
		// closebtn then hides the mode selection.
		Do ("key Escape", "run 0.02");
		Assert.True (Shown ("strtbtn") && Shown ("settingbtn") && Shown ("morebtn") && Shown ("helpbtn"));
		Assert.Contains ("audio: mainmenu plays bubbleClick", output.ToString ());
		Do ("click closebtn");
		Assert.False (Shown ("modeselection"));
	}

	[Fact]
	public void ClosingTheModeSelectionBringsBackTheMenu () {
		Do ("click mode", "click closebtn");
		Assert.False (Shown ("modeselection"));
		Assert.True (Shown ("strtbtn") && Shown ("settingbtn") && Shown ("morebtn") && Shown ("helpbtn"));
		// With no panel open, Escape opens the quit dialog.
		Do ("key Escape", "run 0.02");
		Assert.True (Shown ("quitdialog"));
	}

	[Theory]
	[InlineData ("start", "levelselection")]
	[InlineData ("lvlselect2", "levelselection2")]
	[InlineData ("lvlselect4", "levelselection4")]
	[InlineData ("hillcityselect", "hillcity")]
	[InlineData ("settingdia", "settingdialog")]
	[InlineData ("showhelp", "helpdialog")]
	public void EscapeClosesTheOpenPanel (string button, string panel) {
		// Each of these panels closes on Escape, and that Escape does not also open the quit
		// dialog.
		Do ("click " + button);
		Assert.True (Shown (panel));
		Do ("key Escape", "run 0.02");
		Assert.False (Shown (panel));
		Assert.False (Shown ("quitdialog"));
	}

	[Fact]
	public void LockIconsHideAsTheLocksGrow () {
		// An icon hides once its map's lock reaches its level: lock 9 hides lock2 and lock8,
		// locksnow 3 hides lock22 and lock33 but not lock44, and lockscene4 2 leaves lock3333
		// shown. One frame lets Update read the prefs.
		PlayerPrefs.SetInt ("lock", 9);
		PlayerPrefs.SetInt ("locksnow", 3);
		PlayerPrefs.SetInt ("lockscene3", 8);
		PlayerPrefs.SetInt ("lockscene4", 2);
		Do ("run 0.02");
		Assert.False (Shown ("lock2") || Shown ("lock8") || Shown ("superlock2"));
		Assert.False (Shown ("lock22") || Shown ("lock33"));
		Assert.True (Shown ("lock44") && Shown ("superlock"));
		Assert.False (Shown ("lock222") || Shown ("lock888"));
		Assert.False (Shown ("lock2222"));
		Assert.True (Shown ("lock3333"));
	}

	[Theory]
	[InlineData ("play", "scene1", "level", 1)]
	[InlineData ("play7", "scene1", "level", 8)]
	[InlineData ("play11", "scene2", "levelsnow", 2)]
	[InlineData ("play333", "scene3", "levelgreen", 4)]
	[InlineData ("play6666", "scene4", "levelcity", 7)]
	public void PlayButtonsStartTheirLevel (string button, string scene, string key, int level) {
		// The button stores the level under the map's key and marks the key plus the level as
		// clear, so play11 sets levelsnow to 2 and levelsnow2 to clear.
		Do ("click " + button);
		Assert.Equal (scene, Scene);
		Assert.Equal (level, PlayerPrefs.GetInt (key));
		Assert.True (Shown ("level" + level));
		Assert.Equal ("clear", PlayerPrefs.GetString (key + level));
	}

	[Fact]
	public void CityAndPractiseModesLoadTheirScenes () {
		Do ("click citymmode");
		Assert.Equal ("scene4", Scene);
		Assert.True (Shown ("level1"));
		Do ("click manuButton");
		Do ("click practisemode");
		Assert.Equal ("FreeDrive", Scene);
	}

	[Fact]
	public void SettingsSliderSetsTheMusicVolume () {
		// slide sets the first Slider in the scene and sends changevol; the audio source on
		// volumecontrol follows it to 0.3.
		Do ("click settingdia", "slide 0.3");
		Assert.True (Shown ("settingdialog"));
		Assert.Equal (0.3f, Script<Slider> ().value);
		Assert.Equal (0.3f, GameObject.scene.Find (go => go.name == "volumecontrol").GetComponent<AudioSource> ().volume);
		Do ("click settingdiaOK");
		Assert.False (Shown ("settingdialog"));
	}

	[Fact]
	public void HelpClosesAndMenuReloadsTheMainMenu () {
		Do ("click showhelp");
		Assert.True (Shown ("helpdialog"));
		Do ("click closebtnsetting");
		Assert.False (Shown ("helpdialog"));
		// A load rebuilds every object, so after menu the panels return in their starting hidden
		// state.
		Do ("click mode", "click showhelp", "click menu");
		Assert.Equal ("mainmenu", Scene);
		Assert.False (Shown ("helpdialog") || Shown ("modeselection"));
	}

	[Fact]
	public void QuitDialogTogglesAndYesQuits () {
		Do ("click exit");
		Assert.True (Shown ("quitdialog"));
		Assert.False (Shown ("strtbtn"));
		Do ("click no");
		Assert.False (Shown ("quitdialog"));
		Assert.True (Shown ("strtbtn"));
		// Escape toggles the quit dialog, Escape after showquit closes it, and only yes sets
		// quitRequested.
		Do ("key Escape", "run 0.02");
		Assert.True (Shown ("quitdialog"));
		Do ("key Escape", "run 0.02");
		Assert.False (Shown ("quitdialog"));
		Do ("click showquit", "key Escape", "run 0.02");
		Assert.False (Shown ("quitdialog"));
		Assert.False (Application.quitRequested);
		Do ("click exit", "click yes");
		Assert.True (Application.quitRequested);
		Assert.Contains ("Quit", output.ToString ());
	}

	[Fact]
	public void MoreGamesOpensTheStorePage () {
		Do ("click moregames");
		Assert.Contains ("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", output.ToString ());
		Do ("click adv");
		// Splitting on the clip text yields one more piece than there are occurrences, so 2 means
		// moregames and adv each played the click.
		Assert.Equal (2, output.ToString ().Split ("plays bubbleClick").Length - 1);
	}
}
