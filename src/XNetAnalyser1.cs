/*
 * Runs the network analyser window. After a two-second wait it lists the devices of the network
 * the wifi widget is connected to, lets the player pick a device and one of its services, and
 * passes the chosen device to the exploit launcher window. Picking a device enables the services
 * button. It also enables the first shortcut, but only when PlayerPrefs records the launcher as
 * owned. Picking a service enables the second shortcut. Both shortcut handlers open the launcher
 * through the taskbar manager, copy XSelectedDevice into its target and then deactivate this
 * window. Mission rewards for cash, XP, mail counters and status are read from PlayerPrefs,
 * changed, written back, and then the desktop widgets are refreshed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class XNetAnalyser1 : MonoBehaviour {

	public int XNetworkIndex = 1;

	/// <summary>
	/// Working copies of saved values. Each method that changes one first reloads it from
	/// PlayerPrefs and then writes it back, so an old value left in the field is never saved.
	/// </summary>
	public int 	XTotalXPPoints;
	/// <summary>
	/// XUnlockMission3 only acts when this is 2 and moves it to 3. Any other value leaves the
	/// reward unpaid.
	/// </summary>
	public int	XMission3Status;
	public int 	XNewMail;
	public int 	XTotalMail;

	public GameObject XExploitLauncherWindow;
	public GameObject XGuidePanel;

	/// <summary>
	/// Set to true once the XAnaliser wait ends and the device list is shown. Nothing in this class
	/// sets it back to false.
	/// </summary>
	public bool XAnalysisComplete = false;

	public GameObject XServicesTargetText;
	public GameObject XDetectedService1;
	public GameObject XDetectedService2;
	public GameObject XDetectedService3;
	public GameObject XDetectedService4;
	public GameObject XDetectedService5;
	public GameObject XDetectedService6;
	public GameObject XDetectedService7;

	/// <summary>
	/// Stays 0 until a device card is picked. XSelectDevice1 to XSelectDevice10 set it to 1–10, and
	/// both shortcut handlers copy it into the launcher's XSelectedTarget.
	/// </summary>
	public int XSelectedDevice = 0;
	public string XCurrentLocation;
	public GameObject XServicesButton;
	public GameObject XExploitShortcut1Button;
	public GameObject XExploitShortcut2Button;
	public GameObject XDetectedDevicesList;
	public GameObject XServicesPanel;
	public GameObject XMainPanel;
	public GameObject XSelectedNetworkText;
	public GameObject XSelectedInterfaceText;
	public GameObject XNAMessageText;
	/// <summary>
	/// The XisConnectedTo value of its XWifiWidgetControl picks the network whose devices
	/// XUpdateDevicesList shows.
	/// </summary>
	public GameObject XWifiWidgetConnector;
	/// <summary>
	/// There are ten cards, so no network may list more than ten devices. The longest list in
	/// XUpdateDevicesList has eight.
	/// </summary>
	public GameObject XDetectedDeviceButton1;
	public GameObject XDetectedDeviceButton2;
	public GameObject XDetectedDeviceButton3;
	public GameObject XDetectedDeviceButton4;
	public GameObject XDetectedDeviceButton5;
	public GameObject XDetectedDeviceButton6;
	public GameObject XDetectedDeviceButton7;
	public GameObject XDetectedDeviceButton8;
	public GameObject XDetectedDeviceButton9;
	public GameObject XDetectedDeviceButton10;

	/// <summary>
	/// Mission flags mirrored from PlayerPrefs. A key that was never saved reads as 0, which the
	/// unlock methods treat as not accepted or not completed.
	/// </summary>
	public int XMission1Completed;
	public int XMission2Completed;
	public int XMission3Completed;
	/// <summary>
	/// Cash is saved as a PlayerPrefs float. Rewards are added to the value read back, so 1000 plus
	/// the mission 3 reward of 300 is saved as 1300.
	/// </summary>
	public float	XPlayerCash;
	public int XMission1Accepted;
	public int XMission2Accepted;
	public int XMission3Accepted;
	/// <summary>
	/// Ownership flags saved as ints, where 1 means owned. In this class only
	/// XPlayerHasXExploitLauncher is loaded, and it is reloaded on every device pick.
	/// </summary>
	public int XPlayerHasXNetAnalyzer;
	public int XPlayerHasXExploitLauncher;
	public int XPlayerHasXBotNetServer;
	public int XPlayerHasXBrowserExploit;
	public int XPlayerHasXRouterExploit;
	public int XPlayerHasXPrinterExploit;
	public int XPlayerHasXWazzaaapExploit;
	public int XPlayerHasXOfficeSuiteExploit;
	public int XPlayerHasXMailServerExploit;
	public int XPlayerHasXWebServerExploit;
	public int XPlayerHasXDataServerExploit;
	public int XPlayerHasXIrcClientExploit;
	public int XPlayerHasXRemoteKeyLoggerPost;
	public int XPlayerHasXRootPost;
	public int XPlayerHasXBotNetClientPost;

	/// <summary>
	/// Stays 0 until a service button is pressed. XService1Button to XService7Button set it to 1–7.
	/// </summary>
	public int XSelectedService = 0;


	/// <summary>
	/// Pays mission 3 at most once. Only status 2 moves on, to 3, and the same step opens mission 4
	/// and email 7 by saving their status keys as 1. Later calls find status 3 and do nothing.
	/// Example: cash 200 becomes 500, XP 1000 becomes 1500, and both mail counters go up by 1.
	/// </summary>
	public void XUnlockMission3(){

		XMission3Status = PlayerPrefs.GetInt("XMission3Status");

		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");

		if (XMission3Status == 2){
			XMission3Status = 3;
			PlayerPrefs.SetInt("XMission3Status", XMission3Status);
			PlayerPrefs.SetInt("XMission4Status", 1);
			PlayerPrefs.SetInt("XEmail7Status", 1);
			XPlayerCash = PlayerPrefs.GetFloat ("XPlayerCash");
			XPlayerCash = XPlayerCash + 300;
			PlayerPrefs.SetFloat ("XPlayerCash",XPlayerCash); 
			XTotalMail = XTotalMail + 1;
			XNewMail = XNewMail + 1;
			PlayerPrefs.SetInt("XNewMail", XNewMail);
			PlayerPrefs.SetInt("XTotalMail", XTotalMail);

			// The widgets panel slides out only when XWidgetsPanelOnOff shows it hidden. The flag
			// is then set to true, so a later reward does not replay the animation.
			GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
			if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff) {
				GameObject.Find("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelOut");
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff = true;
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonIn.SetActive (true);
			}

			// Mission 3 refreshes the XNewEmailWidget component of the mail widget, while missions
			// 1 and 2 refresh its XMailWidget component.
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XMailWidget.GetComponent<XNewEmailWidget>().XUpdateEmailWidget ();

			// XP is reloaded, raised by 500 and saved before the total is passed to
			// XGPG.XPostPoints on the Main Camera, so the posted number equals the saved one.
			XTotalXPPoints = PlayerPrefs.GetInt("XTotalXPPoints");
			XTotalXPPoints = XTotalXPPoints + 500;
			PlayerPrefs.SetInt("XTotalXPPoints", XTotalXPPoints);
			GameObject.Find("Main Camera").GetComponent<XGPG> ().XPostPoints (XTotalXPPoints);
		}


	}

	/// <summary>
	/// Hides the main and services panels so only the guide shows. XExitGuideButton brings back the
	/// main panel but leaves the services panel hidden.
	/// </summary>
	public void XGuideButton(){
		XMainPanel.SetActive (false);
		XServicesPanel.SetActive (false);
		XGuidePanel.SetActive (true);
	}

	public void XExitGuideButton(){		
		XMainPanel.SetActive (true);		
		XGuidePanel.SetActive (false);
	}
		
	/// <summary>
	/// Each service button stores its number and enables the second shortcut. No method in this
	/// class disables that shortcut again, so it stays enabled after a later device pick.
	/// </summary>
	public void XService1Button(){
		XSelectedService = 1;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}

	public void XService2Button(){
		XSelectedService = 2;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}
	public void XService3Button(){
		XSelectedService = 3;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}
	public void XService4Button(){
		XSelectedService = 4;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}
	public void XService5Button(){
		XSelectedService = 5;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}
	public void XService6Button(){
		XSelectedService = 6;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}
	public void XService7Button(){
		XSelectedService = 7;
		XExploitShortcut2Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}		

	/// <summary>
	/// Opens the exploit launcher on its main panel with the selected device as target. The taskbar
	/// manager is asked to start the launcher only when its window is not active yet. If the window
	/// is already open, only XTaskBarExploitLauncher is called.
	/// </summary>
	public void XExploitButtonPressed(){
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (true);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XClearSecondaryPrograms ();

		if (!XExploitLauncherWindow.activeSelf) {
			GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarExploitLauncher ();
			GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarExploitLauncherStart ();
		} else {
			GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarExploitLauncher ();
		}

		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectTargetButton ();
		// Assigned between XSelectTargetButton and XSelectButtonPressed, so the device chosen here
		// is in place before the selection is confirmed.
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectedTarget = XSelectedDevice;
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectButtonPressed ();
		// The launcher's sub-panels are hidden before XBackToMainPanel is called, so the launcher
		// opens on its main panel whatever it showed last.
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl>().XSelectExploitPanel.SetActive (false);
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl>().XPostExploitPanel.SetActive (false);
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XLootPanel.SetActive (false);
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XRunExploitPanel.SetActive (false);
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XBackToMainPanel ();
		// Deactivating this object closes the analyser. The desktop icons stay hidden as set at
		// the start of this method.
		gameObject.SetActive (false);
	}

	/// <summary>
	/// Same hand-off as XExploitButtonPressed, but the launcher opens on its exploit selection
	/// panel with its main panel hidden, so the player goes straight to choosing an exploit for the
	/// device.
	/// </summary>
	public void XExploitButton2Pressed(){

		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (true);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XClearSecondaryPrograms ();

		if (!XExploitLauncherWindow.activeSelf) {
			GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarExploitLauncher ();
			GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarExploitLauncherStart ();
		} else {
			GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager> ().XTaskBarExploitLauncher ();
		}    

		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectTargetButton ();
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectedTarget = XSelectedDevice;
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectButtonPressed ();
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectExploitButton ();
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XSelectExploitPanel.SetActive (true);
		XExploitLauncherWindow.GetComponent<XExploitLauncherControl> ().XMainPanel.SetActive (false);

		gameObject.SetActive (false);

	}   

	public void Start () {
		// The first shortcut stays disabled until one of the XSelectDevice methods enables it.
		XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;	
	}		

	/// <summary>
	/// Each card's select method enables the services button and records the card number. It
	/// enables the first shortcut only when the saved launcher flag is exactly 1; a missing key
	/// reads as 0 and keeps the shortcut disabled. The flag is reread on every pick, so a change to
	/// it takes effect at the next selection.
	/// </summary>
	public void XSelectDevice1(){

		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 1;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}

	}
	public void XSelectDevice2(){

		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 2;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}

	}
	public void XSelectDevice3(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 3;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}

	}
	public void XSelectDevice4(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 4;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}

	}
	public void XSelectDevice5(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 5;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}
	}
	public void XSelectDevice6(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 6;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}
	}
	public void XSelectDevice7(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 7;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}
	}
	public void XSelectDevice8(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 8;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}
	}
	public void XSelectDevice9(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 9;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}
	}
	public void XSelectDevice10(){
		XServicesButton.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		XSelectedDevice = 10;
		XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
		if (XPlayerHasXExploitLauncher == 1) {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = true;
		} else {
			XExploitShortcut1Button.GetComponent<UnityEngine.UI.Button> ().interactable = false;
		}
	}

	public void XBackToMainPanel(){
		XMainPanel.SetActive (true);
		XServicesPanel.SetActive (false);
		// The device list is shown again together with the main panel.
		XDetectedDevicesList.SetActive (true);
	}

	/// <summary>
	/// Shows the desktop icons again, closes this window and tells the taskbar manager the program
	/// stopped. The taskbar manager is found by name after this object is deactivated, which works
	/// because it is a different object.
	/// </summary>
	public void XNetAnalyzerExit(){
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons (false);
		gameObject.SetActive (false);
		GameObject.Find ("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarProgramNetAnalyzerStop ();
	}

	/// <summary>
	/// Mission 1 cash is paid only while XMission1Completed is still 0. GetInt returns 0 for a key
	/// that was never saved, so the first call pays. The mail counters go up with it, once.
	/// </summary>
	public void XUnlockMission1(){

		// The mail counters are read before the branch, so the widget below still receives the
		// current total when nothing is paid.
		XMission1Completed = PlayerPrefs.GetInt ("XMission1Completed");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");

		if (XMission1Completed == 0) {
			XMission1Completed = 1;
			PlayerPrefs.SetInt ("XMission1Completed", XMission1Completed);
			XPlayerCash = PlayerPrefs.GetFloat ("XPlayerCash");
			XPlayerCash = XPlayerCash + 500;
			PlayerPrefs.SetFloat ("XPlayerCash",XPlayerCash); 

			XTotalMail = XTotalMail + 1;
			XNewMail = XNewMail + 1;
			PlayerPrefs.SetInt("XNewMail", XNewMail);
			PlayerPrefs.SetInt("XTotalMail", XTotalMail);
		}

		// Unlike in missions 2 and 3, this refresh runs on every call, even after the reward was
		// already paid.
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
		if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff) {
			GameObject.Find("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff = true;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonIn.SetActive (true);
		}
		// XTotalMail is the count after the increment. With 4 mails before the reward, the count
		// becomes 5 and XSelectedEmail is set to 5.
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget ();

	}

	/// <summary>
	/// Pays mission 2 only when it was accepted (flag 1) and not yet completed. Completed is saved
	/// as 1 inside the branch, so a second call pays nothing. Example: cash 500 becomes 1300.
	/// </summary>
	public void XUnlockMission2(){

		XMission1Accepted = PlayerPrefs.GetInt("XMission1Accepted");
		XMission2Accepted = PlayerPrefs.GetInt("XMission2Accepted");
		XMission3Accepted = PlayerPrefs.GetInt("XMission3Accepted");

		XMission2Completed = PlayerPrefs.GetInt ("XMission2Completed");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");

		if (XMission2Accepted == 1 && XMission2Completed == 0) {
			XMission2Completed = 1;
			PlayerPrefs.SetInt ("XMission2Completed", XMission2Completed);
			XPlayerCash = PlayerPrefs.GetFloat ("XPlayerCash");
			XPlayerCash = XPlayerCash + 800;
			PlayerPrefs.SetFloat ("XPlayerCash",XPlayerCash); 

			XTotalMail = XTotalMail + 1;
			XNewMail = XNewMail + 1;
			PlayerPrefs.SetInt("XNewMail", XNewMail);
			PlayerPrefs.SetInt("XTotalMail", XTotalMail);

			GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
			if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff) {
				GameObject.Find("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelOut");
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff = true;
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonIn.SetActive (true);
			}
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget ();

		}

	}
		

	/// <summary>
	/// Waits two seconds, runs the mission 3 reward if it is due, then reveals and fills the device
	/// list. If this object is deactivated during the wait, Unity stops the coroutine and none of
	/// the later steps run.
	/// </summary>
	IEnumerator XAnaliser(){
		
		yield return new WaitForSeconds (2f);

		XMission3Status = PlayerPrefs.GetInt("XMission3Status");
		if (XMission3Status == 2) {
			XUnlockMission3 ();
		}

		XNAMessageText.SetActive (false);
		XDetectedDevicesList.SetActive (true);
		// Set before XUpdateDevicesList, so it is true even if the list update throws on an
		// unknown network.
		XAnalysisComplete = true;
		XUpdateDevicesList ();
	}

	/// <summary>
	/// Hides all ten cards so a network with fewer devices does not keep cards from the previous
	/// one. For example, after network 1 showed seven cards, network 4 shows four, and cards 5 to 7
	/// must be turned off.
	/// </summary>
	public void XClearDevicesList(){
		XDetectedDeviceButton1.SetActive (false);
		XDetectedDeviceButton2.SetActive (false);
		XDetectedDeviceButton3.SetActive (false);
		XDetectedDeviceButton4.SetActive (false);
		XDetectedDeviceButton5.SetActive (false);
		XDetectedDeviceButton6.SetActive (false);
		XDetectedDeviceButton7.SetActive (false);
		XDetectedDeviceButton8.SetActive (false);
		XDetectedDeviceButton9.SetActive (false);
		XDetectedDeviceButton10.SetActive (false);
	}

	/// <summary>
	/// Shows the devices of the network the wifi widget is connected to, one card each. Each
	/// network lists its own rows of the device table; its slot number gives them their own
	/// addresses.
	/// </summary>
	public void XUpdateDevicesList(){
		XClearDevicesList ();
		// Must be 1 to 13. The slot is used as index XNetwork - 1 into XNetworkDevices, so 0 or
		// anything above 13 throws IndexOutOfRangeException after the cards have already been
		// cleared.
		int XNetwork = XWifiWidgetConnector.GetComponent<XWifiWidgetControl> ().XisConnectedTo;
		GameObject[] XDeviceButtons = {XDetectedDeviceButton1, XDetectedDeviceButton2, XDetectedDeviceButton3, XDetectedDeviceButton4, XDetectedDeviceButton5,
			XDetectedDeviceButton6, XDetectedDeviceButton7, XDetectedDeviceButton8, XDetectedDeviceButton9, XDetectedDeviceButton10};
		// Each row holds the last address byte, the device type and the model name, and they are
		// passed to the card in that order.
		string[,] XDevices = {
			{"1", "WiFi Router", "NetGate R500"},
			{"12", "Laptop", "Lapbook Pro 15"},
			{"23", "Personal Computer", "Tower X9"},
			{"34", "Mobile Phone", "Phonix S7"},
			{"45", "Printer", "InkJet 3000"},
			{"56", "Smart TV", "ViewMax 55"},
			{"67", "Tablet", "Slate 10"},
			{"78", "Gaming Console", "PlayBox One"},
			{"89", "Mail Server", "PostRack M2"},
			{"90", "Web Server", "HostRack W4"},
			{"101", "Data Server", "StoreRack D8"}
		};
		// The rows of XDevices found on each network, slot 1 to 13.
		int[][] XNetworkDevices = {
			new int[] {0, 1, 2, 3, 5, 6, 7},
			new int[] {0, 1, 2, 3, 4, 5},
			new int[] {0, 1, 2, 4, 8, 10},
			new int[] {0, 1, 3, 6},
			new int[] {0, 2, 4, 8, 9, 10},
			new int[] {0, 1, 2, 4, 6},
			new int[] {0, 1, 2, 3, 5},
			new int[] {0, 1, 3, 5, 6},
			new int[] {0, 1, 3, 5, 6, 7},
			new int[] {0, 1, 3, 6},
			new int[] {0, 1, 2, 3, 4, 8, 9, 10},
			new int[] {0, 2, 8, 9, 10},
			new int[] {0, 2, 3, 4, 7}
		};
		// Cards are filled from the first card in the order of the network's row list, so card i
		// shows row XRows[i] and any remaining cards stay hidden.
		int[] XRows = XNetworkDevices [XNetwork - 1];
		for (int i = 0; i < XRows.Length; i++) {
			XDeviceButtons [i].SetActive (true);
			XDeviceButtons [i].GetComponent<XDetectedDeviceScript> ().XUpdateDevice ("192.168." + XNetwork.ToString () + "." + XDevices [XRows [i], 0], XDevices [XRows [i], 1], XDevices [XRows [i], 2]);
		}
	}
		
}
