/*
 * Runs a simulated wifi-cracking window in a Unity UI. It copies up to thirteen detected network
 * names and security levels from the XWifiWidgetControl on XWifiWidget, lets the player page
 * through networks and antennas, and steps a chosen network through the numbered states held in
 * XCrackingState. Choosing a network with security level 1 enters state 1. XMonitor and XInject
 * then move to states 2 and 3 while Update fills a progress bar, and once that bar passes 1.0
 * Update opens state 4 so that XCrack can start state 5. When the key progress passes 1.0, the
 * network is recorded in PlayerPrefs under the current location, the key counter grows and
 * XUnlockMission1 may pay the mission reward. Localized texts are chosen from the cached
 * XOptionsLanguage string, which only Start and XUpdateWifiCracker reload, with English as the
 * fallback.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All data is kept in separate per-slot fields rather than arrays, so each of the thirteen slots
/// has its own name, level, label and strength field and its own case in every switch; adding a
/// slot means touching each of them.
/// </summary>
public class XWfiCrackerScript : MonoBehaviour {

	/// <summary>
	/// Network names for slots 1 to 13, overwritten by XUpdateWifiNetworks from the widget's slot
	/// texts; a name equal to "-" marks an empty slot and ends the count of available networks.
	/// </summary>
	private string XWifi1 = "-";
	private string XWifi2 = "-";
	private string XWifi3 = "-";
	private string XWifi4 = "-";
	private string XWifi5 = "-";
	private string XWifi6 = string.Empty;
	private string XWifi7 = string.Empty;
	private string XWifi8 = string.Empty;
	private string XWifi9 = "-";
	private string XWifi10 = "-";
	private string XWifi11 = "-";
	private string XWifi12 = "-";
	private string XWifi13 = "-";
	/// <summary>
	/// Cache of the saved XP total; XUnlockMission1 reloads it from PlayerPrefs, adds 500 and saves
	/// it back, so its value between calls means nothing on its own.
	/// </summary>
	public int XTotalXPPoints;
	/// <summary>
	/// Cache of the saved count of cracked keys, reloaded, raised by one and saved on each finished
	/// crack in Update.
	/// </summary>
	public int XTotalWEPKeysInCollection;
	public GameObject XGuidePanel;
	public string XOptionsLanguage;
	public GameObject XAllreadyHaveKeyPanel;
	/// <summary>
	/// Holds the PlayerPrefs key built as location + "XHasWifiKey" + slot index, e.g. location
	/// "Office" with slot 4 gives "OfficeXHasWifiKey4"; XHasThisKey holds the int stored under it,
	/// where 1 means the key is owned and a missing entry reads as 0.
	/// </summary>
	private string XTempHasKey;
	private int XHasThisKey; 
	public string XCurrentLocation;
	public GameObject XNoNeedToCrackMessage;
	public GameObject XWifiWidget;
	/// <summary>
	/// Cache of the saved cash, read and rewritten only when the mission reward is paid.
	/// </summary>
	public float XPlayerCash;
	/// <summary>
	/// Data-collection progress, grown by Update in states 2 and 3 and shared by both, so data
	/// gathered while monitoring counts toward the inject phase.
	/// </summary>
	public float XCrackingProgress;
	/// <summary>
	/// Key-cracking progress used in state 5; Update finishes the crack once it goes above 1.0.
	/// </summary>
	public float XCrackingKeyProgress;
	/// <summary>
	/// XStatusText labels the bar phase and XStep1Text carries prompts and hints; every path in
	/// this class shows either XStep1Text or XCrackBar and hides the other.
	/// </summary>
	public GameObject XStatusText;
	public GameObject XCrackBar;
	public GameObject XStep1Text;
	public GameObject XCrackingBar;
	public GameObject XMonitorButton;
	public GameObject XInjectButton;
	public GameObject XCrackButton;
	public GameObject XSelectedAntennaText;
	public GameObject XSelectedWifiText;
	public GameObject XCannotTarget;
	public GameObject XCrackerMainPanel;
	public GameObject XCrackerSelectNetworkPanel;
	/// <summary>
	/// Count of leading named slots, set by XUpdateWifiNetworks and used as the upper bound of the
	/// network selector; it stays 0 until the first refresh.
	/// </summary>
	private int XNumberOfAvailableWifis = 0;
	/// <summary>
	/// Fixed upper bound of the antenna selector, matching the five antenna cases in
	/// UpdateASelectorStats.
	/// </summary>
	private int XNumberOfAvailableAntennas = 5;
	
	//Wireless Security Types (none, wep(LOW), wpa2(high)
	private int XWifi1SecInt;
	/// <summary>
	/// Like XWifi1SecInt above, each level is copied from the widget's XWifiNSecLvl field: 0 is no
	/// security, 1 WEP, 2 WPA2 and 3 the extreme level, and only level 1 can be cracked here.
	/// </summary>
	private int XWifi2SecInt;
	private int XWifi3SecInt;
	private int XWifi4SecInt;
	private int XWifi5SecInt;
	private int XWifi6SecInt;
	private int XWifi7SecInt;
	private int XWifi8SecInt;
	private int XWifi9SecInt;
	private int XWifi10SecInt;
	private int XWifi11SecInt;
	private int XWifi12SecInt;
	private int XWifi13SecInt;
	
	//WIFI SIGNAL STRENGTH
	private string XWifi1Strength = "Excelent"; 
	/// <summary>
	/// Strength labels are fixed per slot position and are never refreshed from the widget, so slot
	/// 1 always reads as excellent and slots 10 to 13 as poor, whatever network fills them.
	/// </summary>
	private string XWifi2Strength = "Excelent";
	private string XWifi3Strength = "Good";
	private string XWifi4Strength = "Good";
	private string XWifi5Strength = "Medium";
	private string XWifi6Strength = "Medium";
	private string XWifi7Strength = "Medium";
	private string XWifi8Strength = "Medium";
	private string XWifi9Strength = "Medium";
	private string XWifi10Strength = "Poor";
	private string XWifi11Strength = "Poor";
	private string XWifi12Strength = "Poor";
	private string XWifi13Strength = "Poor";
	
	public GameObject WifiStrengthText;
	public GameObject SelectedWifiText;
	public GameObject WifiSecurityLevelText;
	public GameObject XWifiSelectorL;
	public GameObject XWifiSelectorR;
	
	//ANTENNA NAMES
	private string XA1 = "STOCK ANTENNA";
	private string XA2 = "PRO ANTENNA";
	private string XA3 = "MICHELANGELO's EAR";
	private string XA4 = "DUAL M.E. WIFI KIT";
	private string XA5 = "SKYNET WIFI TOWER";
	
	//ANTENNA RANGE STATS
	private string XAStrength = "RANGE : AVERAGE \n 100 METERS";
	private string XA2Strength = "RANGE : GOOD \n 256 METERS"; 
	private string XA3Strength = "RANGE : VERY GOOD \n 500 METERS";
	private string XA4Strength = "RANGE : EXCELENT \n 1 KM";
	private string XA5Strength = "RRANGE : SUPERB \n 2 KM !!!";
	
	//WIFI SECURITY
	private string XWifi1Sec = "Low (WEP)";
	/// <summary>
	/// These starting labels are replaced by XUpdateWifiNetworks with one of four labels; only
	/// those replacement labels match the color cases in UpdateWifiSelectorStats.
	/// </summary>
	private string XWifi2Sec = "Medium (WPS)";
	private string XWifi3Sec = "Medium (WPS)";
	private string XWifi4Sec = "High (WPA2)";
	private string XWifi5Sec = "NONE!";
	private string XWifi6Sec = "Medium (WPS)";
	private string XWifi7Sec = "Medium (WPS)";
	private string XWifi8Sec = "Medium (WPS)";
	private string XWifi9Sec = "Medium (WPS)";
	private string XWifi10Sec = "Medium (WPS)";
	private string XWifi11Sec = "Medium (WPS)";
	private string XWifi12Sec = "Medium (WPS)";
	private string XWifi13Sec = "Medium (WPS)";
	
	//ANTENNA STATS
	private string XA1Sec = "SPEED : 56 mb / s";
	private string XA2Sec = "SPEED : 112 mb / s";
	private string XA3Sec = "SPEED : 256 mb / s";
	private string XA4Sec = "SPEED : 300 mb / s";
	private string XA5Sec = "SPEED : 1 tb / s !!!";
	
	public GameObject AStrengthText;
	public GameObject SelectedAText;
	public GameObject ASecurityLevelText;
	public GameObject XASelectorL;
	public GameObject XASelectorR;
	public int XMission1Status;
	public int XNewMail;
	public int XTotalMail; 
	/// <summary>
	/// Both indexes are 1-based and clamped by the selector update methods; XSelectedWifi also
	/// picks which PlayerPrefs key is marked when a crack finishes.
	/// </summary>
	public int XSelectedWifi = 1;
	public int XSelectedAntenna = 1;

	/// <summary>
	/// Within this class it moves 0 to 1 in XSelectThisNetwork, 1 to 2 in XMonitor, 2 to 3 in
	/// XInject, 2 or 3 to 4 in Update, 4 to 5 in XCrack and 5 back to 0 in Update.
	/// </summary>
	public int XCrackingState;
	//0 - incomplete
	//1 - step 1 complete
	//2 - monitor on
	//3 - inject on
	//4 - Crack button ready
	//5 - crack on
	
	public void XGuideButton() {
		XCrackerMainPanel.SetActive(false);
		XAllreadyHaveKeyPanel.SetActive(false);
		XCrackerSelectNetworkPanel.SetActive(false);
		XGuidePanel.SetActive(true);
	}
	
	public void XExitGuideButton() {
		XCrackerMainPanel.SetActive(true);
		XGuidePanel.SetActive(false);
	}
	
	public void XAllreadyHaveKeyOk() {
		XAllreadyHaveKeyPanel.SetActive(false);
	}
	
	/// <summary>
	/// Copies names and levels from the widget slots, turns each level into its label, then derives
	/// the available count; call it before UpdateWifiSelectorStats, which clamps against that
	/// count.
	/// </summary>
	public void XUpdateWifiNetworks() {
	//Update wifi names
	XWifiWidget.GetComponent<CanvasGroup>().alpha = 0.0f;	
	XWifiWidget.SetActive(true);
		XWifi1 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot1.GetComponent<Text>().text;
		XWifi2 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot2.GetComponent<Text>().text;
		XWifi3 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot3.GetComponent<Text>().text;
		XWifi4 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot4.GetComponent<Text>().text;
		XWifi5 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot5.GetComponent<Text>().text;
		XWifi6 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot6.GetComponent<Text>().text;
		XWifi7 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot7.GetComponent<Text>().text;
		XWifi8 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot8.GetComponent<Text>().text;
		XWifi9 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot9.GetComponent<Text>().text;
		XWifi10 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot10.GetComponent<Text>().text;
		XWifi11 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot11.GetComponent<Text>().text;
		XWifi12 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot12.GetComponent<Text>().text;
		XWifi13 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot13.GetComponent<Text>().text;

		//Update networks wifi security level numbers
		XWifi1SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi1SecLvl;
		XWifi2SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi2SecLvl;
		XWifi3SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi3SecLvl;
		XWifi4SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi4SecLvl;
		XWifi5SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi5SecLvl;
		XWifi6SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi6SecLvl;
		XWifi7SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi7SecLvl;
		XWifi8SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi8SecLvl;
		XWifi9SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi9SecLvl;
		XWifi10SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi10SecLvl;
		XWifi11SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi11SecLvl;
		XWifi12SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi12SecLvl;
		XWifi13SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi13SecLvl;

		//Update wifi names with wifi security level text
		switch (XWifi1SecInt) {
		case 0:
			XWifi1Sec = "NONE";
			break;
		case 1:
			XWifi1Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi1Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi1Sec = "? (EXTREME)";
			break;
		}
		
		switch (XWifi2SecInt) {
		case 0:
			XWifi2Sec = "NONE";
			break;
		case 1:
			XWifi2Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi2Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi2Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi3SecInt) {
		case 0:
			XWifi3Sec = "NONE";
			break;
		case 1:
			XWifi3Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi3Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi3Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi4SecInt) {
		case 0:
			XWifi4Sec = "NONE";
			break;
		case 1:
			XWifi4Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi4Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi4Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi5SecInt) {
		case 0:
			XWifi5Sec = "NONE";
			break;
		case 1:
			XWifi5Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi5Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi5Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi6SecInt) {
		case 0:
			XWifi6Sec = "NONE";
			break;
		case 1:
			XWifi6Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi6Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi6Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi7SecInt) {
		case 0:
			XWifi7Sec = "NONE";
			break;
		case 1:
			XWifi7Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi7Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi7Sec = "? (EXTREME)";
			break;
		}
		
		switch (XWifi8SecInt) {
		case 0:
			XWifi8Sec = "NONE";
			break;
		case 1:
			XWifi8Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi8Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi8Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi9SecInt) {
		case 0:
			XWifi9Sec = "NONE";
			break;
		case 1:
			XWifi9Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi9Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi9Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi10SecInt) {
		case 0:
			XWifi10Sec = "NONE";
			break;
		case 1:
			XWifi10Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi10Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi10Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi11SecInt) {
		case 0:
			XWifi11Sec = "NONE";
			break;
		case 1:
			XWifi11Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi11Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi11Sec = "? (EXTREME)";
			break;
		}
		
		switch (XWifi12SecInt) {
		case 0:
			XWifi12Sec = "NONE";
			break;
		case 1:
			XWifi12Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi12Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi12Sec = "? (EXTREME)";
			break;
		}

		switch (XWifi13SecInt) {
		case 0:
			XWifi13Sec = "NONE";
			break;
		case 1:
			XWifi13Sec = "WEP (LOW)";
			break;
		case 2:
			XWifi13Sec = "WPA2 (HIGH)";
			break;
		case 3:
			XWifi13Sec = "? (EXTREME)";
			break;
		}
		
		
		

	//Update available wifi count
		
		XNumberOfAvailableWifis = 13;

		// The checks run from slot 13 down to slot 1 and each later hit overwrites the earlier
		// one, so the result is the index of the lowest "-" slot minus one. Example: slots 1 to 4
		// named, slot 5 "-" and slot 9 "-" gives 8 at slot 9 and then 4 at slot 5, so the count is
		// 4 even if slots after 5 hold names.
		if (XWifi13 == "-") {
		XNumberOfAvailableWifis = 12;
		}
		if (XWifi12 == "-") {
		XNumberOfAvailableWifis = 11;
		}
		if (XWifi11 == "-") {
		XNumberOfAvailableWifis = 10;
		}
		if (XWifi10 == "-") {
		XNumberOfAvailableWifis = 9;
		}
		if (XWifi9 == "-") {
		XNumberOfAvailableWifis = 8;
		}
		if (XWifi8 == "-") {
		XNumberOfAvailableWifis = 7;
		}
		if (XWifi7 == "-") {
		XNumberOfAvailableWifis = 6;
		}
		if (XWifi6 == "-") {
		XNumberOfAvailableWifis = 5;
		}
		if (XWifi5 == "-") {
		XNumberOfAvailableWifis = 4;
		}
		if (XWifi4 == "-") {
		XNumberOfAvailableWifis = 3;
		}
		if (XWifi3 == "-") {
		XNumberOfAvailableWifis = 2;
		}
		if (XWifi2 == "-") {
		XNumberOfAvailableWifis = 1;
		}
		if(XWifi1 == "-") {
		XNumberOfAvailableWifis = 0;
		}


	
	
	
	XWifiWidget.SetActive(false);
		XWifiWidget.GetComponent<CanvasGroup>().alpha = 1.0f;	
	
	}
	/// <summary>
	/// Runs on every activation, including before the first Start, so each reopening puts the
	/// window back at its expanded position and scale.
	/// </summary>
	public void OnEnable() {
	
	XExpandWifiCracker();
	
	}
	
	public void XExpandWifiCracker() {
	transform.localPosition = new Vector3 (-1, 25, 0);
	transform.localScale = new Vector3 (1.11f, 0.9872339f, 1);
	
	}
	
	/// <summary>
	/// Moves the window left and narrows it; XUnlockMission1 calls this when it opens the widgets
	/// panel, and the next OnEnable expands it again.
	/// </summary>
	public void XRetractWifiCracker() {
	transform.localPosition = new Vector3 (-76.41f, 25, 0);
	transform.localScale = new Vector3 (0.99f, 0.9872339f, 1);
	
	}
	
	/// <summary>
	/// Redraws the cracking panel for states 0, 1 and 2 only; in states 3 to 5 it does nothing
	/// beyond reloading XOptionsLanguage, so the layout set by earlier steps stays.
	/// </summary>
	public void XUpdateWifiCracker() {
		
		//Get language setting
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		switch (XCrackingState) {
		case 0:
			XCrackBar.SetActive(false);
			XStep1Text.SetActive(true);
				//Language
			switch (XOptionsLanguage) {
				case "English":
				XStep1Text.GetComponent<Text>().text = "STEP 1 INCOMPLETE\n- PLEASE SELECT TARGET NETWORK -";
				break;
			case "Spanish":
				XStep1Text.GetComponent<Text>().text = "PASO 1 INCOMPLETO\n- SELECCIONA UNA RED WIFI! -";
				break;
			case "Chinese":
				XStep1Text.GetComponent<Text>().text = "第1步不完整\n- 请选择目标网络 -";
				break;
			case "Russian":
				XStep1Text.GetComponent<Text>().text = "ШАГ 1 НЕПОЛНЫЙ\n- ПОЖАЛУЙСТА, ВЫБЕРИТЕ ЦЕЛЕВЫЕ СЕТИ -";
				break;
			case "German":
				XStep1Text.GetComponent<Text>().text = "STUFE 1 UNVOLLSTÄNDIG\n\n- WÄHLE BITTE EIN ZIEL NETZWERK AUS -";
				break;
			case "Romanian":
				XStep1Text.GetComponent<Text>().text = "PASUL 1 INCOMPLET\n- SELECTIONEAZA O RETEA WIFI -";
				break;
			case "Portuguese":
				XStep1Text.GetComponent<Text>().text = "PASSO 1 INCOMPLETO\n- POR FAVOR SELECIONE UMA REDE ALVO -";
				break;
			default:
				XStep1Text.GetComponent<Text>().text = "STEP 1 INCOMPLETE\n- PLEASE SELECT TARGET NETWORK -";
				break;
			}
			
			// Zeroing here means any call in state 0 or 1 discards the data gathered so far;
			// XSelectThisNetwork relies on the state 1 branch to start each new target from an
			// empty bar.
			XCrackingBar.GetComponent<UIBarScript>().NewValue = 0.0f;
			XCrackingProgress = 0.0f;
			//Language
			switch (XOptionsLanguage) {
			case "English":
				XStatusText.GetComponent<Text>().text = "DATA\nCOLLECTED";
				break;
			case "Spanish":
				XStatusText.GetComponent<Text>().text = "DATOS\nINTERCEPTADOS";
				break;
			case "Chinese":
				XStatusText.GetComponent<Text>().text = "数据\n截获";
				break;
			case "Russian":
				XStatusText.GetComponent<Text>().text = "ДАННЫЕ\nперехвачены";
				break;
			case "German":
				XStatusText.GetComponent<Text>().text = "DATEN\nAUFGENOMMEN";
				break;
			case "Romanian":
				XStatusText.GetComponent<Text>().text = "DATE\nINTERCEPTATE";
				break;
			case "Portuguese":
				XStatusText.GetComponent<Text>().text = "DADOS\nINTERCEPTADOS";
				break;
			default:
				XStatusText.GetComponent<Text>().text = "DATA\nCOLLECTED";
				break;
			}
			break;
		case 1:
				XCrackBar.SetActive(false);
				XStep1Text.SetActive(true);
			switch (XOptionsLanguage) {
			case "English":
				XStep1Text.GetComponent<Text>().text = "READY TO START MONITOR MODE!";
				break;
			case "Spanish":
				XStep1Text.GetComponent<Text>().text = "MODO \"MONITOR\" PREPARADO!";
				break;
			case "Chinese":
				XStep1Text.GetComponent<Text>().text = "准备启动监控模式！";
				break;
			case "Russian":
				XStep1Text.GetComponent<Text>().text = "ГОТОВНОСТЬ НАЧАТЬ РЕЖИМ МОНИТОРА!";
				break;
			case "German":
				XStep1Text.GetComponent<Text>().text = "BITTE STARTE ZUERST DEN \"MONITOR\" MODUS!";
				break;
			case "Romanian":
				XStep1Text.GetComponent<Text>().text = "MODUL\"MONITOR\" ESTE PREPARAT!";
				break;
			case "Portuguese":
				XStep1Text.GetComponent<Text>().text = "PRONTO PARA INICIAR O MODO DE \"MONITOR\"";
				break;
			default:
				XStep1Text.GetComponent<Text>().text = "READY TO START MONITOR MODE!";
				break;
			}
			XCrackingBar.GetComponent<UIBarScript>().NewValue = 0.0f;
			XCrackingProgress = 0.0f;
			break;
		
		// State 2 swaps the step text for the bar that Update fills; the status text keeps
		// whatever state 0 or the last finished crack wrote.
		case 2:
				XCrackBar.SetActive(true);
				XStep1Text.SetActive(false);
			break;
		}
	
	}

	
	public void XCannotTargetOk() {
		XCannotTarget.SetActive(false);
	}
	
	public void XNoNeedToCrackOk() {
		XNoNeedToCrackMessage.SetActive(false);
	}	
	
	/// <summary>
	/// Checks the saved key flag for the selected slot at the current location first, then acts on
	/// that slot's level: 0 shows the no-need message, 1 opens the main panel in state 1 with the
	/// monitor button enabled, and 2 or 3 show the cannot-target message.
	/// </summary>
	public void XSelectThisNetwork() {
		
		XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");

		
		XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedWifi.ToString();
		XHasThisKey = PlayerPrefs.GetInt (XTempHasKey);

		Debug.Log("X selectthisnetwork() debug : key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());
		
//first check to see if key already available here
		if (XHasThisKey == 1) {
			// Returning here keeps an owned network from being cracked again, whatever its
			// security level.
			XAllreadyHaveKeyPanel.SetActive(true);
			return;
		}
	
		// An index outside 1 to 13, such as 0 when no networks are available, matches no case, so
		// the call does nothing more.
		switch (XSelectedWifi) {
		
		case 1:
			if (XWifi1SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi1SecInt == 1) { 
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi1;
				// State 1 is set before XUpdateWifiCracker so the redraw shows the monitor prompt
				// and zeroes the data bar.
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi1SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi1SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;
		
		case 2:
			if (XWifi2SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi2SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi2;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi2SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi2SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;
		
		case 3:
			if (XWifi3SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi3SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi3;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi3SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi3SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 4:
			if (XWifi4SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi4SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi4;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi4SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi4SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 5:
			if (XWifi5SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi5SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi5;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi5SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi5SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 6:
			if (XWifi6SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi6SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi6;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi6SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi6SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 7:
			if (XWifi7SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi7SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi7;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi7SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi7SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 8:
			if (XWifi8SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi8SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi8;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi8SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi8SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 9:
			if (XWifi9SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi9SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi9;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi9SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi9SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 10:
			if (XWifi10SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi10SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi10;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi10SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi10SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 11:
			if (XWifi11SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi11SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi11;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi11SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi11SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;
		
		case 12:
			if (XWifi12SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi12SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi12;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi12SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi12SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;

		case 13:
			if (XWifi13SecInt == 0) {
				XNoNeedToCrackMessage.SetActive(true);
			}
			if (XWifi13SecInt == 1) {
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text = XWifi13;
				XCrackingState = 1;
				XMonitorButton.GetComponent<Button>().interactable = true;
				XUpdateWifiCracker();
			}
			if (XWifi13SecInt == 2) {
				XCannotTarget.SetActive(true);
			}
			if (XWifi13SecInt == 3) {
				XCannotTarget.SetActive(true);
			}
			break;
		}

	}
	
	
	/// <summary>
	/// The networks are refreshed first so that UpdateWifiSelectorStats clamps against the new
	/// count and shows the new labels.
	/// </summary>
	public void XSelectNetWork() {
		XCrackerMainPanel.SetActive(false);
		XCrackerSelectNetworkPanel.SetActive(true);

		XUpdateWifiNetworks();
		XUpdateWifiCracker();
		
		UpdateWifiSelectorStats();

	}
	
	/// <summary>
	/// The hint below uses the cached XOptionsLanguage rather than rereading PlayerPrefs.
	/// </summary>
	public void XMonitor() {
		// Monitor only starts from state 1, a selected WEP target, and redraws. In state 0 a hint
		// is shown. In other states nothing changes.
		if (XCrackingState == 1) {
		XCrackingState = 2;
		XInjectButton.GetComponent<Button>().interactable = true;
		XMonitorButton.GetComponent<Button>().interactable = false;
		XUpdateWifiCracker();
		} else {
			if (XCrackingState ==0) {
				//Language
				switch (XOptionsLanguage) {
				case "English":
					XStep1Text.GetComponent<Text>().text = "PLEASE SELECT A TARGET NETWORK FIRST!";
					break;
				case "Spanish":
					XStep1Text.GetComponent<Text>().text = "PRIMERO DEBES ELEGIR UNA RED WIFI!";
					break;
				case "Chinese":
					XStep1Text.GetComponent<Text>().text = "请先选择目标网络！";
					break;
				case "Russian":
					XStep1Text.GetComponent<Text>().text = "ПОЖАЛУЙСТА, ВЫБЕРИТЕ ЦЕЛЕВАЯ СЕТЬ ПЕРВЫЙ!";
					break;
				case "German":
					XStep1Text.GetComponent<Text>().text = "KEIN WIFI WURDE AUSGEWÄHLT!";
					break;
				case "Romanian":
					XStep1Text.GetComponent<Text>().text = "MAI INTAI ALEGE O RETEA WIFI CU PAROLA WEP!";
					break;
				case "Portuguese":
					XStep1Text.GetComponent<Text>().text = "NENHUMA REDE WIFI SELECIONADA!";
					break;
				default:
					XStep1Text.GetComponent<Text>().text = "PLEASE SELECT A TARGET NETWORK FIRST!";
					break;
				}
				
				
			}
			
		}
	
	}
	
	/// <summary>
	/// Only state 2 moves to 3, which makes Update fill the bar five times faster (deltaTime/20
	/// instead of /100); every other state, including 4 and 5, shows the start-monitor hint in
	/// XStep1Text.
	/// </summary>
	public void XInject() {
		if (XCrackingState == 2) {
		XCrackingState = 3;
		XInjectButton.GetComponent<Button>().interactable = false;
		XUpdateWifiCracker();
		} else {
			//Language
			switch (XOptionsLanguage) {
			case "English":
				XStep1Text.GetComponent<Text>().text = "PLEASE START MONITOR MODE FIRST!";
				break;
			case "Spanish":
				XStep1Text.GetComponent<Text>().text = "ACTIVA EL MODO \"MONITOR\" PRIMERO!";
				break;
			case "Chinese":
				XStep1Text.GetComponent<Text>().text = "PLEASE START MONITOR MODE FIRST!";
				break;
			case "Russian":
				XStep1Text.GetComponent<Text>().text = "PLEASE START MONITOR MODE FIRST!";
				break;
			case "German":
				XStep1Text.GetComponent<Text>().text = "PLEASE START MONITOR MODE FIRST!";
				break;
			case "Romanian":
				XStep1Text.GetComponent<Text>().text = "ACTIVEAZA INTAI MODUL \"MONITOR\"!";
				break;
			case "Portuguese":
				XStep1Text.GetComponent<Text>().text = "PLEASE START MONITOR MODE FIRST!";
				break;
			default:
				XStep1Text.GetComponent<Text>().text = "PLEASE START MONITOR MODE FIRST!";
				break;
			}
		}
	}
	
	/// <summary>
	/// Only state 4, reached when Update sees data progress above 1.0, starts the key phase; any
	/// other state shows the not-enough-data hint.
	/// </summary>
	public void XCrack() {
		if (XCrackingState == 4) {
		XCrackingState = 5;
		XCrackBar.SetActive(true);
		XStep1Text.SetActive(false);
			//Language
			switch (XOptionsLanguage) {
			case "English":
				XStatusText.GetComponent<Text>().text = "CRACKING...";
				break;
			case "Spanish":
				XStatusText.GetComponent<Text>().text = "CRACKEANDO...";
				break;
			case "Chinese":
				XStatusText.GetComponent<Text>().text = "开裂...";
				break;
			case "Russian":
				XStatusText.GetComponent<Text>().text = "ПОТРЕСКИВАЮЩИЙ...";
				break;
			case "German":
				XStatusText.GetComponent<Text>().text = "KNACKEN...";
				break;
			case "Romanian":
				XStatusText.GetComponent<Text>().text = "CRACKING WEP IN CURS...";
				break;
			case "Portuguese":
				XStatusText.GetComponent<Text>().text = "CRACKEANDO...";
				break;
			default:
				XStatusText.GetComponent<Text>().text = "CRACKING...";
				break;
			}
			// XUpdateWifiCracker has no case for state 5, so this call only reloads the language
			// setting, and the bar and status text set above stay as they are.
			XUpdateWifiCracker();
			} else {
			//Language
			switch (XOptionsLanguage) {
			case "English":
				XStep1Text.GetComponent<Text>().text = "NOT ENOUGH DATA!";
				break;
			case "Spanish":
				XStep1Text.GetComponent<Text>().text = "DATOS INSUFICIENTES!";
				break;
			case "Chinese":
				XStep1Text.GetComponent<Text>().text = "没有足够的数据！";
				break;
			case "Russian":
				XStep1Text.GetComponent<Text>().text = "НЕ ДОСТАТОЧНЫЕ ДАННЫЕ!";
				break;
			case "German":
				XStep1Text.GetComponent<Text>().text = "NICHT GENUG DATEN!";
				break;
			case "Romanian":
				XStep1Text.GetComponent<Text>().text = "DATE INSUFICIENTE!";
				break;
			case "Portuguese":
				XStep1Text.GetComponent<Text>().text = "SEM DADOS SUFICIENTES!";
				break;
			default:
				XStep1Text.GetComponent<Text>().text = "NOT ENOUGH DATA!";
				break;
			}
		}
	}

	/// <summary>
	/// Pays the first mission's reward once: it acts only when the saved mission status is 2 and
	/// then sets it to 3, so later successful cracks change nothing here.
	/// </summary>
	public void XUnlockMission1() {
		XMission1Status = PlayerPrefs.GetInt("XMission1Status");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");
		
		if (XMission1Status == 2) {

			XMission1Status = 3;
			PlayerPrefs.SetInt("XMission1Status", XMission1Status);
			
			PlayerPrefs.SetInt("XMission2Status", 1);

			PlayerPrefs.SetInt("XEmail3Status", 1);

			XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
			// Example: saved cash of 250 becomes 350 and is written back at once.
			XPlayerCash = XPlayerCash + 100.0f;
			PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);

			// Both mail counters grow by one and are saved before XUpdateBlinkers and
			// XUpdateEmailWidget are called.
			XTotalMail = XTotalMail + 1;
			XNewMail = XNewMail + 1;
			PlayerPrefs.SetInt("XNewMail", XNewMail);
			PlayerPrefs.SetInt("XTotalMail", XTotalMail);

			GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
			
			// When the desktop reports the widgets panel as off, the panel is animated in, the
			// flag is set to true, the show button is enabled and this window is retracted.
			if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == false) {
				//show widget panel in
				GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				
				//show widget show button
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);

				XRetractWifiCracker();
			}
						
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XNewEmailWidget>().XUpdateEmailWidget();

			GameObject.Find("Main Camera").GetComponent<XGPG>().XAchivement1();

			
			// XP is reloaded, raised by 500 and saved before it is posted, e.g. 1200 becomes 1700.
			XTotalXPPoints = PlayerPrefs.GetInt("XTotalXPPoints");
			XTotalXPPoints = XTotalXPPoints + 500;

			PlayerPrefs.SetInt("XTotalXPPoints", XTotalXPPoints);
			
			GameObject.Find("Main Camera").GetComponent<XGPG>().XPostPoints(XTotalXPPoints);



		}
	}


	// Use this for initialization
	void Start () {
		
		// Start runs once, after the first OnEnable: it caches the language, disables inject and
		// crack until their states are reached, zeroes the bar, hides desktop icons and loads the
		// antenna and network data. The network selector itself is not redrawn here;
		// XSelectNetWork does that.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

		XInjectButton.GetComponent<Button>().interactable = false;
		XCrackButton.GetComponent<Button>().interactable = false;
		XCrackingBar.GetComponent<UIBarScript>().NewValue = 0.0f;
		XCrackingProgress = 0.0f;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
		UpdateASelectorStats();
		XUpdateWifiNetworks();
		XUpdateWifiCracker();
	}
	
	// Update is called once per frame
	void Update () {
		// In state 0 the inject and crack buttons are disabled on every frame, so they stay
		// unusable before a run starts and after it ends.
		if(XCrackingState == 0) {
			XInjectButton.GetComponent<Button>().interactable = false;
			XCrackButton.GetComponent<Button>().interactable = false;

		}
		// Data progress grows by deltaTime/100 in state 2 (about 100 seconds from empty to full)
		// and by deltaTime/20 in state 3 (about 20 seconds). Because it carries over, 40 seconds
		// of monitoring leaves 0.4, and inject then needs about 0.6 × 20 = 12 seconds.
		if (XCrackingState == 2) {
			XCrackingProgress = XCrackingProgress + Time.deltaTime / 100.0f;
			XCrackingBar.GetComponent<UIBarScript>().NewValue = XCrackingProgress;
		}
		
		if (XCrackingState == 3) {
			XCrackingProgress = XCrackingProgress + Time.deltaTime / 20.0f;
			XCrackingBar.GetComponent<UIBarScript>().NewValue = XCrackingProgress;
		}

		// This check ignores the state. Progress grows only in states 2 and 3 and is zeroed below,
		// so it fires once per run, and it can also fire from state 2 alone after about 100
		// seconds, skipping inject.
		if (XCrackingProgress > 1.0f) {
			XCrackButton.GetComponent<Button>().interactable = true;
			XCrackingState = 4;
			XCrackBar.SetActive(false);
			XStep1Text.SetActive(true);
			XMonitorButton.GetComponent<Button>().interactable = false;
			XInjectButton.GetComponent<Button>().interactable = false;
				//Language
			switch (XOptionsLanguage) {
			case "English":
				XStep1Text.GetComponent<Text>().text = "READY TO START CRACKING KEY!";
				break;
			case "Spanish":
				XStep1Text.GetComponent<Text>().text = "¡LISTO PARA CRACKEAR LA CONTRASEÑA WIFI!";
				break;
			case "Chinese":
				XStep1Text.GetComponent<Text>().text = "准备开始破解钥匙！";
				break;
			case "Russian":
				XStep1Text.GetComponent<Text>().text = "ГОТОВА НАЧАТЬ КЛЮЧ КЛЮЧА!";
				break;
			case "German":
				XStep1Text.GetComponent<Text>().text = "BEREIT DEN WIFI SCHLÜSSEL ZU KNACKEN!";
				break;
			case "Romanian":
				XStep1Text.GetComponent<Text>().text = "DATE SUFICIENTE PENTRU A CRACKEA PAROLA WIFI!";
				break;
			case "Portuguese":
				XStep1Text.GetComponent<Text>().text = "PRONTO PARA COMEÇAR A CRACKEAR A CHAVE";
				break;
			default:
				XStep1Text.GetComponent<Text>().text = "READY TO START CRACKING KEY!";
				break;
			}
			
			// Resetting both progress values stops this block from running again on the next frame
			// and starts the key phase from zero.
			XCrackingBar.GetComponent<UIBarScript>().NewValue = 0.0f;
			XCrackingProgress = 0.0f;
			XCrackingKeyProgress = 0.0f;	
		}

		// Key progress grows by deltaTime/50, so the key phase lasts about 50 seconds.
		if (XCrackingState == 5) {
			XCrackingKeyProgress = XCrackingKeyProgress + Time.deltaTime / 50.0f;
			XCrackingBar.GetComponent<UIBarScript>().NewValue = XCrackingKeyProgress;
			
			if (XCrackingKeyProgress > 1.0f) {
				XStep1Text.SetActive(true);
				XCrackBar.SetActive(false);
				
				switch (XOptionsLanguage) {
				case "English":
					XStep1Text.GetComponent<Text>().text = "PASSWORD SUCCESFULLY CRACKED!";
					break;
				case "Spanish":
					XStep1Text.GetComponent<Text>().text = "CONTRASEÑA WIFI WEP CRACKEADA CON ÉXITO!";
					break;
				case "Chinese":
					XStep1Text.GetComponent<Text>().text = "PASSWORD SUCCESFULLY CRACKED!";
					break;
				case "Russian":
					XStep1Text.GetComponent<Text>().text = "PASSWORD SUCCESFULLY CRACKED!";
					break;
				case "German":
					XStep1Text.GetComponent<Text>().text = "PASSWORT WURDE ERFOLGREICH GEKNACKT!";
					break;
				case "Romanian":
					XStep1Text.GetComponent<Text>().text = "PAROLA RETELEI WIFI WEP A FOST SPARTA CU SUCCESS!";
					break;
				case "Portuguese":
					XStep1Text.GetComponent<Text>().text = "SENHA CRACKEADA COM SUCESSO!";
					break;
				default:
					XStep1Text.GetComponent<Text>().text = "PASSWORD SUCCESFULLY CRACKED!";
					break;
				}
				
				
				XCrackingBar.GetComponent<UIBarScript>().NewValue = 0.0f;
				XCrackingProgress = 0.0f;
				XCrackingKeyProgress = 0.0f;
			
			
			//Language
				switch (XOptionsLanguage) {
				case "English":
					XStatusText.GetComponent<Text>().text = "DATA\nCOLLECTED";
					break;
				case "Spanish":
					XStatusText.GetComponent<Text>().text = "DATOS\nINTERCEPTADOS";
					break;
				case "Chinese":
					XStatusText.GetComponent<Text>().text = "数据\n截获";
					break;
				case "Russian":
					XStatusText.GetComponent<Text>().text = "ДАННЫЕ\nперехвачены";
					break;
				case "German":
					XStatusText.GetComponent<Text>().text = "DATEN\nAUFGENOMMEN";
					break;
				case "Romanian":
					XStatusText.GetComponent<Text>().text = "DATE\nINTERCEPTATE";
					break;
				case "Portuguese":
					XStatusText.GetComponent<Text>().text = "DADOS\nINTERCEPTADOS";
					break;
				default:
					XStatusText.GetComponent<Text>().text = "DATA\nCOLLECTED";
					break;
				
				}
			
				//run unlock verification for mission1
				XUnlockMission1();

			// State 0 is set after the reward check and before the key is recorded; on the next
			// frame Update's state 0 branch disables the inject and crack buttons.
			XCrackingState = 0;
			
			XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
			// The key is recorded for XSelectedWifi as it stands when the crack finishes, at the
			// location read again here; the reads before and after SetInt only feed the debug
			// logs.
			XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedWifi.ToString();
			XHasThisKey = PlayerPrefs.GetInt (XTempHasKey);
			Debug.Log("key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());

			//set has key to 1 for the selected network at the current location
			PlayerPrefs.SetInt(XTempHasKey, 1);
			
			XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedWifi.ToString();
			XHasThisKey = PlayerPrefs.GetInt (XTempHasKey);
			Debug.Log("set key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());

			
			// The collection count grows on every finished crack, with no check of whether this
			// network was already marked.
			XTotalWEPKeysInCollection = PlayerPrefs.GetInt ("XTotalWEPKeysInCollection");
			XTotalWEPKeysInCollection = XTotalWEPKeysInCollection + 1;
			PlayerPrefs.SetInt ("XTotalWEPKeysInCollection", XTotalWEPKeysInCollection);
			}
		}
	}
	
	
	
	/// <summary>
	/// Restores the desktop icons, stops the taskbar flashing and deactivates the window;
	/// reactivating it runs OnEnable again but not Start, so fields such as XCrackingState keep
	/// their values across a close and reopen.
	/// </summary>
	public void XWifiCrackerExit() {

	GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
	//stop taskbar flashing icon wificracker
	GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker1Stop();
	
	gameObject.SetActive(false);
	}
	
	public void XSelectWifiButton() {

	}	
	
	public void XSelectAButton() {

	}	
	
	/// <summary>
	/// Each step moves the index by one and leaves clamping to the stats method; moving left shows
	/// the right arrow again, since the new index is below the one just left.
	/// </summary>
	public void XWifiSelectorLeft() {
	XSelectedWifi = XSelectedWifi - 1;
	UpdateWifiSelectorStats();
		XWifiSelectorR.SetActive(true);
	Debug.Log(XSelectedWifi);
	
	}	
	
	/// <summary>
	/// Same pattern for antennas, clamped by UpdateASelectorStats to 1 through 5.
	/// </summary>
	public void XASelectorLeft() {
	XSelectedAntenna = XSelectedAntenna - 1;
	UpdateASelectorStats();
		XASelectorR.SetActive(true);
	Debug.Log(XSelectedAntenna);

	}	
	
	public void XWifiSelectorRight() {
	XSelectedWifi = XSelectedWifi + 1;
	UpdateWifiSelectorStats();
		XWifiSelectorL.SetActive(true);
	Debug.Log(XSelectedWifi);

	}	
	
	public void XASelectorRight() {
	XSelectedAntenna = XSelectedAntenna + 1;
	UpdateASelectorStats();
		XASelectorL.SetActive(true);
	Debug.Log(XSelectedAntenna);

	}	
	
	/// <summary>
	/// Clamps the index, writes the slot's strength, name and security label, then colors the
	/// selected name by its security level unless the key is already owned.
	/// </summary>
	public void UpdateWifiSelectorStats() {
		

		//limitations
		if (XSelectedWifi < 2) {
		XSelectedWifi = 1;
		XWifiSelectorL.SetActive(false);
		}
	
		// Example: with no networks the first check sets 1 and this one sets 0, so no case below
		// matches, the texts keep their last values and the key checked is the one for slot 0.
		if (XSelectedWifi >= XNumberOfAvailableWifis) {
		XSelectedWifi = XNumberOfAvailableWifis;
		XWifiSelectorR.SetActive(false);
		}
		
		
		
		//xcolor implement------
		string XColor = string.Empty;
		
		// Each case copies the slot's label into XColor for the color switch below.
		switch (XSelectedWifi) {
		case 1:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi1Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi1;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi1Sec;
			XColor = XWifi1Sec;
			break;

		case 2:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi2Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi2;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi2Sec;
			XColor = XWifi2Sec;
			break;
		case 3:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi3Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi3;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi3Sec;
			XColor = XWifi3Sec;
			break;
		case 4:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi4Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi4;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi4Sec;
			XColor = XWifi4Sec;
			break;
		case 5:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi5Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi5;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi5Sec;
			XColor = XWifi5Sec;
			break;
		case 6:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi6Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi6;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi6Sec;
			XColor = XWifi6Sec;
			break;
		case 7:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi7Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi7;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi7Sec;
			XColor = XWifi7Sec;
			break;
		case 8:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi8Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi8;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi8Sec;
			XColor = XWifi8Sec;
			break;
		case 9:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi9Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi9;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi9Sec;
			XColor = XWifi9Sec;
			break;
		case 10:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi10Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi10;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi10Sec;
			XColor = XWifi10Sec;
			break;
		case 11:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi11Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi11;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi11Sec;
			XColor = XWifi11Sec;
			break;
		case 12:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi12Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi12;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi12Sec;
			XColor = XWifi12Sec;
			break;
		case 13:
			WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi13Strength;
			SelectedWifiText.GetComponent<Text>().text = XWifi13;
			WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi13Sec;
			XColor = XWifi13Sec;
			break;
			
		}
		
		//check to see if key is already in bank
		XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
		// Same key format as XSelectThisNetwork, so the green shown here matches the
		// already-have-key check there.
		XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedWifi.ToString();
		XHasThisKey = PlayerPrefs.GetInt (XTempHasKey);
		
		//print information to debug
		Debug.Log("X color indicator debug : key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());
				
		//color the selected wifi name by its security level
		switch (XColor) {
		// Only the four labels set by XUpdateWifiNetworks match; a starting label or an empty
		// XColor leaves the current color unchanged.
		case "NONE":
		GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.green;
			break;
		case "WEP (LOW)":
		GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.yellow;
			break;
		case "WPA2 (HIGH)":
		GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.red;
			break;
		case "? (EXTREME)":
		GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.red;
			break;
		}
		
		//if checker shows that user already has key downloaded, color anyway, as its legal
		if (XHasThisKey == 1) {
		GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.green;
		}

	}
	
	/// <summary>
	/// Returns to the main panel without selecting anything; XSelectedWifi keeps the index last
	/// shown.
	/// </summary>
	public void XWifiSelectorBack() {
		XCrackerMainPanel.SetActive(true);
		XCrackerSelectNetworkPanel.SetActive(false);

	}	
	
	
	
	/// <summary>
	/// Same clamping as the network selector, but against the fixed five antennas; within this
	/// class the chosen antenna only changes the three texts shown.
	/// </summary>
	public void UpdateASelectorStats() {
		
		//limitations
		if (XSelectedAntenna < 2) {
		XSelectedAntenna = 1;
		XASelectorL.SetActive(false);
		}
	
		if (XSelectedAntenna >= XNumberOfAvailableAntennas) {
		XSelectedAntenna = XNumberOfAvailableAntennas;
		XASelectorR.SetActive(false);
		}
		
		
		switch (XSelectedAntenna) {
		case 1:
			AStrengthText.GetComponent<Text>().text = XAStrength;
			SelectedAText.GetComponent<Text>().text = XA1;
			ASecurityLevelText.GetComponent<Text>().text = XA1Sec;
			break;

		case 2:
			AStrengthText.GetComponent<Text>().text = XA2Strength;
			SelectedAText.GetComponent<Text>().text = XA2;
			ASecurityLevelText.GetComponent<Text>().text = XA2Sec;
			break;
		case 3:
			AStrengthText.GetComponent<Text>().text = XA3Strength;
			SelectedAText.GetComponent<Text>().text = XA3;
			ASecurityLevelText.GetComponent<Text>().text = XA3Sec;
			break;
		case 4:
			AStrengthText.GetComponent<Text>().text = XA4Strength;
			SelectedAText.GetComponent<Text>().text = XA4;
			ASecurityLevelText.GetComponent<Text>().text = XA4Sec;
			break;
		case 5:
			AStrengthText.GetComponent<Text>().text = XA5Strength;
			SelectedAText.GetComponent<Text>().text = XA5;
			ASecurityLevelText.GetComponent<Text>().text = XA5Sec;
			break;

		}
	}
}
