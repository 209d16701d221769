/*
 * Tests drive the desktop's wifi widget and wifi cracker through their public button methods, then
 * check which UI objects are active and which PlayerPrefs keys changed. Every test starts with
 * Host.Reset and a freshly loaded desktop, so PlayerPrefs set before Desk.Loaded act as the saved
 * game. The helpers build on each other: Levels reads the thirteen security levels, Slot turns a
 * level into a 1-based network number, and Target moves the cracker's selector to that number.
 * OpenCracker hides the cracker's three message panels so that later checks see only the outcome
 * of the next selection.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WifiTests
{
	static XWifiWidgetControl Widget(XDesktopScript desk)
	{
		return desk.XWifiWidget.GetComponent<XWifiWidgetControl>();
	}

	/// <summary>
	/// Index 0 holds network 1, so an index plus one is the network number that XConnectToWifi and
	/// the "SPAINXHasWifiKey" keys use.
	/// </summary>
	static int[] Levels(XWifiWidgetControl widget)
	{
		return new[] { widget.XWifi1SecLvl, widget.XWifi2SecLvl, widget.XWifi3SecLvl, widget.XWifi4SecLvl, widget.XWifi5SecLvl,
			widget.XWifi6SecLvl, widget.XWifi7SecLvl, widget.XWifi8SecLvl, widget.XWifi9SecLvl, widget.XWifi10SecLvl,
			widget.XWifi11SecLvl, widget.XWifi12SecLvl, widget.XWifi13SecLvl };
	}

	[Fact]
	public void TheWidgetListsThirteenNetworksOfEveryLevel()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		desk.XWifiWidgetButton();
		XWifiWidgetControl widget = Widget(desk);
		GameObject[] slots = { widget.XDetectedWifiSlot1, widget.XDetectedWifiSlot2, widget.XDetectedWifiSlot3, widget.XDetectedWifiSlot4,
			widget.XDetectedWifiSlot5, widget.XDetectedWifiSlot6, widget.XDetectedWifiSlot7, widget.XDetectedWifiSlot8, widget.XDetectedWifiSlot9,
			widget.XDetectedWifiSlot10, widget.XDetectedWifiSlot11, widget.XDetectedWifiSlot12, widget.XDetectedWifiSlot13 };
		// Each slot's Text must be non-empty, not "-", and unlike the other twelve.
		string[] names = slots.Select(slot => slot.GetComponent<Text>().text).ToArray();
		Assert.DoesNotContain("", names);
		Assert.DoesNotContain("-", names);
		Assert.Equal(13, names.Distinct().Count());
		int[] levels = Levels(widget);
		// The distinct levels must be exactly 0 to 3, so every level appears on at least one of
		// the thirteen networks.
		Assert.Equal(new[] { 0, 1, 2, 3 }, levels.Distinct().OrderBy(level => level));
	}

	[Fact]
	public void ConnectingNeedsAnOpenNetworkOrItsKey()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		desk.XWifiWidgetButton();
		XWifiWidgetControl widget = Widget(desk);
		Assert.True(desk.XWirelessIsDisconnectedIcon.activeSelf);
		// In a fresh game network 1 is level 1 (checked below), so with no key the key-needed
		// message shows and XisConnectedTo stays 0.
		widget.XConnectToWifi(1);
		Assert.True(widget.XKeyNeededMessage.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("XisConnectedTo"));
		Assert.Equal(1, widget.XWifi1SecLvl);

		// Network 2 is level 0, so it connects at once: the pref and the widget field both become
		// 2 and the desktop icons swap.
		widget.XConnectToWifi(2);
		Assert.Equal(0, widget.XWifi2SecLvl);
		Assert.Equal(2, PlayerPrefs.GetInt("XisConnectedTo"));
		Assert.Equal(2, widget.XisConnectedTo);
		Assert.True(desk.XWirelessIsConnectedIcon.activeSelf);
		Assert.False(desk.XWirelessIsDisconnectedIcon.activeSelf);

		// The key flag is "SPAINXHasWifiKey" plus the network number; once it is 1, network 1
		// connects and the key message is hidden.
		PlayerPrefs.SetInt("SPAINXHasWifiKey1", 1);
		widget.XConnectToWifi(1);
		Assert.Equal(1, PlayerPrefs.GetInt("XisConnectedTo"));
		Assert.False(widget.XKeyNeededMessage.activeSelf);
	}

	static XWfiCrackerScript OpenCracker(XDesktopScript desk)
	{
		desk.XWifiCrackerButton();
		// One host frame runs before the cracker component is read.
		Host.Frame();
		XWfiCrackerScript cracker = desk.XWifiCracker1.GetComponent<XWfiCrackerScript>();
		cracker.XNoNeedToCrackMessage.SetActive(false);
		cracker.XCannotTarget.SetActive(false);
		cracker.XAllreadyHaveKeyPanel.SetActive(false);
		return cracker;
	}

	static void Target(XWfiCrackerScript cracker, int slot)
	{
		cracker.XSelectNetWork();
		// The loop makes twelve left presses, enough to walk from network 13 back to network 1.
		// Then slot minus one right presses follow, so slot 5 gives four.
		for (int i = 1; i < 13; i++)
			cracker.XWifiSelectorLeft();
		for (int i = 1; i < slot; i++)
			cracker.XWifiSelectorRight();
		cracker.XSelectThisNetwork();
	}

	static int Slot(XDesktopScript desk, int level)
	{
		XWifiWidgetControl widget = Widget(desk);
		// The widget is shown only while its levels are read, and it is hidden again afterwards.
		desk.XWifiWidget.SetActive(true);
		int[] levels = Levels(widget);
		desk.XWifiWidget.SetActive(false);
		// Gives the first network with the level. IndexOf gives -1 when no network has it, so the
		// result is then 0.
		return System.Array.IndexOf(levels, level) + 1;
	}

	[Fact]
	public void CrackingAWepKeySavesItPaysMissionOneAndLetsThePlayerConnect()
	{
		Host.Reset();
		// Mission one at status 2 and 3000 cash are saved before loading, so the crack can finish
		// the mission. The checks below expect status 3, mission two and email three at 1, and
		// cash of 3100.
		PlayerPrefs.SetInt("XMission1Status", 2);
		PlayerPrefs.SetFloat("XPlayerCash", 3000);
		XDesktopScript desk = Desk.Loaded();
		// The mail counters are read after loading, so the later checks count only the one mail
		// the crack adds.
		int mail = PlayerPrefs.GetInt("XNewMail"), total = PlayerPrefs.GetInt("XTotalMail");
		XWfiCrackerScript cracker = OpenCracker(desk);
		int wep = Slot(desk, 1);
		cracker.XSelectNetWork();
		// No left presses come first here, so this walk takes the selector to start on network 1;
		// the security text check below confirms it reached a WEP network.
		for (int i = 1; i < wep; i++)
			cracker.XWifiSelectorRight();
		Assert.Equal("Security : WEP (LOW)", cracker.WifiSecurityLevelText.GetComponent<Text>().text);
		cracker.XSelectThisNetwork();
		Assert.True(cracker.XCrackerMainPanel.activeSelf);
		Assert.Equal(1, cracker.XCrackingState);

		UIBarScript bar = cracker.XCrackingBar.GetComponent<UIBarScript>();
		cracker.XMonitor();
		// The bar's NewValue is checked after each Host.Run. After Run(10) it must be near 0.1,
		// and after Run(25) in the crack step it must be near 0.5.
		Host.Run(10);
		Assert.InRange(bar.NewValue, 0.09f, 0.11f);
		cracker.XInject();
		Host.Run(19);
		Assert.Equal("READY TO START CRACKING KEY!", cracker.XStep1Text.GetComponent<Text>().text);
		cracker.XCrack();
		Host.Run(25);
		Assert.InRange(bar.NewValue, 0.49f, 0.51f);
		Host.Run(26);
		Assert.Equal("PASSWORD SUCCESFULLY CRACKED!", cracker.XStep1Text.GetComponent<Text>().text);
		// The key is saved under the cracked network's number, and the WEP key count becomes 1.
		Assert.Equal(1, PlayerPrefs.GetInt("SPAINXHasWifiKey" + wep));
		Assert.Equal(1, PlayerPrefs.GetInt("XTotalWEPKeysInCollection"));
		Assert.Equal(3, PlayerPrefs.GetInt("XMission1Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XMission2Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XEmail3Status"));
		Assert.Equal(3100f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(mail + 1, PlayerPrefs.GetInt("XNewMail"));
		Assert.Equal(total + 1, PlayerPrefs.GetInt("XTotalMail"));

		desk.XWifiWidgetButton();
		// The key that was just cracked lets the widget connect without any other setup.
		Widget(desk).XConnectToWifi(wep);
		Assert.Equal(wep, PlayerPrefs.GetInt("XisConnectedTo"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void OpenStrongAndOwnedNetworksAreNotCracked()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XWfiCrackerScript cracker = OpenCracker(desk);
		// A level 0 network shows the no-need message. Levels 2 and 3 show the cannot-target
		// panel, which XCannotTargetOk dismisses between the two tries.
		Target(cracker, Slot(desk, 0));
		Assert.True(cracker.XNoNeedToCrackMessage.activeSelf);
		Target(cracker, Slot(desk, 2));
		Assert.True(cracker.XCannotTarget.activeSelf);
		cracker.XCannotTargetOk();
		Target(cracker, Slot(desk, 3));
		Assert.True(cracker.XCannotTarget.activeSelf);
		// Owning the WEP network's key shows the already-have-key panel, and XCrackingState stays
		// 0.
		PlayerPrefs.SetInt("SPAINXHasWifiKey" + Slot(desk, 1), 1);
		Target(cracker, Slot(desk, 1));
		Assert.True(cracker.XAllreadyHaveKeyPanel.activeSelf);
		Assert.Equal(0, cracker.XCrackingState);
	}

	[Fact]
	public void TheThirteenthNetworkTakesItsLevelFromTheWidget()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XWfiCrackerScript cracker = OpenCracker(desk);
		desk.XWifiWidget.SetActive(true);
		int level = Widget(desk).XWifi13SecLvl;
		desk.XWifiWidget.SetActive(false);
		// In a fresh game network 13 is level 1, so targeting it starts cracking with state 1.
		Assert.Equal(1, level);
		Target(cracker, 13);
		Assert.False(cracker.XNoNeedToCrackMessage.activeSelf);
		Assert.Equal(1, cracker.XCrackingState);
	}

	[Fact]
	public void LeavingTheCrackersHidesThemAndStopsTheirTaskbarEntries()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XTaskBarManager bar = GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>();
		XWfiCrackerScript cracker = OpenCracker(desk);
		Assert.True(bar.XProgramWifiCracker1.activeSelf);
		// Exiting hides the cracker and its taskbar entry and shows the world map icon.
		cracker.XWifiCrackerExit();
		Assert.False(cracker.gameObject.activeSelf);
		Assert.False(bar.XProgramWifiCracker1.activeSelf);
		Assert.True(desk.XWorldMapIcon.activeSelf);

		// The second cracker is opened by hand and its taskbar entry is started. After exit, that
		// entry must be back under XObjectsHolder.
		desk.XWifiCracker2.SetActive(true);
		bar.XTaskBarWifiCracker2Start();
		desk.XWifiCracker2.GetComponent<XWifiCracker2>().XWifiCracker2Exit();
		Assert.False(desk.XWifiCracker2.activeSelf);
		Assert.False(bar.XProgramWifiCracker2.activeSelf);
		Assert.Same(bar.XObjectsHolder.transform, bar.XProgramWifiCracker2.transform.parent);
		Assert.Empty(Host.Errors);
	}
}
