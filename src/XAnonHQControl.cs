/*
 * Drives a headquarters hub with four items (missions, store, rankings, news) and an enter button.
 * Each item button first calls XExpandWelcomePanel, which closes the desktop widgets panel if it
 * is open, hides all five link objects and shows the enter button. The item then turns on its own
 * link, fills the new-items indicator from counters on XPlayerPrefsHolder, writes a description
 * picked by the saved language, and stores its number in XSelectedAnonHQItem. XEnter reads that
 * number to open the matching window, mostly through the XDesktopScript on the object named
 * "XDeskTop", and then hides the hub. Only the rankings item turns on XMonitorConnection, which
 * makes Update poll the login flag every 3 seconds through XUpdateConnectionStatus until it
 * reports logged in.
 */
using UnityEngine;
using UnityEngine.UI;

public class XAnonHQControl: MonoBehaviour {

	public GameObject XEnterButton;

	/// <summary>
	/// Item picked last, read by XEnter: 1 missions, 2 store, 3 rankings, 4 news. It starts at 1,
	/// so entering before any item is picked opens missions.
	/// </summary>
	public int XSelectedAnonHQItem = 1;

	/// <summary>
	/// Copy of the "XOptionsLanguage" preference, reread before each text change. Only Spanish and
	/// Romanian get their own strings; any other value, including an unset key, gets the English
	/// text.
	/// </summary>
	public string XOptionsLanguage;

	/// <summary>
	/// XLink1 to XLink4 belong to items 1 to 4 and are shown by their buttons. XLink5 is shown only
	/// in the collapsed welcome view set by Start and XRetractWelcomePanel.
	/// </summary>
	public GameObject XLink1;
	public GameObject XLink2;
	public GameObject XLink3;
	public GameObject XLink4;
	public GameObject XLink5;

	public GameObject XConnectButton;
	public GameObject XOfflineRankingsButton;

	public GameObject XEnterPanel;
	public GameObject XNewItemsPanel;
	public GameObject XNewItemsBlinker;
	public GameObject XNewItemsIndicatorText;

	public GameObject XMissionsWindow;
	public GameObject XStoreWindow;


	/// <summary>
	/// Object carrying the XPlayerPrefsHolder component whose XNewAvailable counters feed the
	/// indicator text and the blinker.
	/// </summary>
	public GameObject XPlayerPrefsHolder;

	/// <summary>
	/// True between XExpandWelcomePanel and XRetractWelcomePanel; it decides whether the enter and
	/// new-items panels get switched.
	/// </summary>
	public bool XWelcomePanelExpanded = false;
	public GameObject XWelcomeText;

	/// <summary>
	/// Seconds since the last poll. It is reset to 0 at each poll, so at 60 frames per second a
	/// check runs about every 180 frames.
	/// </summary>
	public float XConnectionTimer = 0;
	public bool XMonitorConnection = false;

	/// <summary>
	/// Puts the hub in its collapsed state. Links are null-checked only here; the other methods use
	/// them without checks.
	/// </summary>
	void Start () {
		XMonitorConnection = false;
		if (XLink1) {XLink1.SetActive (false);}	
		if (XLink2) {XLink2.SetActive (false);}	
		if (XLink3) {XLink3.SetActive (false);}	
		if (XLink4) {XLink4.SetActive (false);}	
		if (XLink5) {XLink5.SetActive (true);}	
		// The hub deactivates itself at startup, so it stays hidden until another script enables
		// it. While it is inactive, Update and its connection polling do not run.
		gameObject.SetActive (false);
	}

	void Update () {
		if (XMonitorConnection == true) {
			XConnectionTimer = XConnectionTimer + Time.deltaTime;
			if (XConnectionTimer > 3) {
				XConnectionTimer = 0;
				XUpdateConnectionStatus ();
			}
		}
	}

	/// <summary>
	/// Replaces the welcome text with a fixed English message whatever the language, and hides its
	/// own button. Connection polling is left as it is.
	/// </summary>
	public void XOfflineRankings() {
		XWelcomeText.GetComponent<Text>().text = "THIS IS JUST A DEMO, MAKE SURE TO CHECK OUT NEXT WEEKS UPDATE! MAYBE PLAY A GAME MEANWHILE?";
		XOfflineRankingsButton.SetActive(false);

	}

