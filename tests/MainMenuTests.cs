/*
 * Drives the main menu, its options, the Play Games sign-in and the credits warp through the
 * simulated Unity host, and checks PlayerPrefs, active panels, label text and the loaded scene.
 * Each test starts with Host.Reset and builds its objects by hand. The tests read the loaded scene
 * only after Host.Frame, so a call that asks for a scene load is followed by a frame before the
 * assertion. Warp and Credits are shared by all three credits runs, and IntroTests supplies the
 * intro scene when the menu hands off to it.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests
{
	/// <summary>
	/// Every object name the menu tests look up by name. "Camera" and "Main Camera" are here
	/// because the options test reads an AudioSource from each. A name missing here leaves nothing
	/// for Label or GameObject.Find to return.
	/// </summary>
	static readonly string[] Labels = {
		"XBackButtonText2", "XBackToMainPanelText", "XConnectedToServerIndicatorText", "XConnectionRequiredInfoText",
		"XExitButtonText", "XExperienceInfoText", "XGFXQualityText", "XGamePlayButtonText", "XGameTitleText",
		"XGraphicsButtonText", "XLConnectedToServerIndicatorText", "XLNotConnectedToServerIndicatorText",
		"XLanguageButtonText", "XLogInButtonText", "XLogOutButtonText", "XMoneyInfoText", "XMoreGamesButtonText",
		"XMusicOffButton", "XMusicOnButton", "XMusicText", "XNGConnectToServerButtonText",
		"XNGDisconnectFromServerButtonText", "XNGPlayOfflineButtonText", "XNGPlayOnlineButtonText",
		"XNewGameButtonText", "XNewGameTitleText", "XNotConnectedToServerIndicatorText", "XOptionsButtonText",
		"XOptionsPanelTitle", "XPlayButtonText", "XPlayOfflineButtonText", "XPlayOnlineButtonText",
		"XPlayerProfileTitleText", "XRankingInfoText", "XSFXOffButton", "XSFXOnButton", "XSoundFXText",
		"Camera", "Main Camera"
	};

	/// <summary>The Hackintosh scene: the menu with XGPG on its object, and the labels it finds by name.</summary>
	static XMainMenuScript Menu()
	{
		// The labels are created before the menu script is added, so they already exist when the
		// script is attached.
		foreach (string label in Labels)
			new GameObject(label);
		XGPG gpg = Host.Create<XGPG>("XMainMenu");
		return Host.Add<XMainMenuScript>(gpg.gameObject);
	}

	static string Label(string name)
	{
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	[Fact]
	public void NewGameSeedsTheSaveAndGoesToTheMapOrTheDesktop()
	{
		// With no XCurrentLocation saved, a new game seeds the defaults: 3000 cash, a 250 GB disk
		// that is all free, XCPU1 in board slot 7 and the first email. It then loads the map
		// scene.
		Host.Reset();
		Menu().XNewGame();
		Assert.True(Host.Errors.Count == 0);
		Assert.Equal(3000f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(250, PlayerPrefs.GetInt("XTotalDiskSpace"));
		Assert.Equal(250, PlayerPrefs.GetInt("XFreeDiskSpace"));
		Assert.Equal("XCPU1", PlayerPrefs.GetString("XMBSlot7"));
		Assert.Equal(1, PlayerPrefs.GetInt("XEmail1Status"));
		Host.Frame();
		Assert.Equal("Simple Move Rotate Scale Relative", Application.loadedLevelName);

		// With a location of SPAIN saved, the same call goes to XHackOS instead. The frame before
		// XNewGame lets the menu finish its first update first, as the continue test also does.
		Host.Reset();
		PlayerPrefs.SetString("XCurrentLocation", "SPAIN");
		XMainMenuScript menu = Menu();
		Host.Frame();
		menu.XNewGame();
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
	}

	[Fact]
	public void ContinueShowsTheSavedProfileAndPlaysOnline()
	{
		Host.Reset();
		// When the starting state is XLoadingSavedGame, XNewGame opens the load-game canvas
		// instead of starting over. That canvas prints the saved cash and XP in the form "MONEY :
		// 2500 $".
		PlayerPrefs.SetString("XSaveGameStartingState", "XLoadingSavedGame");
		PlayerPrefs.SetFloat("XPlayerCash", 2500);
		PlayerPrefs.SetInt("XTotalXPPoints", 1500);
		PlayerPrefs.SetString("XCurrentLocation", "SPAIN");
		XMainMenuScript menu = Menu();
		Host.Frame();
		menu.XNewGame();
		Assert.True(menu.XLoadGameCanvas.activeSelf);
		Assert.Equal("MONEY : 2500 $", Label("XMoneyInfoText"));
		Assert.Equal("EXPERIENCE : 1500 XP", Label("XExperienceInfoText"));
		// Changing the language alone does not change the canvas. XUpdateLoadGameCanvas re-renders
		// it, turning the English line into the Romanian "EXPERIENTA : 1500 XP".
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		menu.XUpdateLoadGameCanvas();
		Assert.Equal("EXPERIENTA : 1500 XP", Label("XExperienceInfoText"));
		menu.XPlayOnline();
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
	}

	[Fact]
	public void OverwritingResetsTheGameButKeepsTheLanguageAndTheFirstRunMark()
	{
		// XOverWriteGame opens a confirmation canvas, and Back returns to the load canvas.
		// XResetGame then keeps the saved language but zeroes the owned tools, blanks the location
		// and reseeds 3000 cash. Because the location is blank, it goes on to the map scene.
		Host.Reset();
		PlayerPrefs.SetString("XOptionsLanguage", "German");
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
		PlayerPrefs.SetString("XCurrentLocation", "SPAIN");
		PlayerPrefs.SetFloat("XPlayerCash", 100);
		XMainMenuScript menu = Menu();
		menu.XOverWriteGame();
		Assert.True(menu.XOverWriteGameCanvas.activeSelf);
		menu.XOverWriteGameBack();
		Assert.False(menu.XOverWriteGameCanvas.activeSelf);
		Assert.True(menu.XLoadGameCanvas.activeSelf);
		menu.XResetGame();
		Assert.Equal("German", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal(0, PlayerPrefs.GetInt("XPlayerHasXWifiCracker1"));
		Assert.Equal("", PlayerPrefs.GetString("XCurrentLocation"));
		Assert.Equal(3000f, PlayerPrefs.GetFloat("XPlayerCash"));
		Host.Frame();
		Assert.Equal("Simple Move Rotate Scale Relative", Application.loadedLevelName);

		// Cash set after the reset is still 5000 once the intro has run and moved on to
		// Hackintosh, so the intro does not reseed the save.
		PlayerPrefs.SetFloat("XPlayerCash", 5000);
		IntroTests.Intro();
		Host.Frame();
		Assert.Equal(5000f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal("Hackintosh", Application.loadedLevelName);
	}

	[Fact]
	public void ChangingTheLanguageKeepsTheProgress()
	{
		Host.Reset();
		// XFirstRun is set to "second", and the assertion at the end checks that switching the
		// language leaves that value untouched.
		PlayerPrefs.SetString("XFirstRun", "second");
		PlayerPrefs.SetString("XOptionsLanguage", "English");
		PlayerPrefs.SetFloat("XPlayerCash", 5000);
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
		// The language button reopens XHackIntro on its language panel and leaves cash and tools
		// as they were. Picking German and passing the disclaimer then returns to Hackintosh.
		Menu().XLanguageOptionsButton();
		Host.Frame();
		Assert.Equal("XHackIntro", Application.loadedLevelName);
		XIntroMechanism intro = IntroTests.Intro();
		Host.Frame();
		Assert.True(intro.XLanguagePanel.activeSelf);
		Assert.Equal("GAME LANGUAGE", IntroTests.Label("XLanguagePanelTitleText"));
		Assert.Equal(5000f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(1, PlayerPrefs.GetInt("XPlayerHasXWifiCracker1"));
		intro.XGermanButton();
		intro.XShowDisclaimer();
		intro.XDisclaimerContinue();
		Host.Frame();
		Assert.Equal("German", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal("second", PlayerPrefs.GetString("XFirstRun"));
		Assert.Equal("Hackintosh", Application.loadedLevelName);
	}

	[Fact]
	public void OptionsSwitchMusicSoundAndQuality()
	{
		// Music off stores "OFF", disables the AudioSource on "Camera" and greys out the off
		// button while leaving the on button usable. Music on reverses all three.
		Host.Reset();
		XMainMenuScript menu = Menu();
		Host.Frame();
		menu.XOptions();
		Assert.True(menu.XOptionsPanel.activeSelf);
		Assert.False(menu.XMainMenuPanel.activeSelf);
		menu.XMusicOffButton();
		Assert.Equal("OFF", PlayerPrefs.GetString("XOptionsMusicOnOff"));
		Assert.False(GameObject.Find("Camera").GetComponent<AudioSource>().enabled);
		Assert.False(GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable);
		Assert.True(GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable);
		menu.XMusicOnButton();
		Assert.Equal("ON", PlayerPrefs.GetString("XOptionsMusicOnOff"));
		Assert.True(GameObject.Find("Camera").GetComponent<AudioSource>().enabled);
		Assert.True(GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable);
		menu.XSFXOffButton();
		Assert.Equal("OFF", PlayerPrefs.GetString("XOptionsSFXOnOff"));
		// XQuality3 selects quality level 2, which the label shows as "MEDIUM QUALITY".
		// XOptionsCancel swaps back to the main panel.
		menu.XQuality3();
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.Equal("MEDIUM QUALITY", Label("XGFXQualityText"));
		menu.XOptionsCancel();
		Assert.True(menu.XMainMenuPanel.activeSelf);
		Assert.False(menu.XOptionsPanel.activeSelf);

		// A saved "OFF" is applied on start-up, here to the AudioSource on "Main Camera".
		Host.Reset();
		PlayerPrefs.SetString("XOptionsMusicOnOff", "OFF");
		Menu();
		Host.Frame();
		Assert.False(GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void LabelsFollowTheSavedLanguage()
	{
		// The Spanish label is "JUGAR". After a reset with no language saved, the English "PLAY
		// GAME" appears.
		Host.Reset();
		PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
		Menu();
		Host.Frame();
		Assert.Equal("JUGAR", Label("XPlayButtonText"));

		Host.Reset();
		Menu();
		Host.Frame();
		Assert.Equal("PLAY GAME", Label("XPlayButtonText"));
	}

	[Fact]
	public void ConnectingAndDisconnectingFollowThePlayGamesSignIn()
	{
		// Disconnecting signs out of Social.localUser and shows the connect button with the red
		// indicator. Connecting signs in and swaps in the play-online button and the connected
		// text.
		Host.Reset();
		PlayerPrefs.SetString("XOptionsLanguage", "English");
		XMainMenuScript menu = Menu();
		Host.Frame();
		menu.XDisconnectFromServer();
		Assert.False(Social.localUser.authenticated);
		Assert.True(menu.XNGConnectToServerButton.activeSelf);
		Assert.False(menu.XNGPlayOnlineButton.activeSelf);
		Assert.Equal("NOT CONNECTED TO SERVER !!!", Label("XLNotConnectedToServerIndicatorText"));
		menu.XConnectToServer();
		Assert.True(Social.localUser.authenticated);
		Assert.False(menu.XNGConnectToServerButton.activeSelf);
		Assert.True(menu.XNGPlayOnlineButton.activeSelf);
		Assert.Equal("CONNECTED TO GLOBAL SERVER", Label("XLConnectedToServerIndicatorText"));

		// After a sign-out made directly through XGPG, the menu gets just over three seconds to
		// show the connect button and the not-connected text again.
		menu.GetComponent<XGPG>().XGPGLogOut();
		Host.Run(3.1f);
		Assert.True(menu.XNGConnectToServerButton.activeSelf);
		Assert.True(menu.XLIsNotConnectedText.activeSelf);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ScoresAndAchievementsAreReportedOnlyWhileSignedIn()
	{
		// XGPG is used here without the menu. After sign-in, each report lands in the lists kept
		// by PlayGamesPlatform.Instance: one score of 500, one achievement at 100.0 progress and
		// one increment of 5 steps.
		Host.Reset();
		XGPG gpg = Host.Create<XGPG>("Main Camera");
		Host.Frame();
		gpg.XGPGLogIn();
		Assert.True(gpg.XPlayerLoggedIn);
		gpg.XPostPoints(500);
		gpg.XAchivement1();
		gpg.XIncrementalReached();
		PlayGamesPlatform games = PlayGamesPlatform.Instance;
		Assert.Equal(500, Assert.Single(games.scores).Value);
		Assert.Equal(100.0, Assert.Single(games.achievements).Value);
		Assert.Equal(5, Assert.Single(games.steps).Value);
		gpg.XGPGLogOut();
		// The achievements list is cleared first, so the Empty check sees only the report made
		// after sign-out.
		games.achievements.Clear();
		gpg.XAchivement1();
		Assert.Empty(games.achievements);
	}

	[Fact]
	public void CreditsWarpThroughTheCreditLinesBackToTheMainMenu()
	{
		// There are three runs. The first goes from the menu into XCredits and lets the warp
		// finish. The second skips and shows the loading object before Hackintosh. The third runs
		// the warp outside the credits scene, where Warp requires that the coded-by and game lines
		// do not both appear.
		Host.Reset();
		Menu().XCredits();
		Host.Frame();
		Assert.Equal("XCredits", Application.loadedLevelName);
		Assert.Equal("Hackintosh", Warp(Credits()));

		Host.Reset();
		XCamWormHoleEffect credits = Credits();
		Host.Frame();
		credits.XSkipIntro2();
		Assert.True(credits.XLoading.activeSelf);
		Host.Frame();
		Assert.Equal("Hackintosh", Application.loadedLevelName);

		Host.Reset();
		Assert.Equal("Hackintosh", Warp(Credits()));
	}

	/// <summary>
	/// The warp is built on "Main Camera" together with an XBlink and an "XCube" object. Curvature
	/// 1 and focus timer 2 are fixed values, so each run follows the same path within Warp's frame
	/// cap.
	/// </summary>
	static XCamWormHoleEffect Credits()
	{
		new GameObject("XCube");
		XCamWormHoleEffect credits = Host.Create<XCamWormHoleEffect>("Main Camera");
		Host.Add<XBlink>(credits.gameObject);
		credits.XWarpCurvature = 1;
		credits.XStayInFocusTimer = 2;
		return credits;
	}

	/// <summary>Runs the warp to its end; in the credits scene it must show every line on the way.</summary>
	static string Warp(XCamWormHoleEffect warp)
	{
		// Whether this is the credits scene is read before any frame runs, because the warp's own
		// scene load changes the name.
		bool credits = Application.loadedLevelName == "XCredits";
		Host.Frame();
		Assert.Equal(179f, warp.GetComponent<Camera>().fieldOfView, 0);
		// The field of view starts at 179. The loop records the narrowest value seen and whether
		// each credit line ever appeared.
		float narrowest = 179;
		bool presents = false, coded = false, game = false;
		// The loop is capped at 20000 frames of 0.05 s, which is at most 1000 simulated seconds.
		// It ends as soon as Hackintosh is loaded.
		for (int frame = 0; frame < 20000 && Application.loadedLevelName != "Hackintosh"; frame++) {
			narrowest = System.Math.Min(narrowest, warp.GetComponent<Camera>().fieldOfView);
			presents |= warp.XText.GetComponent<Text>().text == "PROUDLY \nPRESENTS";
			coded |= warp.XText2.GetComponent<Text>().text == "A GAME CODED \n BY ALEX R";
			game |= warp.XText2.GetComponent<Text>().text == "ANONYMOUS HACKER'S\n GAME";
			Host.Frame(0.05f);
		}
		Assert.True(narrowest < 60);
		Assert.True(presents);
		// Both later lines must have appeared in the credits scene, and they must not both appear
		// anywhere else.
		Assert.Equal(credits, coded && game);
		Assert.Empty(Host.Errors);
		return Application.loadedLevelName;
	}

	[Fact]
	public void TheThankYouPanelStaysUntilDismissedForGood()
	{
		// A fresh inactive panel replaces the menu's own. It must appear on the first popup and
		// stay hidden on the popup after "don't show again".
		Host.Reset();
		XMainMenuScript menu = Menu();
		menu.XThankYouPanel = new GameObject("XThankYouPanel");
		menu.XThankYouPanel.SetActive(false);
		menu.XThankYouPopUp();
		Assert.True(menu.XThankYouPanel.activeSelf);
		menu.ThankYouContinueDontShowAgain();
		menu.XThankYouPopUp();
		Assert.False(menu.XThankYouPanel.activeSelf);
	}

	[Fact]
	public void QuitAsksTheApplicationToQuit()
	{
		Host.Reset();
		// Application.quitRequested is the host's record that Application.Quit was called.
		Menu().XQuitGame();
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void TitleCarouselTurnsBothWays()
	{
		// The title carousel starts at "START NEW GAME" in XIntroScene. Its title object and start
		// button are created before the XMenuControl is added.
		Host.Reset();
		Application.LoadLevel("XIntroScene");
		Host.Frame();
		new GameObject("XMenuTitle").GetComponent<Text>().text = "START NEW GAME";
		new GameObject("XStartNewGameButton");
		XMenuControl menu = Host.Create<XMenuControl>("XMenu");
		Host.Frame();
		// Four right presses go through OPTIONS, CREDITS and QUIT and then wrap back to the start.
		string[] ring = { "O P T I O N S", "C R E D I T S", " Q U I T ", "START NEW GAME" };
		foreach (string title in ring) {
			menu.XRightButtonPressed();
			Assert.Equal(title, menu.XMenuTitle.GetComponent<Text>().text);
		}
		// Left presses walk the ring backwards. For i = 2, 1, 0, -1 the index (i + 4) % 4 gives 2,
		// 1, 0, 3, so the expected titles are QUIT, CREDITS, OPTIONS, START NEW GAME.
		for (int i = ring.Length - 2; i >= -1; i--) {
			menu.XLeftButtonPressed();
			Assert.Equal(ring[(i + ring.Length) % ring.Length], menu.XMenuTitle.GetComponent<Text>().text);
		}

		// In the options ring, with music and sound both saved as 1, two right presses from "MUSIC
		// : ON" reach "B A C K". Two left presses from "A U D I O" reach "GRAPHICS". The title
		// text is set directly to pick each starting entry.
		PlayerPrefs.SetInt("XMusic", 1);
		PlayerPrefs.SetInt("XSound", 1);
		menu.XMenuTitle.GetComponent<Text>().text = "MUSIC : ON";
		menu.XRightButtonPressed();
		menu.XRightButtonPressed();
		Assert.Equal("B A C K", menu.XMenuTitle.GetComponent<Text>().text);
		menu.XMenuTitle.GetComponent<Text>().text = "A U D I O";
		menu.XLeftButtonPressed();
		menu.XLeftButtonPressed();
		Assert.Equal("GRAPHICS", menu.XMenuTitle.GetComponent<Text>().text);
	}
}
