using UnityEngine;

/// <summary>
/// The XHackOS scene as a test needs it: the desktop on "XDeskTop" with the objects its scripts
/// find by name, and the components its windows carry. Windows start hidden, as in the scene.
/// </summary>
static class Desk
{
	internal static XDesktopScript Build()
	{
		GameObject camera = new GameObject("Main Camera");
		Host.Add<XGPG>(camera);
		camera.GetComponent<AudioSource>();
		Host.Create<XWidgetPanelNotifier>("XWidgetsPanel");
		XTaskBarManager bar = Host.Create<XTaskBarManager>("XTaskBarManager");
		XAnonHQControl hq = Host.Create<XAnonHQControl>("ANONHQ");
		XDesktopScript desk = Host.Create<XDesktopScript>("XDeskTop");
		desk.XGPGHolder = camera;
		desk.MusicAudioSources = new AudioSource[3];
		for (int i = 0; i < 3; i++)
			desk.MusicAudioSources[i] = new GameObject("Song" + i).GetComponent<AudioSource>();
		desk.XWifiCrackerWindow = desk.XWifiCracker1;
		GameObject box = Host.Add<XPlayerPrefsHolder>(desk.gameObject).XDeskTopMessageBox;
		Host.Add<XDeskTopMessageControl>(box);
		XStoreScript store = Window<XStoreScript>(desk.XStoreHolder);
		store.XStoreHolder = desk.XStoreHolder;
		store.XDeskTopMessageBox = box;
		desk.XAnonHQ = hq.gameObject;
		hq.XPlayerPrefsHolder = desk.gameObject;
		hq.XStoreWindow = desk.XStoreHolder;
		hq.XMissionsWindow = desk.XMissionsWindow;
		Window<XmIRC>(desk.XmIRC);
		Host.Add<XBlink3>(Window<XNewEmailWidget>(desk.XMailWidget).XReadEmailButton);
		Host.Add<XMailWidget>(desk.XMailWidget).XReadEmailWindow = desk.XEmailWindow;
		Window<XReadEmailControl>(desk.XEmailWindow);
		// The window stays inactive, so its OnEnable, which fills the wifi slots, waits until it
		// is shown; the key-needed message starts hidden.
		Window<XWifiWidgetControl>(desk.XWifiWidget).XKeyNeededMessage.SetActive(false);
		bar.XProgramWifiCracker1.SetActive(false);
		XWfiCrackerScript cracker = Window<XWfiCrackerScript>(desk.XWifiCracker1);
		cracker.XWifiWidget = desk.XWifiWidget;
		Host.Add<UIBarScript>(cracker.XCrackingBar);
		Window<XWifiCracker2>(desk.XWifiCracker2);
		Window<XNetAnalyser1>(desk.XNetAnalizerWindow).XWifiWidgetConnector = desk.XWifiWidget;
		XNetAnalyser1 analyser = desk.XNetAnalizerWindow.GetComponent<XNetAnalyser1>();
		analyser.XExploitLauncherWindow = desk.XExploitLauncherWindow;
		foreach (GameObject card in Cards(analyser))
			Host.Add<XDetectedDeviceScript>(card);
		foreach (GameObject card in new[] { analyser.XDetectedService1, analyser.XDetectedService2, analyser.XDetectedService3,
			analyser.XDetectedService4, analyser.XDetectedService5, analyser.XDetectedService6, analyser.XDetectedService7 })
			Host.Add<XDetectedServiceScript>(card);
		// Host.Add named the window after the desk's field, so it is renamed for
		// GameObject.Find("XExploitLauncher") to find it once active.
		Window<XExploitLauncherControl>(desk.XExploitLauncherWindow).gameObject.name = "XExploitLauncher";
		Window<XBotNetControl>(desk.XBotNetWindow);
		XStartPanelControl start = Window<XStartPanelControl>(desk.XStartButton);
		start.gameObject.name = "XStartPanel";
		// The taskbar's own generated start panel is hidden, and its field is pointed at the
		// desk's start button object, so both scripts toggle one panel.
		bar.XStartPanel.SetActive(false);
		bar.XStartPanel = start.gameObject;
		start.XHardWareExplorerWindow = desk.XHardWareExplorer;
		Window<XHardWareExplorerControl>(desk.XHardWareExplorer);
		Host.Add<XNoProgramsYetScript>(start.XNoSoftWareYetPanel);
		Window<XMoneyWidgetControl>(desk.XMoneyWidget);
		Window<XFileManagerWidget>(desk.XFilesWidget);
		Host.Add<XSmallThemeR>(Window<XConfigWidgetControl>(desk.XConfigWidget).gameObject);
		return desk;
	}

	/// <summary>The desktop after its first frame, on a continued save at a location.</summary>
	internal static XDesktopScript Loaded()
	{
		PlayerPrefs.SetString("XSaveGameStartingState", "XLoadingSavedGame");
		PlayerPrefs.SetString("XCurrentLocation", "SPAIN");
		PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
		XDesktopScript desk = Build();
		Host.Frame();
		return desk;
	}

	/// <summary>The analyser's ten device cards, in order.</summary>
	internal static GameObject[] Cards(XNetAnalyser1 analyser)
	{
		return new[] { analyser.XDetectedDeviceButton1, analyser.XDetectedDeviceButton2, analyser.XDetectedDeviceButton3,
			analyser.XDetectedDeviceButton4, analyser.XDetectedDeviceButton5, analyser.XDetectedDeviceButton6, analyser.XDetectedDeviceButton7,
			analyser.XDetectedDeviceButton8, analyser.XDetectedDeviceButton9, analyser.XDetectedDeviceButton10 };
	}

	/// <summary>
	/// Deactivating first means Host.Add sends no Awake or OnEnable, so a caller can set fields
	/// before the window is first shown; the children Add creates are inactive with it.
	/// </summary>
	internal static T Window<T>(GameObject window) where T : MonoBehaviour, new()
	{
		window.SetActive(false);
		return Host.Add<T>(window);
	}
}
