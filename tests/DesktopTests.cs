using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DesktopTests
{
	/// <summary>
	/// GameObject.Find skips inactive objects, so this works only while the taskbar object is
	/// active.
	/// </summary>
	static XTaskBarManager Bar()
	{
		return GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>();
	}

	static XStartPanelControl StartMenu(XDesktopScript desk)
	{
		return desk.XStartButton.GetComponent<XStartPanelControl>();
	}

	/// <summary>
	/// Uses Build rather than Loaded, so the save has no XSaveGameStartingState yet and the frame
	/// run here is the desk's first start on a new save.
	/// </summary>
	[Fact]
	public void StartUpOfTheFirstDesktopLoadPlaysMusicSignsInAndAnnouncesTheMail()
	{
		Host.Reset();
		PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
		XDesktopScript desk = Desk.Build();
		GameObject box = desk.GetComponent<XPlayerPrefsHolder>().XDeskTopMessageBox;
		// Hidden before the frame, so the check below shows that starting up shows the message box
		// again.
		box.SetActive(false);
		Host.Frame();
		Assert.True(desk.MusicAudioSources[0].isPlaying);
		Assert.True(desk.MusicAudioSources[0].loop);
		Assert.True(desk.XWirelessIsDisconnectedIcon.activeSelf);
		Assert.False(desk.XWirelessIsConnectedIcon.activeSelf);
		// The test expects a first start to choose wallpaper 4, save it and show only that one.
		Assert.Equal(4, PlayerPrefs.GetInt("XSelectedWallpaper"));
		Assert.True(desk.XWallpaper4.activeSelf);
		Assert.False(desk.XWallpaper1.activeSelf);
		Assert.False(desk.XmIRC.activeSelf);
		Assert.False(desk.XAnonHQ.activeSelf);
		// Social.localUser reads Social.Active, which Host.Reset left null, so this line also
		// shows that a platform was activated during the frame.
		Assert.True(Social.localUser.authenticated);
		Assert.Equal("XLoadingSavedGame", PlayerPrefs.GetString("XSaveGameStartingState"));
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
		Assert.True(desk.XWidgetsPanelOnOff);
		// IsPlaying checks the name of the clip played last, so this shows the panel's last Play
		// was the slide out.
		Assert.True(GameObject.Find("XWidgetsPanel").GetComponent<Animation>().IsPlaying("WidgetsPanelOut"));
		Assert.True(box.activeSelf);
		XWidgetPanelNotifier notifier = GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>();
		Assert.True(notifier.XMailWidgetBlinker.activeSelf);
		Assert.Equal("1", notifier.XMailWidgetBlinkerText.GetComponent<Text>().text);
		Assert.Empty(Host.Errors);

		// A second run with sound off: no music plays, and the camera's AudioSource, which Build
		// attached, is disabled.
		Host.Reset();
		PlayerPrefs.SetString("XOptionsMusicOnOff", "OFF");
		desk = Desk.Build();
		Host.Frame();
		Assert.False(desk.MusicAudioSources[0].isPlaying);
		Assert.False(GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void ProgramButtonsOpenOneProgramAtATime()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		// The test expects a program button to toggle its own window and to close whichever
		// program window is open when it opens another.
		desk.XmIRCButton();
		Assert.True(desk.XmIRC.activeSelf);
		desk.XmIRCButton();
		Assert.False(desk.XmIRC.activeSelf);
		// Reopens mIRC so the next button has an open window to close.
		desk.XmIRCButton();
		desk.XAnonHQButton();
		Assert.True(desk.XAnonHQ.activeSelf);
		Assert.False(desk.XmIRC.activeSelf);
		desk.XWorldMapButton();
		Assert.True(desk.XWorldMap.activeSelf);
		Assert.False(desk.XAnonHQ.activeSelf);
		desk.XGamezButton();
		Assert.True(desk.XGamez.activeSelf);
		Assert.False(desk.XWorldMap.activeSelf);
		desk.XMediaPlayerButton();
		Assert.True(desk.XMediaPlayerPanel.activeSelf);
		Assert.False(desk.XGamez.activeSelf);
		desk.XWebBrowserButton();
		Assert.True(desk.XWebBrowserPanel.activeSelf);
		Assert.False(desk.XMediaPlayerPanel.activeSelf);
		desk.XMediaPlayerButton();
		Assert.True(desk.XMediaPlayerPanel.activeSelf);
		Assert.False(desk.XWebBrowserPanel.activeSelf);
		// Games, then browser: the browser has to replace games too, and games must replace the
		// browser again.
		desk.XGamezButton();
		desk.XWebBrowserButton();
		Assert.True(desk.XWebBrowserPanel.activeSelf);
		desk.XGamezButton();
		Assert.True(desk.XGamez.activeSelf);
	}

	[Fact]
	public void TheStartMenuOffersTheStoreUntilToolsAreOwned()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XStartPanelControl start = StartMenu(desk);
		// The start button shows and hides the start panel, which Desk placed on the XStartButton
		// object.
		desk.XStartButtonClick();
		Assert.True(desk.XStartButton.activeSelf);
		desk.XStartButtonClick();
		Assert.False(desk.XStartButton.activeSelf);

		desk.XStartButtonClick();
		// With no tools owned, the wifi entry shows the no-software prompt set to store
		// destination 1, the wireless repository.
		start.XWifi();
		XNoProgramsYetScript prompt = start.XNoSoftWareYetPanel.GetComponent<XNoProgramsYetScript>();
		Assert.True(start.XNoSoftWareYetPanel.activeSelf);
		Assert.Equal(1, prompt.XStoreDestination);
		Assert.Equal("YOU DO NOT HAVE ANY WIFI HACKING SOFTWARE YET!", prompt.XMessageText.GetComponent<Text>().text);
		// No closes the prompt and leaves the store shut; Yes closes it and opens the store at
		// that repository.
		prompt.XNo();
		Assert.False(start.XNoSoftWareYetPanel.activeSelf);
		Assert.False(desk.XStoreHolder.activeSelf);
		start.XWifi();
		prompt.XYes();
		Assert.False(start.XNoSoftWareYetPanel.activeSelf);
		Assert.True(desk.XStoreHolder.activeSelf);
		XStoreScript store = desk.XStoreHolder.GetComponent<XStoreScript>();
		Assert.True(store.XSoftWareRepo.activeSelf);
		Assert.Equal("WIRELESS  RELATED SOFTWARE", store.XSoftWareRepoTitle.GetComponent<Text>().text);

		desk.XStartButtonClick();
		// Networking sets destination 2; the expected category text holds a line break.
		start.XNetworking();
		Assert.Equal(2, prompt.XStoreDestination);
		Assert.Equal("YOU DO NOT HAVE ANY NETWORKING SOFTWARE YET!", prompt.XMessageText.GetComponent<Text>().text);
		prompt.XYes();
		Assert.Equal("NETWORKING\nSOFTWARE", store.XSoftWareCategory.GetComponent<Text>().text);
		Assert.True(store.XSoftWareRepo.activeSelf);
	}

	[Fact]
	public void OwnedToolsAreListedInOrderAndOpenWithTheirTaskbarEntry()
	{
		Host.Reset();
		// Owns the first cracker, the analyser and the launcher but not the botnet server, so the
		// networking panel has two buttons to place.
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
		PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 1);
		PlayerPrefs.SetInt("XPlayerHasXExploitLauncher", 1);
		XDesktopScript desk = Desk.Loaded();
		XStartPanelControl start = StartMenu(desk);
		// Gives the three networking slots distinct heights, so the button positions below show
		// which slot each button was placed in.
		start.XNetworkingPosition1.transform.position = new Vector3(0, 10, 0);
		start.XNetworkingPosition2.transform.position = new Vector3(0, 20, 0);
		start.XNetworkingPosition3.transform.position = new Vector3(0, 30, 0);
		desk.XStartButtonClick();
		start.XWifi();
		Assert.True(start.XWifiPanel.activeSelf);
		Assert.True(start.XWifiCracker1Button.activeSelf);
		Assert.False(start.XWifiCracker2Button.activeSelf);

		start.XNetworking();
		Assert.True(start.XNetworkingBackGround2.activeSelf);
		// Owned buttons are expected packed in order from the first slot: the analyser at 10, the
		// launcher at 20.
		Assert.Equal(10, start.XNetAnalyzerButton.transform.position.y);
		Assert.Equal(20, start.XExploitLauncherButton.transform.position.y);
		Assert.False(start.XBotNetServerButton.activeSelf);

		// The botnet server is bought after the panel was laid out; after XUpdateStartPanel and
		// reopening the networking panel, it is expected in the third slot while the launcher
		// stays put.
		PlayerPrefs.SetInt("XPlayerHasXBotNetServer", 1);
		start.XUpdateStartPanel();
		start.XMyComputer();
		start.XNetworking();
		Assert.Equal(30, start.XBotNetServerButton.transform.position.y);
		Assert.Equal(20, start.XExploitLauncherButton.transform.position.y);

		// Opening a tool from the menu is expected to show both its window and its taskbar entry.
		start.XWifiCracker1();
		Assert.True(desk.XWifiCracker1.activeSelf);
		Assert.True(Bar().XProgramWifiCracker1.activeSelf);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheTaskBarMinimisesAndRestoresOneToolAtATime()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XTaskBarManager bar = Bar();
		// Opening the cracker is expected to move its taskbar entry under the running programs
		// holder.
		desk.XWifiCrackerButton();
		Assert.Same(bar.XRunningProgramsHolder.transform, bar.XProgramWifiCracker1.transform.parent);
		CanvasGroup cracker = desk.XWifiCracker1.GetComponent<CanvasGroup>();
		// Minimising keeps the window active but makes it clear and click-through; a second click
		// restores it.
		bar.XTaskBarWifiCracker1();
		Assert.Equal(0f, cracker.alpha);
		Assert.False(cracker.blocksRaycasts);
		Assert.True(desk.XIconzSlider.activeSelf);
		bar.XTaskBarWifiCracker1();
		Assert.Equal(1f, cracker.alpha);
		Assert.True(bar.XWifiCrackerMaximized);

		// Opening the analyser is expected to maximise it and minimise the cracker, leaving one
		// tool maximised at a time.
		StartMenu(desk).XNetAnalyser();
		Assert.True(bar.XNetAnalyzerMaximized);
		Assert.False(bar.XWifiCrackerMaximized);
		Assert.Equal(0f, cracker.alpha);

		bar.XTaskBarWifiCracker1Stop();
		Assert.Same(bar.XObjectsHolder.transform, bar.XProgramWifiCracker1.transform.parent);
		Assert.False(bar.XProgramWifiCracker1.activeSelf);
	}

	[Fact]
	public void TheWidgetsPanelSlidesOutAndIn()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		Animation panel = GameObject.Find("XWidgetsPanel").GetComponent<Animation>();
		// Each press flips XWidgetsPanelOnOff and plays the matching slide clip.
		desk.XWigdetsButton();
		Assert.True(desk.XWidgetsPanelOnOff);
		Assert.True(panel.IsPlaying("WidgetsPanelOut"));
		desk.XWigdetsButton();
		Assert.False(desk.XWidgetsPanelOnOff);
		Assert.True(panel.IsPlaying("WidgetsPanelIn"));
	}

	[Fact]
	public void WidgetsShowTheirOwnContentAndCloseTheOthers()
	{
		Host.Reset();
		// Cash is stored as a float; the test expects 2900 shown with no decimals.
		PlayerPrefs.SetFloat("XPlayerCash", 2900);
		PlayerPrefs.SetInt("XTotalDiskSpace", 250);
		PlayerPrefs.SetInt("XFreeDiskSpace", 200);
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
		XDesktopScript desk = Desk.Loaded();
		desk.XMoneyWidgetButton();
		Assert.True(desk.XMoneyWidget.activeSelf);
		Assert.Equal("2900", desk.XMoneyWidget.GetComponent<XMoneyWidgetControl>().XCashIndicator.GetComponent<Text>().text);

		// The store is opened by hand so the test can see that opening a widget closes it.
		desk.XStoreHolder.SetActive(true);
		desk.XFilesWidgetButton();
		XFileManagerWidget files = desk.XFilesWidget.GetComponent<XFileManagerWidget>();
		Assert.True(desk.XFilesWidget.activeSelf);
		Assert.False(desk.XMoneyWidget.activeSelf);
		Assert.False(desk.XStoreHolder.activeSelf);
		// With 200 of 250 free and the cracker owned, its file is listed and the no-files message
		// is hidden.
		Assert.True(files.XFileWifiCracker1.activeSelf);
		Assert.False(files.XFileNetAnalizer.activeSelf);
		Assert.False(files.XNoFilesMessage.activeSelf);

		PlayerPrefs.SetInt("XTotalDiskSpace", 750);
		PlayerPrefs.SetInt("XFreeDiskSpace", 750);
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 0);
		// Pressed twice, closing and reopening the widget after the disk and ownership keys
		// change; the test then expects the no-files message.
		desk.XFilesWidgetButton();
		desk.XFilesWidgetButton();
		Assert.True(files.XNoFilesMessage.activeSelf);

		// Each widget button is expected to close the widget that was open before it.
		desk.XWifiWidgetButton();
		Assert.True(desk.XWifiWidget.activeSelf);
		Assert.False(desk.XFilesWidget.activeSelf);
		desk.XLanWidgetButton();
		Assert.True(desk.XLanWidget.activeSelf);
		Assert.False(desk.XWifiWidget.activeSelf);
	}

	/// <summary>
	/// The config widget was inactive during Loaded's frame, so the Frame here is where its Start
	/// is first sent, after the button shows it.
	/// </summary>
	static XConfigWidgetControl OpenSettings(XDesktopScript desk)
	{
		desk.XConfigWidgetButton();
		Host.Frame();
		return desk.XConfigWidget.GetComponent<XConfigWidgetControl>();
	}

	[Fact]
	public void WallpapersCanBeBrowsedAppliedAndUndone()
	{
		Host.Reset();
		PlayerPrefs.SetInt("XSelectedWallpaper", 4);
		XDesktopScript desk = Desk.Loaded();
		XConfigWidgetControl settings = OpenSettings(desk);
		settings.XChangeWallpapersButton();
		// Next previews the following wallpaper at once, saving 5 and showing it on the desktop;
		// going back without applying puts 4 back.
		settings.XNextWallpaper();
		Assert.Equal(5, PlayerPrefs.GetInt("XSelectedWallpaper"));
		Assert.True(desk.XWallpaper5.activeSelf);
		Assert.False(desk.XWallpaper4.activeSelf);
		settings.XChangeWallpapersBackButton();
		Assert.Equal(4, PlayerPrefs.GetInt("XSelectedWallpaper"));
		Assert.True(desk.XWallpaper4.activeSelf);

		// With apply pressed before back, the choice of 5 is kept.
		settings.XChangeWallpapersButton();
		settings.XNextWallpaper();
		settings.XApplyWallpaper();
		settings.XChangeWallpapersBackButton();
		Assert.Equal(5, PlayerPrefs.GetInt("XSelectedWallpaper"));

		// Twenty more presses are expected to end at wallpaper 24, with its thumbnail and the
		// desktop wallpaper shown.
		for (int i = 0; i < 20; i++)
			settings.XNextWallpaper();
		Assert.Equal(24, settings.XSelectedWallpaper);
		Assert.True(settings.XThumbnail24.activeSelf);
		Assert.True(desk.XWallpaper24.activeSelf);
	}

	[Fact]
	public void AColourThemeRepaintsThePreviewsAndTheWindowsOnReload()
	{
		Host.Reset();
		PlayerPrefs.SetString("XSelectedTheme", "XDefault");
		XDesktopScript desk = Desk.Loaded();
		XConfigWidgetControl settings = desk.XConfigWidget.GetComponent<XConfigWidgetControl>();
		// Desk put an XSmallThemeR on the widget; the test adds one to each of the nine previews
		// and gives red only to the widget's and the first preview's, so only those two are
		// checked for red.
		XSmallThemeR widget = settings.GetComponent<XSmallThemeR>();
		widget.XRed = Color.red;
		XSmallThemeR preview = Host.Add<XSmallThemeR>(settings.XPreviewImage1);
		preview.XRed = Color.red;
		foreach (GameObject image in new[] { settings.XPreviewImage2, settings.XPreviewImage3, settings.XPreviewImage4, settings.XPreviewImage5,
			settings.XPreviewImage6, settings.XPreviewImage7, settings.XPreviewImage8, settings.XPreviewImage9 })
			Host.Add<XSmallThemeR>(image);
		OpenSettings(desk);
		settings.XChangeThemeButton();
		// Picking red saves XRed and repaints at once; back without apply restores XDefault.
		settings.XThemeRed();
		Assert.Equal("XRed", PlayerPrefs.GetString("XSelectedTheme"));
		Assert.Equal(Color.red, settings.GetComponent<Image>().color);
		Assert.Equal(Color.red, settings.XPreviewImage1.GetComponent<Image>().color);
		settings.XChangeThemeBackButton();
		Assert.Equal("XDefault", PlayerPrefs.GetString("XSelectedTheme"));

		settings.XChangeThemeButton();
		settings.XThemeRed();
		// Applying is expected to reload XHackOS; the Frame carries out the load, which destroys
		// every object built so far.
		settings.XApplyTheme();
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
		// A fresh window is built inactive, so its XThemeR fields are set before Awake and
		// OnEnable run; activating it then shows it painted with the red sprites and colour.
		GameObject window = new GameObject("XWindow");
		window.SetActive(false);
		XThemeR theme = Host.Add<XThemeR>(window);
		theme.XPaintWindow = true;
		theme.XRedWindow = new Sprite();
		theme.XDRedButton = new Sprite();
		theme.XRed = Color.red;
		window.SetActive(true);
		Assert.Same(theme.XRedWindow, window.GetComponent<Image>().sprite);
		Assert.Equal(Color.red, window.GetComponent<Image>().color);
		// XButton1 is the child Host.Add made for that field.
		Assert.Same(theme.XDRedButton, theme.XButton1.GetComponent<Image>().sprite);
		Assert.Equal(Color.red, theme.XButton1.GetComponent<Image>().color);
	}

	[Fact]
	public void TheSoundSwitchStopsAndRestartsTheMusic()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XConfigWidgetControl settings = OpenSettings(desk);
		// Turning sound off is expected to save OFF, label the button SOUND ON, stop the music and
		// disable the camera's AudioSource; a second press reverses all of it.
		settings.XMusicAndSoundOnOff();
		Assert.Equal("OFF", PlayerPrefs.GetString("XOptionsMusicOnOff"));
		Assert.Equal("SOUND ON", settings.XMusicAndSoundOnOffButtonText.GetComponent<Text>().text);
		Assert.False(desk.MusicAudioSources[0].isPlaying);
		Assert.False(GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled);
		settings.XMusicAndSoundOnOff();
		Assert.Equal("ON", PlayerPrefs.GetString("XOptionsMusicOnOff"));
		Assert.True(desk.MusicAudioSources[0].isPlaying);
		Assert.True(GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void TheMusicPlayerCyclesThroughThreeSongs()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		AudioSource[] songs = desk.MusicAudioSources;
		// Starting at the last of three songs, next wraps to 0 and previous wraps back to 2, with
		// only the current song playing.
		desk.XCurrentSong = 2;
		desk.XNextSong();
		Assert.Equal(0, desk.XCurrentSong);
		Assert.True(songs[0].isPlaying && songs[0].loop);
		Assert.False(songs[2].isPlaying);
		desk.XPreviousSong();
		Assert.Equal(2, desk.XCurrentSong);
		Assert.True(songs[2].isPlaying);
		Assert.False(songs[0].isPlaying);
		// Stop and start act on the current song, here song 2.
		desk.XStopMusic();
		Assert.False(songs[2].isPlaying);
		desk.XStartMusic();
		Assert.True(songs[2].isPlaying);
	}

	[Fact]
	public void ProfileAndHeadquartersWindowsOpenAndClose()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XStartPanelControl start = StartMenu(desk);
		desk.XStartButtonClick();
		// Each profile entry opens its panel and closes the start menu.
		start.XMyProfileStatistics();
		Assert.True(start.XStatisticsPanel.activeSelf);
		Assert.False(desk.XStartButton.activeSelf);
		desk.XStartButtonClick();
		start.XMyProfileRankings();
		Assert.True(start.XRankingsPanel.activeSelf);
		Assert.False(desk.XStartButton.activeSelf);
		desk.XStartButtonClick();
		start.XMyProfileAchievements();
		Assert.True(start.XAchievementsPanel.activeSelf);
		Assert.False(desk.XStartButton.activeSelf);

		desk.XAnonHQButton();
		// Statistics replaces the HQ window; rankings and achievements open from statistics and
		// replace it, and each exit closes its own window.
		desk.XEnterStatistics();
		Assert.False(desk.XAnonHQ.activeSelf);
		Assert.True(desk.XStatisticsWindow.activeSelf);
		desk.XEnterRankingsFromStatistics();
		Assert.True(desk.XRankingsWindow.activeSelf);
		Assert.False(desk.XStatisticsWindow.activeSelf);
		desk.XExitRankings();
		Assert.False(desk.XRankingsWindow.activeSelf);
		desk.XEnterStatistics();
		desk.XEnterAchievementsFromStatistics();
		Assert.True(desk.XAchievementsWindow.activeSelf);
		desk.XExitAchievements();
		Assert.False(desk.XAchievementsWindow.activeSelf);
		desk.XEnterNews();
		Assert.True(desk.XNewsWindow.activeSelf);

		desk.XStartButtonClick();
		// From My Computer, the settings and files entries open the config and files widgets, one
		// at a time.
		start.XMyComputer();
		Assert.True(start.XMyComputerPanel.activeSelf);
		start.XSettingsFromStartPanel();
		Assert.True(desk.XConfigWidget.activeSelf);
		start.XFilesFromStartPanel();
		Assert.True(desk.XFilesWidget.activeSelf);
		Assert.False(desk.XConfigWidget.activeSelf);
	}

	[Fact]
	public void LeavingTheDesktopLoadsTheOtherScenes()
	{
		Host.Reset();
		// Each move is requested by the desk and carried out by the next Frame, which destroys the
		// scene, so a new desk is built for each; PlayerPrefs carry over.
		Desk.Loaded().XGoToWorldMap();
		Host.Frame();
		Assert.Equal("Simple Move Rotate Scale Relative", Application.loadedLevelName);
		Desk.Loaded().XGoTo3DGlobe();
		Host.Frame();
		Assert.Equal("population", Application.loadedLevelName);
		Desk.Loaded().XDecypherGame();
		Host.Frame();
		Assert.Equal("XDecypherMenu", Application.loadedLevelName);
		XDesktopScript desk = Desk.Loaded();
		// The shutdown window is hidden first, so the test can see that quitting shows it.
		desk.XShutDownWindow.SetActive(false);
		desk.XDesktopQuit();
		Assert.True(desk.XShutDownWindow.activeSelf);
	}
}
