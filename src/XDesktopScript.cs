/*
 * Runs a simulated desktop screen in a Unity scene by switching the GameObjects wired in through
 * public fields on and off: program windows, widgets, desktop icons, wallpapers and a slide-out
 * widget panel. Each OnOff bool mirrors whether its panel is shown. The button handlers keep these
 * flags in step by closing the other programs, the widgets and the start menu before flipping
 * their own flag and applying it with SetActive. Start restores the saved wallpaper and connection
 * icon from PlayerPrefs, starts music source 0 and triggers an XGPG login, and a coroutine
 * re-reads the login flag two seconds later. Update rewrites the clock text every frame, and the
 * music methods step through three audio sources by XCurrentSong.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using DigitalRuby.SoundManagerNamespace;

/// <summary>
/// The handlers call SetActive and GetComponent directly on the public references, so every field
/// used by a button must be assigned in the scene or that button throws.
/// </summary>
public class XDesktopScript : MonoBehaviour {

	public AudioSource[] SoundAudioSources;
	/// <summary>
	/// Indexed by XCurrentSong. XNextSong and XPreviousSong wrap within 0 to 2, so this array needs
	/// at least three entries.
	/// </summary>
	public AudioSource[] MusicAudioSources;
	public GameObject XShutDownWindow;
	public GameObject XIconzSlider;
	public GameObject XNetAnalizerWindow;
	public GameObject XExploitLauncherWindow;
	public GameObject XBotNetWindow;
	public GameObject XMediaPlayerPanel;
	public GameObject XWebBrowserPanel;
	public GameObject XWirelessIsConnectedIcon;
	public GameObject XWirelessIsDisconnectedIcon;
	public GameObject XWifiCracker1;
	public GameObject XWifiCracker2;
	public GameObject XWPSCracker;
	public GameObject XHardWareExplorer;
	public GameObject XEmailWindow;
	public GameObject XStoreHolder;
	public GameObject XMissionsWindow;
	public GameObject XDateTimeDisplay;
	/// <summary>
	/// Copied from the XGPG component on the object named "Main Camera" each time
	/// XUpdateConnectionStatus runs.
	/// </summary>
	public bool XPlayerLoggedIn;
	public GameObject XGPGHolder;
	public GameObject XWorldMap; 
	public GameObject XAnonHQ; 
	public GameObject XmIRC; 
	public GameObject XGamez; 
	public GameObject XStatisticsWindow;
	public GameObject XAchievementsWindow;
	public GameObject XRankingsWindow;
	public GameObject XNewsWindow;
	public GameObject XMoneyWidget;
	public GameObject XMailWidget;
	public GameObject XFilesWidget;
	public GameObject XSearchWidget;
	public GameObject XConfigWidget;
	public GameObject XWifiWidget;
	public GameObject XLanWidget;
	public GameObject XWorldMapIcon; 
	public GameObject XAnonHQIcon; 
	public GameObject XmIRCIcon; 
	public GameObject XGamezIcon; 
	public GameObject XMPlayerIcon; 
	public GameObject XWebBrowserIcon; 
	public GameObject XWifiCrackerWindow;
	/// <summary>
	/// XShowWallPapers picks one of XWallpaper1 to XWallpaper24 by the number saved under the
	/// "XSelectedWallpaper" key.
	/// </summary>
	public GameObject XWallpaper1; 
	public GameObject XWallpaper2; 
	public GameObject XWallpaper3; 
	public GameObject XWallpaper4; 
	public GameObject XWallpaper5; 
	public GameObject XWallpaper6; 
	public GameObject XWallpaper7; 
	public GameObject XWallpaper8; 
	public GameObject XWallpaper9; 
	public GameObject XWallpaper10; 
	public GameObject XWallpaper11; 
	public GameObject XWallpaper12; 
	public GameObject XWallpaper13; 
	public GameObject XWallpaper14; 
	public GameObject XWallpaper15; 
	public GameObject XWallpaper16; 
	public GameObject XWallpaper17; 
	public GameObject XWallpaper18; 
	public GameObject XWallpaper19; 
	public GameObject XWallpaper20; 
	public GameObject XWallpaper21; 
	public GameObject XWallpaper22; 
	public GameObject XWallpaper23; 
	public GameObject XWallpaper24; 
	public GameObject XWallpaper25; 
	public GameObject XWallpaper26; 
	public GameObject XStartButton;
	public GameObject XWifiNetworksPanel;
	/// <summary>
	/// Each OnOff flag is meant to match its panel's active state. The clear methods set them back
	/// to false along with the panels.
	/// </summary>
	bool XWorldMapOnOff; 
	bool XAnonHQOnOff; 
	bool XmIRCOnOff; 
	bool XStartButtonOnOff= false; 
	bool XGamezOnOff; 
	bool XMplayerOnOff; 
	bool XWebBrowserOnOff; 
	/// <summary>
	/// Cached copy of the PlayerPrefs value, re-read on every XShowWallPapers call.
	/// </summary>
	int XSelectedWallpaper;
	bool XMoneyWidgetOnOff;
	bool XMailWidgetOnOff;
	bool XFilesWidgetOnOff;
	bool XSearchWidgetOnOff;
	bool XConfigWidgetOnOff;
	bool XWifiWidgetOnOff;
	bool XLanWidgetOnOff;
	public GameObject XStartAppScriptCarrier;
	public GameObject XWigdetsPanel;
	public GameObject XWigdetsButtonOut;
	public GameObject XWigdetsButtonIn;
	/// <summary>
	/// True while the widget panel is slid out. XWigdetsButton flips it and plays the matching
	/// animation.
	/// </summary>
	public bool XWidgetsPanelOnOff;

	/// <summary>
	/// Shown and hidden together with the start menu in XStartButtonClick, and switched off by the
	/// widget-panel and icon-hiding methods.
	/// </summary>
	public GameObject XNSMA1;
	public GameObject XNSMA2;

	/// <summary>
	/// Swaps the AnonHQ window for statistics but leaves XAnonHQOnOff true, so the next
	/// XAnonHQButton press takes its closing path.
	/// </summary>
	public void XEnterStatistics ()
	{

		XAnonHQ.SetActive (false);
		XStatisticsWindow.SetActive (true);
	}

	/// <summary>
	/// Swaps windows without touching any OnOff flag, as do the achievements and exit methods
	/// below.
	/// </summary>
	public void XEnterRankingsFromStatistics ()
	{
		XStatisticsWindow.SetActive (false);
		XRankingsWindow.SetActive (true);
	}

	public void XEnterAchievementsFromStatistics ()
	{
		XStatisticsWindow.SetActive (false);
		XAchievementsWindow.SetActive (true);
	}

	public void XExitRankings ()
	{
		XRankingsWindow.SetActive (false);
	}

	public void XExitAchievements ()
	{
		XAchievementsWindow.SetActive (false);
	}

	/// <summary>
	/// Same swap pattern as XEnterStatistics, leaving XAnonHQOnOff as it was.
	/// </summary>
	public void XEnterNews ()
	{
		XAnonHQ.SetActive (false);
		XNewsWindow.SetActive (true);
	}

	/// <summary>
	/// Stops only the source at XCurrentSong. XStartMusic restarts that same index with the
	/// arguments Start uses.
	/// </summary>
	public void XStopMusic()
	{
		MusicAudioSources [XCurrentSong].StopLoopingMusicManaged ();
	}
			
	public void XStartMusic()
	{
		MusicAudioSources [XCurrentSong].PlayLoopingMusicManaged (1f, 1f, true);
	}
			
	/// <summary>
	/// Stops the current source, then advances with wraparound. For example, XCurrentSong 2 becomes
	/// 3, which resets to 0, and source 0 starts.
	/// </summary>
	public void XNextSong()
	{
		MusicAudioSources [XCurrentSong].StopLoopingMusicManaged ();
		XCurrentSong = XCurrentSong+1;
		if (XCurrentSong > 2) {
			XCurrentSong = 0;
		}
		MusicAudioSources [XCurrentSong].PlayLoopingMusicManaged (1f, 1f, true);
	}

	/// <summary>
	/// Mirror of XNextSong. XCurrentSong 0 becomes -1, which resets to 2.
	/// </summary>
	public void XPreviousSong()
	{
		MusicAudioSources [XCurrentSong].StopLoopingMusicManaged ();
		XCurrentSong = XCurrentSong-1;
		if (XCurrentSong < 0) {
			XCurrentSong = 2;
		}
		MusicAudioSources [XCurrentSong].PlayLoopingMusicManaged (1f, 1f, true);
	}
	/// <summary>
	/// Toggles the media player while closing the start menu, the widget panel, the store and the
	/// other main programs. Because the flag is flipped before the final SetActive, a second press
	/// hides the player. The news, statistics and hardware explorer windows are not closed here.
	/// </summary>
	public void XMediaPlayerButton ()
	{
		XClearWidgets ();
	
		XMplayerOnOff = !XMplayerOnOff;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff)
		{
			// With the panel out, XWigdetsButton flips XWidgetsPanelOnOff to false and plays
			// WidgetsPanelIn, sliding it back.
			XWigdetsButton();
		}
		XmIRC.SetActive (false);
		XmIRCOnOff = false;

		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;

		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive(false);
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;

		XMediaPlayerPanel.SetActive (XMplayerOnOff);
	}

	/// <summary>
	/// Same sequence as XMediaPlayerButton, with the browser as the toggled panel and the media
	/// player closed instead.
	/// </summary>
	public void XWebBrowserButton ()
	{ 	
		XClearWidgets ();

		XWebBrowserOnOff = !XWebBrowserOnOff;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff)
		{
			XWigdetsButton();
		}
		XmIRC.SetActive (false);
		XmIRCOnOff = false;

		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;

		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive(false);
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;

		XWebBrowserPanel.SetActive (XWebBrowserOnOff);
	}

	/// <summary>
	/// Called by XWigdetsButton when the panel slides out. It calls XRetractIRC on the IRC window,
	/// but only when XmIRCOnOff says that window is open.
	/// </summary>
	public void XDOExpandables()
	{
		if (XmIRCOnOff)
		{
			XmIRC.GetComponent<XmIRC>().XRetractIRC();
		}

	}

	/// <summary>
	/// Called when the panel slides back in. It calls XExpandIRC under the same XmIRCOnOff
	/// condition.
	/// </summary>
	public void XDORetractables()
	{
		if (XmIRCOnOff)
		{
			XmIRC.GetComponent<XmIRC>().XExpandIRC();
		}

	}

	/// <summary>
	/// XClearWidgets has already set XWifiWidgetOnOff to false, so the toggle always yields true.
	/// Each press therefore shows the widget rather than hiding it. The Lan, Money, Mail, Files,
	/// Search and Config widget buttons follow the same order.
	/// </summary>
	public void XWifiWidgetButton ()
	{ 	
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XWifiWidgetOnOff = !XWifiWidgetOnOff;
		XWifiWidget.SetActive (XWifiWidgetOnOff);
		XShowWallPapers ();
		XIconzSliderAppear ();

	}

	public void XLanWidgetButton ()
	{ 	
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XLanWidgetOnOff = !XLanWidgetOnOff;
		XLanWidget.SetActive (XLanWidgetOnOff);
		XShowWallPapers ();
		XIconzSliderAppear ();
	}
	/// <summary>
	/// Flips the world map state through XWorldMapButton, then loads a scene by name with the
	/// legacy Application.LoadLevel. The name must match a scene in the build settings.
	/// </summary>
	public void XGoToWorldMap()
	{
		XWorldMapButton ();
		Application.LoadLevel ("Simple Move Rotate Scale Relative");
	}
	public void XGoTo3DGlobe()
	{
		XWorldMapButton ();
		Application.LoadLevel ("population");
	}
	/// <summary>
	/// Covers XWallpaper1 to XWallpaper24 only.
	/// </summary>
	public void XHideWallPapers ()
	{
		XWallpaper1.SetActive (false);
		XWallpaper2.SetActive (false);
		XWallpaper3.SetActive (false);
		XWallpaper4.SetActive (false);
		XWallpaper5.SetActive (false);
		XWallpaper6.SetActive (false);
		XWallpaper7.SetActive (false);
		XWallpaper8.SetActive (false);
		XWallpaper9.SetActive (false);
		XWallpaper10.SetActive (false);
		XWallpaper11.SetActive (false);
		XWallpaper12.SetActive (false);
		XWallpaper13.SetActive (false);
		XWallpaper14.SetActive (false);
		XWallpaper15.SetActive (false);
		XWallpaper16.SetActive (false);
		XWallpaper17.SetActive (false);
		XWallpaper18.SetActive (false);
		XWallpaper19.SetActive (false);
		XWallpaper20.SetActive (false);
		XWallpaper21.SetActive (false);
		XWallpaper22.SetActive (false);
		XWallpaper23.SetActive (false);
		XWallpaper24.SetActive (false);

	}

	/// <summary>
	/// Hides every wallpaper before enabling one, so at most one of the 24 stays active. A saved
	/// value of 7 leaves only XWallpaper7 on. A value of 0 (key unset), 25, 26 or anything outside
	/// 1 to 24 leaves all 24 hidden.
	/// </summary>
	public void XShowWallPapers ()
	{
		XSelectedWallpaper = PlayerPrefs.GetInt ("XSelectedWallpaper");
		XWallpaper1.SetActive (false);
		XWallpaper2.SetActive (false);
		XWallpaper3.SetActive (false);
		XWallpaper4.SetActive (false);
		XWallpaper5.SetActive (false);
		XWallpaper6.SetActive (false);
		XWallpaper7.SetActive (false);
		XWallpaper8.SetActive (false);
		XWallpaper9.SetActive (false);
		XWallpaper10.SetActive (false);
		XWallpaper11.SetActive (false);
		XWallpaper12.SetActive (false);
		XWallpaper13.SetActive (false);
		XWallpaper14.SetActive (false);
		XWallpaper15.SetActive (false);
		XWallpaper16.SetActive (false);
		XWallpaper17.SetActive (false);
		XWallpaper18.SetActive (false);
		XWallpaper19.SetActive (false);
		XWallpaper20.SetActive (false);
		XWallpaper21.SetActive (false);
		XWallpaper22.SetActive (false);
		XWallpaper23.SetActive (false);
		XWallpaper24.SetActive (false);

		switch (XSelectedWallpaper) {
		case 1:
			XWallpaper1.SetActive (true);
			break;
		case 2:
			XWallpaper2.SetActive (true);
			break;
		case 3:
			XWallpaper3.SetActive (true);
			break;
		case 4:
			XWallpaper4.SetActive (true);
			break;
		case 5:
			XWallpaper5.SetActive (true);
			break;
		case 6:
			XWallpaper6.SetActive (true);
			break;
		case 7:
			XWallpaper7.SetActive (true);
			break;
		case 8:
			XWallpaper8.SetActive (true);
			break;
		case 9:
			XWallpaper9.SetActive (true);
			break;
		case 10:
			XWallpaper10.SetActive (true);
			break;
		case 11:
			XWallpaper11.SetActive (true);
			break;
		case 12:
			XWallpaper12.SetActive (true);
			break;
		case 13:
			XWallpaper13.SetActive (true);
			break;
		case 14:
			XWallpaper14.SetActive (true);
			break;
		case 15:
			XWallpaper15.SetActive (true);
			break;
		case 16:
			XWallpaper16.SetActive (true);
			break;
		case 17:
			XWallpaper17.SetActive (true);
			break;
		case 18:
			XWallpaper18.SetActive (true);
			break;
		case 19:
			XWallpaper19.SetActive (true);
			break;
		case 20:
			XWallpaper20.SetActive (true);
			break;
		case 21:
			XWallpaper21.SetActive (true);
			break;
		case 22:
			XWallpaper22.SetActive (true);
			break;
		case 23:
			XWallpaper23.SetActive (true);
			break;
		case 24:
			XWallpaper24.SetActive (true);
			break;
		case 26:
			break;		
		}
	}

	/// <summary>
	/// Closes the start menu only if it is open. Unlike the other widget buttons, it does not
	/// redraw the wallpaper.
	/// </summary>
	public void XMoneyWidgetButton ()
	{ 	
		
			if (XStartButtonOnOff)
			{
				XStartButton.SetActive (false);
				XStartButtonOnOff = !XStartButtonOnOff;
			}
		
		XClearMainPrograms();
		XClearSecondaryPrograms ();
		XClearWidgets ();

		XMoneyWidgetOnOff = !XMoneyWidgetOnOff;
		XMoneyWidget.SetActive (XMoneyWidgetOnOff);
		XIconzSliderAppear ();

	}

	/// <summary>
	/// Besides toggling the mail widget, re-enables all six desktop icons and the widgets-out
	/// button. This undoes what XHideDesktopIcons(true) hid.
	/// </summary>
	public void XMailWidgetButton ()
	{
	
		
		XClearMainPrograms();
		XClearSecondaryPrograms ();
		XClearWidgets ();
	
		XMailWidgetOnOff = !XMailWidgetOnOff;
		XMailWidget.SetActive (XMailWidgetOnOff);
		XWorldMapIcon.SetActive (true); 
		XmIRCIcon.SetActive (true); 
		XGamezIcon.SetActive (true); 
		XAnonHQIcon.SetActive (true); 
		XMPlayerIcon.SetActive (true);
		XWebBrowserIcon.SetActive (true);
		XWigdetsButtonOut.SetActive (true);
		XShowWallPapers ();
		XIconzSliderAppear ();

	}

	public void XFilesWidgetButton ()
	{ 	
		XClearMainPrograms();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XFilesWidgetOnOff = !XFilesWidgetOnOff;
		XFilesWidget.SetActive (XFilesWidgetOnOff);
		XShowWallPapers ();
		XIconzSliderAppear ();
	}

	public void XSearchWidgetButton ()
	{ 
		XClearMainPrograms();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XSearchWidgetOnOff = !XSearchWidgetOnOff;
		XSearchWidget.SetActive (XSearchWidgetOnOff);
		XShowWallPapers ();
		XIconzSliderAppear ();

	}

	public void XConfigWidgetButton ()
	{ 
		XClearMainPrograms();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XConfigWidgetOnOff = !XConfigWidgetOnOff;
		XConfigWidget.SetActive (XConfigWidgetOnOff);
		XShowWallPapers ();
		XIconzSliderAppear ();

	}
	/// <summary>
	/// Closes programs before loading the named scene.
	/// </summary>
	public void XDecypherGame ()
	{ 
		XClearMainPrograms();
		XClearSecondaryPrograms ();
		Application.LoadLevel ("XDecypherMenu");

	}
	// Use this for initialization
	void Start () {

		// Always starts source 0. XCurrentSong is an int field that defaults to 0, so the next and
		// previous buttons start counting from there unless the inspector sets it.
		MusicAudioSources [0].PlayLoopingMusicManaged (1f, 1f, true);


		// Any nonzero saved value counts as connected and shows the connected icon. 0, including a
		// missing key, shows the disconnected icon.
		XisConnectedTo = PlayerPrefs.GetInt ("XisConnectedTo");
		if (XisConnectedTo == 0) {
			XWirelessIsConnectedIcon.SetActive (false);
			XWirelessIsDisconnectedIcon.SetActive (true);
		} else if (XisConnectedTo != 0) {
			XWirelessIsConnectedIcon.SetActive (true);
			XWirelessIsDisconnectedIcon.SetActive (false);
		}

		XSelectedWallpaper = PlayerPrefs.GetInt ("XSelectedWallpaper");

		// GetInt returns 0 for a missing key, so on first run wallpaper 4 is chosen and saved
		// before XShowWallPapers reads it back.
		if (XSelectedWallpaper == 0) {
			XSelectedWallpaper = 4;
			PlayerPrefs.SetInt ("XSelectedWallpaper", 4);
		} 

		XShowWallPapers ();

		// Starts with the widget panel considered retracted and all main program panels hidden, so
		// the OnOff flags (default false) match the scene.
		XWidgetsPanelOnOff = false;
		XmIRC.SetActive (false);
		XGamez.SetActive (false);
		XWorldMap.SetActive (false);
		XAnonHQ.SetActive (false);
		XWebBrowserPanel.SetActive (false);
		XMediaPlayerPanel.SetActive (false);

		// Login is started on XGPGHolder, but XUpdateConnectionStatus reads the flag from the
		// object named "Main Camera". The status is read once immediately and again by the
		// coroutine after two seconds.
		XGPGHolder.GetComponent<XGPG>().XGPGLogIn();
		StartCoroutine (XWaitForConnectionTimer ());
		XUpdateConnectionStatus();
	}
	
	// Update is called once per frame
	void Update () {
		// UTC time in the current culture's default DateTime format, refreshed every frame.
		XDateTimeDisplay.GetComponent<Text> ().text = DateTime.UtcNow.ToString ();
	}
	/// <summary>
	/// Hides all seven widgets and resets their flags. Icons, wallpaper and the widget panel are
	/// left alone.
	/// </summary>
	public void XClearWidgets()
	{
		XMoneyWidget.SetActive (false);
		XMailWidget.SetActive (false);
		XFilesWidget.SetActive (false);
		XSearchWidget.SetActive (false);
		XConfigWidget.SetActive (false);
		XMoneyWidgetOnOff = false;
		XMailWidgetOnOff = false;
		XFilesWidgetOnOff = false;
		XSearchWidgetOnOff = false;
		XConfigWidgetOnOff = false;
		XWifiWidget.SetActive (false);
		XWifiWidgetOnOff = false;
		XLanWidget.SetActive (false);
		XLanWidgetOnOff = false;
	}

	/// <summary>
	/// Same as XClearWidgets, then XHideDesktopIcons(false), which clears widgets again and
	/// restores the icons and wallpaper.
	/// </summary>
	public void XClearWidgetsFromStartBar()
	{
		XMoneyWidget.SetActive (false);
		XMailWidget.SetActive (false);
		XFilesWidget.SetActive (false);
		XSearchWidget.SetActive (false);
		XConfigWidget.SetActive (false);
		XMoneyWidgetOnOff = false;
		XMailWidgetOnOff = false;
		XFilesWidgetOnOff = false;
		XSearchWidgetOnOff = false;
		XConfigWidgetOnOff = false;
		XWifiWidget.SetActive (false);
		XWifiWidgetOnOff = false;
		XLanWidget.SetActive (false);
		XLanWidgetOnOff = false;
		XHideDesktopIcons(false);
	}

	/// <summary>
	/// Hides the main programs and start menu (not the hardware explorer), then handles the exit
	/// source. For "ExitingAnonHQ", XAnonHQOnOff is flipped from the false just set back to true,
	/// and the welcome panel is retracted. Other strings only clear.
	/// </summary>
	public void XClearMainPrograms(string XExitingFrom)
	{
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false; 
		XmIRC.SetActive (false);
		XmIRCOnOff = false; 
		XGamez.SetActive (false);
		XGamezOnOff = false; 
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false; 
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		XNewsWindow.SetActive (false);
		XStatisticsWindow.SetActive (false);
		XRankingsWindow.SetActive (false);
		XAchievementsWindow.SetActive (false);
		switch (XExitingFrom) {
		case "ExitingAnonHQ":
			XAnonHQOnOff = !XAnonHQOnOff;
			XAnonHQ.GetComponent<XAnonHQControl>().XRetractWelcomePanel();
			break;

		}
	}
	/// <summary>
	/// Parameterless variant. It also hides the hardware explorer but leaves the store holder as it
	/// is.
	/// </summary>
	public void XClearMainPrograms()
	{
		XNewsWindow.SetActive (false);
		XStatisticsWindow.SetActive (false);
		XRankingsWindow.SetActive (false);
		XAchievementsWindow.SetActive (false);
		XHardWareExplorer.SetActive (false);
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false; 
		XmIRC.SetActive (false);
		XmIRCOnOff = false; 
		XGamez.SetActive (false);
		XGamezOnOff = false; 
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false; 
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
	}

	/// <summary>
	/// Closes everything through the clear methods and retracts the AnonHQ welcome panel. The flag
	/// ends false, so the next XAnonHQButton press opens it.
	/// </summary>
	public void XAnonHQExitButton ()
	{
		XClearWidgets ();
		XClearMainPrograms ();
		XAnonHQOnOff = false;
		XAnonHQ.GetComponent<XAnonHQControl>().XRetractWelcomePanel();

	}

	/// <summary>
	/// Toggles AnonHQ. If open, the string overload leaves XAnonHQOnOff true, the second check is
	/// skipped, and the final toggle makes it false, hiding the window. If closed, the
	/// parameterless clear keeps it false, and the toggle makes it true, showing it.
	/// </summary>
	public void XAnonHQButton ()
	{
		XClearWidgets ();

		if (XAnonHQOnOff) {
			XClearMainPrograms ("ExitingAnonHQ");
		} 
		if (!XAnonHQOnOff) {
			XClearMainPrograms ();
		}
		if (XWidgetsPanelOnOff)
		{
			XWigdetsButton();
		}
		
		XAnonHQOnOff = !XAnonHQOnOff;
		XStoreHolder.SetActive(false);
		XAnonHQ.SetActive (XAnonHQOnOff);
		XAnonHQ.GetComponent<XAnonHQControl>().XRetractWelcomePanel();
	}
	/// <summary>
	/// Same closing pattern as the media player. XGoToWorldMap and XGoTo3DGlobe call it before
	/// loading their scenes.
	/// </summary>
	public void XWorldMapButton ()
	{
		XClearWidgets ();
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;

		XWorldMapOnOff = !XWorldMapOnOff;
		if (XWidgetsPanelOnOff)
		{
			XWigdetsButton();
		}
		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;

		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive(false);
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;

		XWorldMap.SetActive (XWorldMapOnOff);
	}
	/// <summary>
	/// Toggles the IRC window. XmIRCOnOff is what XDOExpandables and XDORetractables check before
	/// calling into the XmIRC component.
	/// </summary>
	public void XmIRCButton ()
	{
		XClearWidgets ();
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff)
		{
			XWigdetsButton();
		}
		XmIRCOnOff = !XmIRCOnOff;

		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;

		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive(false);
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XmIRC.SetActive (XmIRCOnOff);
	}
	/// <summary>
	/// Toggles the games panel with the same closing pattern as the other main programs.
	/// </summary>
	public void XGamezButton ()
	{ 	
		XClearWidgets ();

		XGamezOnOff = !XGamezOnOff;

		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff)
		{
			XWigdetsButton();
		}
		XmIRC.SetActive (false);
		XmIRCOnOff = false;

		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;
		
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive(false);
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XGamez.SetActive (XGamezOnOff);

	}

	/// <summary>
	/// Toggles the start menu and both XNSMA objects together. GameObject.Find only returns active
	/// objects, so XHideAll runs only while an active XStartPanel exists.
	/// </summary>
	public void XStartButtonClick ()
	{


		XStartButtonOnOff = !XStartButtonOnOff;
		XStartButton.SetActive (XStartButtonOnOff);
		XNSMA1.SetActive (XStartButtonOnOff);
		XNSMA2.SetActive (XStartButtonOnOff);
		if (GameObject.Find ("XStartPanel")) 
		{
			GameObject.Find ("XStartPanel").GetComponent<XStartPanelControl>().XHideAll();
		}
	

	}
	/// <summary>
	/// Only shows the shutdown window. Any quitting is left to that window.
	/// </summary>
	public void XDesktopQuit()
	{
		XShutDownWindow.SetActive (true);
	}

	public void XMazeGame ()
	{ 
		Application.LoadLevel ("XDM");
	}

	/// <summary>
	/// Closes the start menu by going through XStartButtonClick, so the XNSMA objects and
	/// XStartPanel are reset too. It does nothing when the menu is already closed.
	/// </summary>
	public void XNonStartAreaMethod2 ()
	{
		if (XStartButtonOnOff == true) {
			XStartButtonClick ();
		}
	}

	/// <summary>
	/// The cracker, botnet and exploit windows are hidden through their CanvasGroup: alpha 0 and no
	/// raycast blocking. Their GameObjects stay active, which lets their scripts keep running. The
	/// store's sub-panels are hidden and its main panel re-enabled before the holder is
	/// deactivated, so the store reopens on its main panel.
	/// </summary>
	public void XClearSecondaryPrograms ()
	{
		XWifiCracker1.GetComponent<CanvasGroup>().alpha = 0;         
		XWifiCracker1.GetComponent<CanvasGroup>().blocksRaycasts = false;

		XWifiCracker2.GetComponent<CanvasGroup>().alpha = 0;         
		XWifiCracker2.GetComponent<CanvasGroup>().blocksRaycasts = false;

		XWPSCracker.GetComponent<CanvasGroup>().alpha = 0;         
		XWPSCracker.GetComponent<CanvasGroup>().blocksRaycasts = false;

		XBotNetWindow.GetComponent<CanvasGroup>().alpha = 0;         
		XBotNetWindow.GetComponent<CanvasGroup>().blocksRaycasts = false;

		XExploitLauncherWindow.GetComponent<CanvasGroup>().alpha = 0;         
		XExploitLauncherWindow.GetComponent<CanvasGroup>().blocksRaycasts = false;

		XNetAnalizerWindow.SetActive (false);
		XNewsWindow.SetActive (false);
		XStatisticsWindow.SetActive (false);
		XHardWareExplorer.SetActive (false);
		XEmailWindow.SetActive (false);
		XStoreHolder.GetComponent<XStoreScript> ().XHardWareMoreInfoPanel.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript> ().XSoftWareMoreInfoPanel.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript> ().XSoftWareRepo.SetActive (false);
		XStoreHolder.GetComponent<XStoreScript> ().XHardWareRepo.SetActive (false);
		XStoreHolder.GetComponent<XStoreScript> ().XHardWareStore.SetActive (false);
		XStoreHolder.GetComponent<XStoreScript> ().XSoftWareStore.SetActive (false);	
		XStoreHolder.GetComponent<XStoreScript>().XStoreMainPanel.SetActive (true);
		XStoreHolder.SetActive(false);
		XMissionsWindow.SetActive (false);
	}

	/// <summary>
	/// Sets the six icons to the opposite of the argument and clears main programs, but leaves
	/// widgets open, unlike XHideDesktopIcons.
	/// </summary>
	public void XHideDesktopIconsNoWidgets (bool XHideDesktopIconsOnOff)
	{
		XWorldMapIcon.SetActive (!XHideDesktopIconsOnOff); 
		XmIRCIcon.SetActive (!XHideDesktopIconsOnOff); 
		XGamezIcon.SetActive (!XHideDesktopIconsOnOff); 
		XAnonHQIcon.SetActive (!XHideDesktopIconsOnOff); 
		XWebBrowserIcon.SetActive (!XHideDesktopIconsOnOff); 
		XMPlayerIcon.SetActive (!XHideDesktopIconsOnOff); 

		XClearMainPrograms();
		XNSMA1.SetActive (false);
		XNSMA2.SetActive (false);
		if (XHideDesktopIconsOnOff)
		{
			Debug.Log("going in XHideDesktopIconsNoWidgets");

			if (XWidgetsPanelOnOff)
			{
				
				// Find needs XWidgetsPanel to be active. The panel is animated back in only if it
				// was out, and the flag is then forced to false.
				GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");
			}
			XWigdetsButtonOut.SetActive (true);
			XWigdetsButtonIn.SetActive (false);
			XWidgetsPanelOnOff = false;
		}
		else
		{
			XShowWallPapers ();

			XWigdetsButtonOut.SetActive (true);
		}
			

		if (XHideDesktopIconsOnOff)
		{

			XStartButton.SetActive (false);
			XStartButtonOnOff = false;
		}
	}

	/// <summary>
	/// Hides all icons and clears widgets first. With true, the icons stay hidden, the widget panel
	/// is retracted and the start menu is closed. With false, the wallpaper is redrawn and the
	/// icons are shown again.
	/// </summary>
	public void XHideDesktopIcons (bool XHideDesktopIconsOnOff)
	{
		XWorldMapIcon.SetActive (false); 
		XmIRCIcon.SetActive (false); 
		XGamezIcon.SetActive (false); 
		XAnonHQIcon.SetActive (false); 
		XMPlayerIcon.SetActive (false); 
		XWebBrowserIcon.SetActive (false); 
		XClearWidgets();
		XNSMA1.SetActive (false);
		XNSMA2.SetActive (false);
		if (XHideDesktopIconsOnOff)
		{
			Debug.Log("going in XHideDesktopIcons");
			XWorldMapIcon.SetActive (false); 
			XmIRCIcon.SetActive (false); 
			XGamezIcon.SetActive (false); 
			XAnonHQIcon.SetActive (false); 
			XMPlayerIcon.SetActive (false); 
			XWebBrowserIcon.SetActive (false); 
			if (XWidgetsPanelOnOff)
			{

				GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");
			}
			XWigdetsButtonOut.SetActive (true);
			XWigdetsButtonIn.SetActive (false);
			XWidgetsPanelOnOff = false;
		}
		else if (!XHideDesktopIconsOnOff)
		{
			Debug.Log("going out");
			XShowWallPapers ();
			XWorldMapIcon.SetActive (true); 
			XmIRCIcon.SetActive (true); 
			XGamezIcon.SetActive (true); 
			XAnonHQIcon.SetActive (true); 
			XMPlayerIcon.SetActive (true);
			XWebBrowserIcon.SetActive (true);

			XWigdetsButtonOut.SetActive (true);
		}

		if (XHideDesktopIconsOnOff)
		{

			XStartButton.SetActive (false);
			XStartButtonOnOff = false;
		}
	}


	 /// <summary>
	 /// Only shows the networks panel. Nothing here hides it again.
	 /// </summary>
	 public void XWifiNetworksButton ()
	{
		XWifiNetworksPanel.SetActive (true);
	}

	/// <summary>
	/// Registers the cracker with the taskbar manager, found by name, before refreshing and
	/// expanding the cracker window. Both calls go through the same GameObject.Find lookup.
	/// </summary>
	public void XWifiCrackerButton ()
	{ 
		GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarWifiCracker1Start ();
		GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarWifiCracker1 ();
		XWifiCrackerWindow.GetComponent<XWfiCrackerScript> ().XUpdateWifiCracker ();   
		XWifiCrackerWindow.GetComponent<XWfiCrackerScript>().XExpandWifiCracker ();
	}

	/// <summary>
	/// Hides the XNSMA objects, flips the panel flag and swaps the in/out buttons. It plays
	/// WidgetsPanelOut or WidgetsPanelIn on the active XWidgetsPanel, then retracts or expands the
	/// IRC window to match.
	/// </summary>
	public void XWigdetsButton ()
	{
		XNSMA1.SetActive (false);
		XNSMA2.SetActive (false);
		XWidgetsPanelOnOff = !XWidgetsPanelOnOff;

		if (XWidgetsPanelOnOff) {
			XWigdetsButtonOut.SetActive (false);
			XWigdetsButtonIn.SetActive (true);

			Debug.Log ("Panel On");
			GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelOut");
			XDOExpandables ();
		} else if (!XWidgetsPanelOnOff) {

			Debug.Log ("Panel Off");
			XWigdetsButtonOut.SetActive (true);
			XWigdetsButtonIn.SetActive (false);
			GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");
			XDORetractables ();
		}
	}


	/// <summary>
	/// Needs an active object named "Main Camera" with an XGPG component, or the lookup throws.
	/// </summary>
	public void XUpdateConnectionStatus()
	{
		XPlayerLoggedIn= GameObject.Find("Main Camera").GetComponent<XGPG>().XPlayerLoggedIn;
		if (XPlayerLoggedIn)
		{
		}
		if (!XPlayerLoggedIn) {
		}
	}

	/// <summary>
	/// Waits two seconds of scaled time, so a zero Time.timeScale delays the second status read.
	/// </summary>
	IEnumerator XWaitForConnectionTimer ()
	{
		yield return new WaitForSeconds(2f);
		XUpdateConnectionStatus ();
	}

	/// <summary>
	/// XIconzSliderAppear is called by each widget button. Nothing in this class calls this method.
	/// </summary>
	public void XIconzSliderVanish ()
	{ 
		XIconzSlider.SetActive (false);
	}

	public void XIconzSliderAppear ()
	{
		XIconzSlider.SetActive (true);
	}

	/// <summary>
	/// Loaded from PlayerPrefs in Start. Zero means disconnected for the wireless icons.
	/// </summary>
	public int XisConnectedTo;

	/// <summary>
	/// Index into MusicAudioSources, kept within 0 to 2 by the next and previous song methods.
	/// </summary>
	public int XCurrentSong;
}
