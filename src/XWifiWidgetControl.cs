using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The desktop's wifi widget. It lists the networks in range, one per slot, each with its security
/// level (0 open, 1 WEP, 2 WPA2, 3 extreme), and connects to a network that is open or whose key
/// was cracked at the current location.
/// </summary>
public class XWifiWidgetControl : MonoBehaviour {

	public GameObject XDetectedWifiSlot1;
	public GameObject XDetectedWifiSlot2;
	public GameObject XDetectedWifiSlot3;
	public GameObject XDetectedWifiSlot4;
	public GameObject XDetectedWifiSlot5;
	public GameObject XDetectedWifiSlot6;
	public GameObject XDetectedWifiSlot7;
	public GameObject XDetectedWifiSlot8;
	public GameObject XDetectedWifiSlot9;
	public GameObject XDetectedWifiSlot10;
	public GameObject XDetectedWifiSlot11;
	public GameObject XDetectedWifiSlot12;
	public GameObject XDetectedWifiSlot13;
	public GameObject XKeyNeededMessage;

	public int XWifi1SecLvl;
	public int XWifi2SecLvl;
	public int XWifi3SecLvl;
	public int XWifi4SecLvl;
	public int XWifi5SecLvl;
	public int XWifi6SecLvl;
	public int XWifi7SecLvl;
	public int XWifi8SecLvl;
	public int XWifi9SecLvl;
	public int XWifi10SecLvl;
	public int XWifi11SecLvl;
	public int XWifi12SecLvl;
	public int XWifi13SecLvl;

	// 0 while not connected, else the slot number 1 to 13.
	public int XisConnectedTo;

	// One table serves every location: the cracked keys are saved per location anyway.
	private string[] XWifiNames = {"HOME_NET", "FREE_WIFI", "OFFICE_5G", "CAFE_GUEST", "BANK_SECURE", "LIBRARY", "NETGATE_22",
		"HOTEL_LOBBY", "APARTMENT_3B", "AIRPORT_FREE", "CORP_INTERNAL", "GOV_NODE", "PIZZA_SHOP"};
	private int[] XWifiLevels = {1, 0, 2, 1, 3, 0, 1, 2, 1, 0, 2, 3, 1};

	/// <summary>
	/// The slots are filled each time the widget is shown, so the cracker can enable the widget
	/// and read it in the same call.
	/// </summary>
	public void OnEnable() {
		XUpdateWifiSlots();
	}

	public void XUpdateWifiSlots() {
		GameObject[] XSlots = {XDetectedWifiSlot1, XDetectedWifiSlot2, XDetectedWifiSlot3, XDetectedWifiSlot4, XDetectedWifiSlot5,
			XDetectedWifiSlot6, XDetectedWifiSlot7, XDetectedWifiSlot8, XDetectedWifiSlot9, XDetectedWifiSlot10,
			XDetectedWifiSlot11, XDetectedWifiSlot12, XDetectedWifiSlot13};
		for (int i = 0; i < XSlots.Length; i++) {
			XSlots[i].GetComponent<Text>().text = XWifiNames[i];
		}
		XWifi1SecLvl = XWifiLevels[0];
		XWifi2SecLvl = XWifiLevels[1];
		XWifi3SecLvl = XWifiLevels[2];
		XWifi4SecLvl = XWifiLevels[3];
		XWifi5SecLvl = XWifiLevels[4];
		XWifi6SecLvl = XWifiLevels[5];
		XWifi7SecLvl = XWifiLevels[6];
		XWifi8SecLvl = XWifiLevels[7];
		XWifi9SecLvl = XWifiLevels[8];
		XWifi10SecLvl = XWifiLevels[9];
		XWifi11SecLvl = XWifiLevels[10];
		XWifi12SecLvl = XWifiLevels[11];
		XWifi13SecLvl = XWifiLevels[12];
	}

	/// <summary>
	/// A slot button. An open network, or one whose key is saved for the current location, is
	/// connected; any other shows that its key is needed and changes nothing.
	/// </summary>
	public void XConnectToWifi(int XSlot) {
		string XTempHasKey = PlayerPrefs.GetString("XCurrentLocation") + "XHasWifiKey" + XSlot.ToString();
		if (XWifiLevels[XSlot - 1] != 0 && PlayerPrefs.GetInt(XTempHasKey) != 1) {
			XKeyNeededMessage.SetActive(true);
			return;
		}
		XKeyNeededMessage.SetActive(false);
		PlayerPrefs.SetInt("XisConnectedTo", XSlot);
		XUpdateWirelessConnection();
	}

	/// <summary>
	/// The slots are filled here too, so the connected network has its name before the widget is
	/// ever shown.
	/// </summary>
	public void XUpdateWirelessConnection() {
		XUpdateWifiSlots();
		XisConnectedTo = PlayerPrefs.GetInt("XisConnectedTo");
		XDesktopScript XDesktop = GameObject.Find("XDeskTop").GetComponent<XDesktopScript>();
		XDesktop.XWirelessIsConnectedIcon.SetActive(XisConnectedTo != 0);
		XDesktop.XWirelessIsDisconnectedIcon.SetActive(XisConnectedTo == 0);
	}
}