	/// <summary>
	/// Reads XPlayerLoggedIn from the XGPG component under the desktop's XGPGHolder, looking up
	/// "XDeskTop" on every call. When logged in, it shows the connected label, hides both
	/// connection buttons and the blinker, and clears XMonitorConnection, which ends polling.
	/// Otherwise it clears the label and shows the connect button and the blinker.
	/// XMonitorConnection is left untouched in that case, so while it is set Update retries.
	/// </summary>
	public void XUpdateConnectionStatus() {
		if (GameObject.Find	("XDeskTop").GetComponent<XDesktopScript> ().XGPGHolder.GetComponent<XGPG> ().XPlayerLoggedIn == true) {
			XNewItemsIndicatorText.GetComponent<Text>().text = "CONNECTED\nTO SERVER";
			XConnectButton.SetActive(false);
			XOfflineRankingsButton.SetActive(false);
			XMonitorConnection = false;
			XWelcomeText.GetComponent<Text>().text = "SUCCESSFULLY CONNECTED TO SERVER! ENTER TO SEE YOUR GLOBAL RANKING!";
			XNewItemsBlinker.SetActive(false);
		} else {
			XNewItemsIndicatorText.GetComponent<Text>().text = string.Empty;
			XConnectButton.SetActive(true);
			XNewItemsBlinker.SetActive(true);
		}
	}


	/// <summary>
	/// Collapses an expanded hub back to its welcome view and clears the flag, so the next item
	/// button expands it again.
	/// </summary>
	public void XRetractWelcomePanel () {
		if (XWelcomePanelExpanded == true) {
			XWelcomePanelExpanded = false;
			XEnterPanel.SetActive (false);
			XEnterButton.SetActive (false);
			XNewItemsPanel.SetActive (false);

			XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
			switch (XOptionsLanguage) {
			case "English": XWelcomeText.GetComponent<Text>().text = "WELCOME TO THE\nHACKERS HEADQUARTERS\n\nHAPPY HACKING!";  break;
			case "Spanish": XWelcomeText.GetComponent<Text>().text = "\u00a1BIENVENIDO AL CUARTEL GENERAL DE LOS HACKERS!";  break;
			case "Chinese": XWelcomeText.GetComponent<Text>().text = "WELCOME TO THE\nHACKERS HEADQUARTERS\n\nHAPPY HACKING!";  break;
			case "Russian": XWelcomeText.GetComponent<Text>().text = "WELCOME TO THE\nHACKERS HEADQUARTERS\n\nHAPPY HACKING!";  break;
			case "German": XWelcomeText.GetComponent<Text>().text = "WELCOME TO THE\nHACKERS HEADQUARTERS\n\nHAPPY HACKING!";  break;
			case "Romanian": XWelcomeText.GetComponent<Text>().text = "BINE AI VENIT LA CARTIERUL GENERAL AL HACKERILOR!";  break;
			default: XWelcomeText.GetComponent<Text>().text = "WELCOME TO THE\nHACKERS HEADQUARTERS\n\nHAPPY HACKING!";  break;
			}

			// Restores the same link layout that Start sets, with only XLink5 visible.
			XLink1.SetActive (false);
			XLink2.SetActive (false);
			XLink3.SetActive (false);
			XLink4.SetActive (false);
			XLink5.SetActive (true);	
		}
	}

	public void XExpandWelcomePanel () {
		// XWigdetsButton is called only while XWidgetsPanelOnOff is true; XEnter makes the same
		// check before opening a window.
		if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == true) {
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
		}

