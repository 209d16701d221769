/*
 * Exercises the desktop's network analyser, exploit launcher and botnet windows on a desktop from
 * Desk.Loaded. OpenAnalyser starts the analyser's taskbar entry, then activates its window and
 * runs a frame. Scanned adds a Wi-Fi connection and a scan that is given 2.1 simulated seconds to
 * finish. The tests check the device cards and their services, mission and mail counters in
 * PlayerPrefs, and the hand-off of the chosen device's IP from the analyser to the launcher.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NetworkToolsTests
{
	static XNetAnalyser1 OpenAnalyser(XDesktopScript desk)
	{
		// The taskbar entry is started before the window is shown, and a frame then runs so the
		// analyser has updated once before it is used.
		GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarNetAnalyzerStart();
		desk.XNetAnalizerWindow.SetActive(true);
		Host.Frame();
		return desk.XNetAnalizerWindow.GetComponent<XNetAnalyser1>();
	}

	/// <summary>Connects to the open network of slot 2 and scans it.</summary>
	static XNetAnalyser1 Scanned(XDesktopScript desk)
	{
		desk.XWifiWidgetButton();
		desk.XWifiWidget.GetComponent<XWifiWidgetControl>().XConnectToWifi(2);
		XNetAnalyser1 analyser = OpenAnalyser(desk);
		analyser.XAnalyzeButton();
		Host.Run(2.1f);
		return analyser;
	}

	static XDetectedDeviceScript Card(GameObject button)
	{
		return button.GetComponent<XDetectedDeviceScript>();
	}

	[Fact]
	public void ScanningNeedsANetworkThenListsItsDevicesAndPaysMissionThree()
	{
		Host.Reset();
		// Mission 3 is at step 2 with 1200 cash, so the first successful scan should pay out.
		PlayerPrefs.SetInt("XMission3Status", 2);
		PlayerPrefs.SetFloat("XPlayerCash", 1200);
		XDesktopScript desk = Desk.Loaded();
		XNetAnalyser1 analyser = OpenAnalyser(desk);
		analyser.XAnalyzeButton();
		// Without a connection, the scan only shows this message. Even after three seconds the
		// device list stays hidden.
		Assert.Equal("PLEASE CONNECT TO A NETWORK FIRST!", analyser.XNAMessageText.GetComponent<Text>().text);
		Host.Run(3);
		Assert.False(analyser.XDetectedDevicesList.activeSelf);

		// The mail count is taken before the successful scan, so the scan's increment and
		// XUnlockMission1's increment can each be counted.
		int mail = PlayerPrefs.GetInt("XNewMail");
		analyser.XNetAnalyzerExit();
		analyser = Scanned(desk);
		Assert.Equal("CONNECTED TO : " + desk.XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot2.GetComponent<Text>().text,
			analyser.XSelectedNetworkText.GetComponent<Text>().text);
		Assert.True(analyser.XDetectedDevicesList.activeSelf);
		Assert.True(analyser.XDetectedDeviceButton2.activeSelf);
		XDetectedDeviceScript laptop = Card(analyser.XDetectedDeviceButton2);
		Assert.Equal("Laptop", laptop.XDeviceDescription);
		// The card text has the form "IP Adress : <ip>\nType : Laptop\nModel : <model>", built
		// from the card's own fields.
		Assert.Equal("IP Adress : " + laptop.XIPAdress + "\nType : Laptop\nModel : " + laptop.XDeviceModel,
			laptop.XDescrptionText.GetComponent<Text>().text);
		Assert.True(laptop.XOS2Logo.activeSelf);
		Assert.False(laptop.XOS1Logo.activeSelf);
		Assert.NotEqual(laptop.XIPAdress, Card(analyser.XDetectedDeviceButton1).XIPAdress);
		Assert.False(analyser.XDetectedDeviceButton10.activeSelf);
		// The scan moves mission 3 to step 3, unlocks mission 4 and email 7, and adds 300 cash:
		// 1200 becomes 1500.
		Assert.Equal(3, PlayerPrefs.GetInt("XMission3Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XMission4Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XEmail7Status"));
		Assert.Equal(1500f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(mail + 1, PlayerPrefs.GetInt("XNewMail"));
		int total = PlayerPrefs.GetInt("XTotalMail");
		// XUnlockMission1 is called twice, but the total mail count rises once. New mail ends at
		// +2: one from the scan and one from the first unlock.
		analyser.XUnlockMission1();
		analyser.XUnlockMission1();
		Assert.Equal(total + 1, PlayerPrefs.GetInt("XTotalMail"));
		Assert.Equal(mail + 2, PlayerPrefs.GetInt("XNewMail"));

		var kinds = new System.Collections.Generic.HashSet<string>();
		// All 13 slots are visited, each with its key marked as held. On every scan the active
		// cards must have distinct IPs inside 192.168.<slot>., and 11 device types appear across
		// all the slots.
		for (int slot = 1; slot <= 13; slot++) {
			PlayerPrefs.SetInt("SPAINXHasWifiKey" + slot, 1);
			desk.XWifiWidget.GetComponent<XWifiWidgetControl>().XConnectToWifi(slot);
			analyser.XAnalyzeButton();
			Host.Run(2.1f);
			var addresses = new System.Collections.Generic.HashSet<string>();
			foreach (GameObject card in Desk.Cards(analyser))
				if (card.activeSelf) {
					kinds.Add(Card(card).XDeviceDescription);
					Assert.True(addresses.Add(Card(card).XIPAdress));
					Assert.StartsWith("192.168." + slot + ".", Card(card).XIPAdress);
				}
		}
		Assert.Equal(11, kinds.Count);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ADevicesServicesFollowItsType()
	{
		// Selecting the laptop in slot 2 enables Services. The exploit shortcut is enabled only
		// while XPlayerHasXExploitLauncher is 1.
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XNetAnalyser1 analyser = Scanned(desk);
		analyser.XSelectDevice2();
		Assert.True(analyser.XServicesButton.GetComponent<Button>().interactable);
		Assert.False(analyser.XExploitShortcut1Button.GetComponent<Button>().interactable);
		analyser.XServices();
		Assert.True(analyser.XServicesPanel.activeSelf);
		Assert.False(analyser.XMainPanel.activeSelf);
		XDetectedDeviceScript laptop = Card(analyser.XDetectedDeviceButton2);
		// The services panel names the target's IP and type. It lists port 80 and port 6667 and
		// shows image 9 on the third entry, while entries 4 and 7 stay hidden.
		Assert.StartsWith("TARGET DEVICE\n" + laptop.XIPAdress + "\n\nLaptop", analyser.XServicesTargetText.GetComponent<Text>().text);
		Assert.Equal("PORT 80 : WEB BROWSER SERVICE", analyser.XDetectedService1.GetComponent<XDetectedServiceScript>().XServiceText.GetComponent<Text>().text);
		Assert.Equal("PORT 6667 : IRC CLIENT SERVICE", analyser.XDetectedService2.GetComponent<XDetectedServiceScript>().XServiceText.GetComponent<Text>().text);
		Assert.True(analyser.XDetectedService3.GetComponent<XDetectedServiceScript>().XServiceImg9.activeSelf);
		Assert.False(analyser.XDetectedService4.activeSelf);
		Assert.False(analyser.XDetectedService7.activeSelf);

		// The shortcut follows the ownership flag as it is at selection time. Device 10 is
		// disabled with the flag at 0 and enabled once it is 1 and the device is selected again.
		PlayerPrefs.SetInt("XPlayerHasXExploitLauncher", 1);
		analyser.XSelectDevice2();
		Assert.True(analyser.XExploitShortcut1Button.GetComponent<Button>().interactable);
		PlayerPrefs.SetInt("XPlayerHasXExploitLauncher", 0);
		analyser.XSelectDevice10();
		Assert.False(analyser.XExploitShortcut1Button.GetComponent<Button>().interactable);
		PlayerPrefs.SetInt("XPlayerHasXExploitLauncher", 1);
		analyser.XSelectDevice10();
		Assert.True(analyser.XExploitShortcut1Button.GetComponent<Button>().interactable);
	}

	[Fact]
	public void TheAnalyserHandsTheChosenDeviceToTheExploitLauncher()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XExploitLauncherControl launcher = desk.XExploitLauncherWindow.GetComponent<XExploitLauncherControl>();
		// An XTargetedIP label is placed under the launcher's main panel, so the hand-off can be
		// seen in its text.
		GameObject label = new GameObject("XTargetedIP");
		label.transform.parent = launcher.XMainPanel.transform;
		Host.Add<XTargetedIP>(label);
		XTaskBarManager bar = GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>();
		XNetAnalyser1 analyser = Scanned(desk);
		bar.XTaskBarExploitLauncher();
		// With nothing chosen in the analyser, selecting a target leaves XTargetIP null and the
		// main panel hidden.
		launcher.XSelectTargetButton();
		launcher.XSelectButtonPressed();
		Assert.Null(launcher.XTargetIP);
		Assert.False(launcher.XMainPanel.activeSelf);
		launcher.XExploitLauncherExit();
		string address = Card(analyser.XDetectedDeviceButton3).XIPAdress;
		analyser.XSelectDevice3();
		// Exploit from the main list closes the analyser and opens the launcher on its main panel.
		// It passes device 3's IP, shows the taskbar entry and writes "IP : <ip>" on the label.
		analyser.XExploitButtonPressed();
		Assert.True(desk.XExploitLauncherWindow.activeSelf);
		Assert.False(desk.XNetAnalizerWindow.activeSelf);
		Assert.True(launcher.XMainPanel.activeSelf);
		Assert.False(launcher.XSelectExploitPanel.activeSelf);
		Assert.Equal(address, launcher.XTargetIP);
		Assert.True(bar.XProgramExploitLauncher.activeSelf);
		Assert.Equal("IP : " + address, label.GetComponent<Text>().text);

		analyser = OpenAnalyser(desk);
		analyser.XSelectDevice2();
		analyser.XService1Button();
		// Exploit from the services panel opens the launcher on its exploit-selection panel
		// instead, still with the chosen device's IP.
		analyser.XExploitButton2Pressed();
		Assert.True(launcher.XSelectExploitPanel.activeSelf);
		Assert.False(launcher.XMainPanel.activeSelf);
		Assert.Equal(Card(analyser.XDetectedDeviceButton2).XIPAdress, launcher.XTargetIP);
		// After XTargetIP is cleared, selecting a target again takes the analyser's current
		// device.
		launcher.XTargetIP = null;
		launcher.XSelectTargetButton();
		launcher.XSelectButtonPressed();
		Assert.Equal(Card(analyser.XDetectedDeviceButton2).XIPAdress, launcher.XTargetIP);
		Assert.True(launcher.XMainPanel.activeSelf);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheBotNetNeedsEnoughDevicesForEachAttack()
	{
		Host.Reset();
		PlayerPrefs.SetInt("XBotNetTotalDevices", 3);
		PlayerPrefs.SetInt("XBotNetTotalCores", 8);
		XDesktopScript desk = Desk.Loaded();
		XTaskBarManager bar = GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>();
		bar.XTaskBarBotNetServer();
		bar.XTaskBarBotNetServerStart();
		XBotNetControl botnet = desk.XBotNetWindow.GetComponent<XBotNetControl>();
		// The power text prints the saved device and core counts on separate lines.
		Assert.Equal("TOTAL DEVICES CONTROLLED\n3\n\nTOTAL CPU CORES\n8", botnet.XBotNetPowerText.GetComponent<Text>().text);
		Text welcome = botnet.XBotNetWelcomeText.GetComponent<Text>();
		// Each attack has a device threshold: 10 for WPA2, 25 for DDoS and 50 for IRC flood. At 12
		// devices WPA2 passes its threshold but reports it is still in development, while the
		// other two are still refused.
		botnet.XCrackWPA2();
		Assert.StartsWith("You need at least 10 devices", welcome.text);
		PlayerPrefs.SetInt("XBotNetTotalDevices", 12);
		botnet.XCrackWPA2();
		Assert.StartsWith("This new feature is still under development", welcome.text);
		botnet.XDDoS();
		Assert.StartsWith("You need at least 25 devices", welcome.text);
		botnet.XIRCFlood();
		Assert.StartsWith("You need at least 50 devices", welcome.text);
		botnet.XGuideButton();
		Assert.True(botnet.XGuidePanel.activeSelf);
		Assert.False(botnet.XMainPanel.activeSelf);
		botnet.XExitGuideButton();
		Assert.True(botnet.XMainPanel.activeSelf);
		// Exiting hides the window and its taskbar entry and shows the AnonHQ icon.
		botnet.XExitBotNet();
		Assert.False(desk.XBotNetWindow.activeSelf);
		Assert.False(bar.XProgramBotNetServer.activeSelf);
		Assert.True(desk.XAnonHQIcon.activeSelf);
	}

	[Fact]
	public void LeavingTheAnalyserAndTheLauncherStopsTheirTaskbarEntries()
	{
		// Exiting the analyser and the launcher each hides the window and stops its taskbar entry.
		// The world map icon is visible afterwards.
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XTaskBarManager bar = GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>();
		OpenAnalyser(desk).XNetAnalyzerExit();
		Assert.False(desk.XNetAnalizerWindow.activeSelf);
		Assert.False(bar.XProgramNetAnalyzer.activeSelf);
		bar.XTaskBarExploitLauncher();
		bar.XTaskBarExploitLauncherStart();
		desk.XExploitLauncherWindow.GetComponent<XExploitLauncherControl>().XExploitLauncherExit();
		Assert.False(desk.XExploitLauncherWindow.activeSelf);
		Assert.False(bar.XProgramExploitLauncher.activeSelf);
		Assert.True(desk.XWorldMapIcon.activeSelf);
		Assert.Empty(Host.Errors);
	}
}