		// Clearing every link first leaves only the caller's link visible, since the caller turns
		// it on right after this returns. For example, moving from missions to store hides XLink1.
		XLink1.SetActive (false);
		XLink2.SetActive (false);
		XLink3.SetActive (false);
		XLink4.SetActive (false);
		XLink5.SetActive (false);
		XEnterButton.SetActive (true);	
		// The panels are shown only while not expanded; XRetractWelcomePanel clears the flag.
		if (XWelcomePanelExpanded == false) {
			XEnterPanel.SetActive (true);
			XNewItemsPanel.SetActive (true);
			XWelcomePanelExpanded = true;
		}
	}

	/// <summary>
	/// Missions item. An XNewAvailableMissions of 3 gives a two-line "3 NEW MISSIONS" with the
	/// blinker on; 0 gives "0 NEW MISSIONS" with the blinker off.
	/// </summary>
	public void XMissionsButton () {
		XExpandWelcomePanel();
		XLink1.SetActive (true);
		// Stops any polling the rankings item started and hides its connection buttons, which
		// XUpdateConnectionStatus may have left visible.
		XMonitorConnection = false;
		XConnectButton.SetActive(false);
		XOfflineRankingsButton.SetActive(false);
		XNewItemsIndicatorText.GetComponent<Text>().text = XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableMissions.ToString() + " NEW \nMISSIONS";
		if (XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableMissions > 0) {
			XNewItemsBlinker.SetActive(true);
		} else {
			XNewItemsBlinker.SetActive(false);
		}

		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
		switch (XOptionsLanguage) {
		case "English": XWelcomeText.GetComponent<Text>().text = "A LIST OF AVAILABLE MISSIONS THAT YOU CAN COMPLETE TO EARN MONEY AND XP POINTS";  break;
		case "Spanish": XWelcomeText.GetComponent<Text>().text = "ACCEDE AL LISTADO DE MISIONES DISPONIBLES PARA GANAR DINERO Y PUNTOS DE EXEPERIENCIA!";  break;
		case "Chinese": XWelcomeText.GetComponent<Text>().text = "A LIST OF AVAILABLE MISSIONS THAT YOU CAN COMPLETE TO EARN MONEY AND XP POINTS";  break;
		case "Russian": XWelcomeText.GetComponent<Text>().text = "A LIST OF AVAILABLE MISSIONS THAT YOU CAN COMPLETE TO EARN MONEY AND XP POINTS";  break;
		case "German": XWelcomeText.GetComponent<Text>().text = "A LIST OF AVAILABLE MISSIONS THAT YOU CAN COMPLETE TO EARN MONEY AND XP POINTS";  break;
		case "Romanian": XWelcomeText.GetComponent<Text>().text = "LISTA DE MISIUNI DISPONIBILE PENTRU A CASIGA BANI SI PUNTCTE DE EXPERIENTA!";  break;
		default: XWelcomeText.GetComponent<Text>().text = "A LIST OF AVAILABLE MISSIONS THAT YOU CAN COMPLETE TO EARN MONEY AND XP POINTS";  break;
		}
		// Set last; XEnter uses it to open the missions window.
		XSelectedAnonHQItem = 1;
	}

	/// <summary>
	/// Store item. It follows the same sequence as missions, using XNewAvailableStore and XLink2,
	/// and selects item 2.
	/// </summary>
	public void XShoppingButton () {
		XExpandWelcomePanel();
		XLink2.SetActive (true);
		XMonitorConnection = false;
		XConnectButton.SetActive(false);
		XOfflineRankingsButton.SetActive(false);
		XNewItemsIndicatorText.GetComponent<Text>().text = XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableStore.ToString() + " NEW \nITEMS";
		if (XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableStore > 0) {
			XNewItemsBlinker.SetActive(true);
		} else {
			XNewItemsBlinker.SetActive(false);
		}

		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
		switch (XOptionsLanguage) {
		case "English": XWelcomeText.GetComponent<Text>().text = "BUY HARDWARE UPGRADES AND SPECIAL HACKING SOFTWARE TO USE IN YOU MISSONS";  break;
		case "Spanish": XWelcomeText.GetComponent<Text>().text = "ACCEDE A LA TIENDA PARA COMPRAR HARDWARE Y SOFTWARE ESPECIAL PARA HACKERS!";  break;
		case "Chinese": XWelcomeText.GetComponent<Text>().text = "BUY HARDWARE UPGRADES AND SPECIAL HACKING SOFTWARE TO USE IN YOU MISSONS";  break;
		case "Russian": XWelcomeText.GetComponent<Text>().text = "BUY HARDWARE UPGRADES AND SPECIAL HACKING SOFTWARE TO USE IN YOU MISSONS";  break;
		case "German": XWelcomeText.GetComponent<Text>().text = "BUY HARDWARE UPGRADES AND SPECIAL HACKING SOFTWARE TO USE IN YOU MISSONS";  break;
		case "Romanian": XWelcomeText.GetComponent<Text>().text = "INTRA LA MAGAZINUL HACKERILOR PENTRU A CUMPARA HARDWARE SI SOFTWARE SPECIAL!";  break;
		default: XWelcomeText.GetComponent<Text>().text = "BUY HARDWARE UPGRADES AND SPECIAL HACKING SOFTWARE TO USE IN YOU MISSONS";  break;
		}
		XSelectedAnonHQItem = 2;
	}

	/// <summary>
	/// Rankings item. Unlike the others, it turns polling on and leaves the indicator text and the
	/// connection buttons to XUpdateConnectionStatus.
	/// </summary>
	public void XRankingButton () {
		XExpandWelcomePanel();
		XMonitorConnection = true;
		XLink3.SetActive (true);
		if (XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableRanking > 0) {
			XNewItemsBlinker.SetActive(true);
		} else if (XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableRanking == 0) {
			XNewItemsBlinker.SetActive(false);
		}

		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
		switch (XOptionsLanguage) {
		case "English": XWelcomeText.GetComponent<Text>().text = "CHECK OUT YOUR RANKING ON THE OFFICIAL WORLD'S MOST WANTED HACKER'S LIST!";  break;
		case "Spanish": XWelcomeText.GetComponent<Text>().text = "MIRA TUS ESTADISTICAS Y RANKINGS ENTRE LOS MEJORES HACKERS DEL MUNDO!";  break;
		case "Chinese": XWelcomeText.GetComponent<Text>().text = "CHECK OUT YOUR RANKING ON THE OFFICIAL WORLD'S MOST WANTED HACKER'S LIST!";  break;
		case "Russian": XWelcomeText.GetComponent<Text>().text = "CHECK OUT YOUR RANKING ON THE OFFICIAL WORLD'S MOST WANTED HACKER'S LIST!";  break;
		case "German": XWelcomeText.GetComponent<Text>().text = "CHECK OUT YOUR RANKING ON THE OFFICIAL WORLD'S MOST WANTED HACKER'S LIST!";  break;
		case "Romanian": XWelcomeText.GetComponent<Text>().text = "STATISTICI SI RANKING-URI GLOBALE CU CEI MAI BUNI HACKER DIN LUME!";  break;
		default: XWelcomeText.GetComponent<Text>().text = "CHECK OUT YOUR RANKING ON THE OFFICIAL WORLD'S MOST WANTED HACKER'S LIST!";  break;
		}
		XSelectedAnonHQItem = 3;
		// Refreshes the status at once instead of waiting 3 seconds. If the player is already
		// logged in, this also clears the XMonitorConnection set above.
		XUpdateConnectionStatus();
	}

	/// <summary>
	/// News item. It follows the same sequence as missions, using XNewAvailableNews and XLink4, and
	/// selects item 4.
	/// </summary>
	public void XNewsButton () {
		XExpandWelcomePanel();
		XMonitorConnection = false;
		XLink4.SetActive (true);
		XConnectButton.SetActive(false);
		XOfflineRankingsButton.SetActive(false);
		XNewItemsIndicatorText.GetComponent<Text>().text = XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableNews.ToString() + " NEWS \nTO READ";
		if (XPlayerPrefsHolder.GetComponent<XPlayerPrefsHolder>().XNewAvailableNews > 0) {
			XNewItemsBlinker.SetActive(true);
		} else {
			XNewItemsBlinker.SetActive(false);
		}
		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
		switch (XOptionsLanguage) {
		case "English": XWelcomeText.GetComponent<Text>().text = "READ THE LATEST NEWS IN THE HACKING UNDERGROUND... SOME ARTICLES MIGHT BE RELATED TO YOU!";  break;
		case "Spanish": XWelcomeText.GetComponent<Text>().text = "LEE LAS ULTIMAS NOTICIAS DEL MUNDO DE LA SEGUIDAD INFORM\u00c1TICA! ALGUNAS NOTICIAS PUEDEN SER SOBRE TI!";  break;
		case "Chinese": XWelcomeText.GetComponent<Text>().text = "READ THE LATEST NEWS IN THE HACKING UNDERGROUND... SOME ARTICLES MIGHT BE RELATED TO YOU!";  break;
		case "Russian": XWelcomeText.GetComponent<Text>().text = "READ THE LATEST NEWS IN THE HACKING UNDERGROUND... SOME ARTICLES MIGHT BE RELATED TO YOU!";  break;
		case "German": XWelcomeText.GetComponent<Text>().text = "READ THE LATEST NEWS IN THE HACKING UNDERGROUND... SOME ARTICLES MIGHT BE RELATED TO YOU!";  break;
		case "Romanian": XWelcomeText.GetComponent<Text>().text = "CITESTE ULTIMELE STIRI DIN LUMEA SECURITATII INFORMATICE! UNELE STIRI POT FI DESPRE TINE!";  break;
		default: XWelcomeText.GetComponent<Text>().text = "READ THE LATEST NEWS IN THE HACKING UNDERGROUND... SOME ARTICLES MIGHT BE RELATED TO YOU!";  break;
		}
		XSelectedAnonHQItem = 4;
	}

	/// <summary>
	/// Opens the window for the selected item and deactivates the hub. The four checks are separate
	/// ifs, so a value outside 1 to 4 opens nothing. Only missions hides the desktop icons;
	/// rankings and news go through XEnterStatistics and XEnterNews on the desktop script.
	/// </summary>
	public void XEnter () {
		if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == true) {
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
		}
		if (XSelectedAnonHQItem == 1) {
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
			XMissionsWindow.SetActive(true);
			// The mission window opens on its selection panel, with details hidden, before
			// XUpdateMissionSelectManel refreshes it.
			XMissionsWindow.GetComponent<XNewMissionWindow>().XMissionSelectPanel.SetActive(true);
			XMissionsWindow.GetComponent<XNewMissionWindow>().XMissionDetailsPanel.SetActive(false);
			XMissionsWindow.GetComponent<XNewMissionWindow>().XUpdateMissionSelectManel();
			gameObject.SetActive(false);
		}
		if (XSelectedAnonHQItem == 2) {
			XStoreWindow.SetActive(true);
			gameObject.SetActive(false);
		}
		if (XSelectedAnonHQItem == 3) {
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XEnterStatistics();
			gameObject.SetActive(false);			
		}
		if (XSelectedAnonHQItem == 4) {
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XEnterNews();
			gameObject.SetActive(false);			
		}
	}
}
