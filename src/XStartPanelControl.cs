/*
 * Runs the start menu of a simulated desktop. Six ownership flags are loaded from PlayerPrefs, and
 * on request the code shows the profile, computer, wifi-tool or networking-tool list. Tool lists
 * show only owned buttons, moved onto fixed slot anchors, with a one-, two- or three-slot
 * background. Launch methods close the start lists through XHideAll, ask the XDesktopScript on the
 * "XDeskTop" object to clear or hide other content, then pass the chosen tool to the
 * XTaskBarManager object. Flags are refreshed in Start, in OnEnable and at the top of XWifi, while
 * XNetworking reads whatever was last loaded.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every public GameObject here is dereferenced directly by the methods below, so each must be
/// assigned in the inspector. The scene must also hold objects named "XDeskTop" and
/// "XTaskBarManager", because GameObject.Find looks them up by name on every call.
/// </summary>
public class XStartPanelControl : MonoBehaviour
{
    // Startpanel
    public GameObject XStatisticsPanel;           // startpanel windows
    public GameObject XRankingsPanel;
    public GameObject XAchievementsPanel;
    /// <summary>
    /// World positions of these three anchors are copied onto the wifi tool buttons. Slot 1 takes
    /// the first owned tool in the order cracker 1, cracker 2, WPS, and each later owned tool takes
    /// the next slot.
    /// </summary>
    public GameObject XWifiPosition1;             // start-position buttons game's cracker tools
    public GameObject XWifiPosition2;             // start-position buttons game's cracker tools
    public GameObject XWifiPosition3;             // start-position buttons game's cracker tools
    /// <summary>
    /// Slots are filled in the order NetAnalyzer, ExploitLauncher, BotNet. For example, owning only
    /// ExploitLauncher and BotNet puts ExploitLauncher in slot 1 and BotNet in slot 2.
    /// </summary>
    public GameObject XNetworkingPosition1;       // start-position buttons game's networking tools
    public GameObject XNetworkingPosition2;       // start-position buttons game's networking tools
    public GameObject XNetworkingPosition3;       //  start-position buttons game's networking tools
    /// <summary>
    /// Exactly one background per group is switched on, and its index equals the number of owned
    /// tools. For example, two wifi tools show background 2.
    /// </summary>
    public GameObject XWifiPanelBackGround1;
    public GameObject XWifiPanelBackGround2;
    public GameObject XWifiPanelBackGround3;
    /// <summary>
    /// Networking backgrounds follow the same rule as the wifi ones: one owned tool selects 1, two
    /// select 2 and three select 3.
    /// </summary>
    public GameObject XNetworkingBackGround1;
    public GameObject XNetworkingBackGround2;
    public GameObject XNetworkingBackGround3;
    public GameObject XWifiCracker1Button;        // start panel windows buttons
    public GameObject XWifiCracker2Button;
    public GameObject XWPSCrackerButton;
    public GameObject XBotNetServerButton;
    public GameObject XExploitLauncherButton;
    public GameObject XNetAnalyzerButton;
    public GameObject XWifiCrackerText;
    public GameObject XNoSoftWareYetPanel;        // no software yet pop-up
    public GameObject XMyComputerPanel;           // startpanel panel
    public GameObject XMyProfilePanel;            // startpanel panel
    public GameObject XHardWareExplorerWindow;    // hardwareexplorer
    public GameObject XWifiPanel;                 // list of wifi tools from player
    public GameObject XNetworkingPanel;           // list of networking tools from player
    /// <summary>
    /// Switched on by each of the four list-opening methods and switched off by XHideAll, so it is
    /// visible exactly while a start-menu list is meant to be open.
    /// </summary>
    public GameObject XNSA3;
    // Game windows
    public GameObject XWifiCrackerWindow;            

    public GameObject XWifiCracker2Window;            
    public GameObject XNetAnalyserWindow;            

    public GameObject XBotNetWindow;            
    public GameObject XExploitLauncherWindow;  

    // Store playerprefs
    public int  XPlayerHasXWifiCracker1;
    /// <summary>
    /// These hold PlayerPrefs ints read under keys equal to the field names. A key never saved
    /// reads as 0, which counts as not owned. The layout code tests for exactly 1, so a stored
    /// value such as 2 opens a list but matches no layout branch.
    /// </summary>
    public int  XPlayerHasXWifiCracker2;
    public int  XPlayerHasXNetAnalyzer;
    public int  XPlayerHasXExploitLauncher;
    public int  XPlayerHasXBotNetServer;
    public int  XPlayerHasXWPSCracker;

    // De start panel functions


    public void XSettingsFromStartPanel()
    {
        // Same sequence as XFilesFromStartPanel except for the final widget call. Passing false to
        // XHideDesktopIcons differs from the true passed by the tool launchers further down.
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XConfigWidgetButton();
    }

    /// <summary>
    /// Mirrors XSettingsFromStartPanel step for step and ends by opening the files widget instead
    /// of the config widget.
    /// </summary>
    public void XFilesFromStartPanel()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XFilesWidgetButton();
    }

    /// <summary>
    /// Unity calls this each time the object is enabled, including first activation before Start.
    /// Flags saved to PlayerPrefs while the menu was hidden are therefore loaded the next time it
    /// appears.
    /// </summary>
    void OnEnable()
    {

        XUpdateStartPanel();
    }

    /// <summary>
    /// Only copies the flags into fields and changes no visible object. New values reach the screen
    /// only when XWifi or XNetworking next builds a layout.
    /// </summary>
    public void XUpdateStartPanel()
    {
        XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
        XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");
        XPlayerHasXBotNetServer = PlayerPrefs.GetInt("XPlayerHasXBotNetServer");
        XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
        XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");
        XPlayerHasXWPSCracker = PlayerPrefs.GetInt("XPlayerHasXWPSCracker");

    }



        /// <summary>
        /// Order: close the start lists, clear secondary programs, show the icon slider, activate
        /// the target panel, then call XStartButtonClick. The three MyProfile methods differ only
        /// in which panel they activate.
        /// </summary>
        public void XMyProfileRankings()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderAppear();

        // XHideAll does not touch this panel, so it stays active until something outside this
        // class turns it off.
        XRankingsPanel.SetActive(true);

        // Each of the three MyProfile methods ends with this call, made after its panel is already
        // active.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStartButtonClick();



    }

    /// <summary>
    /// Same steps as XMyProfileRankings, with the statistics panel as the target.
    /// </summary>
    public void XMyProfileStatistics()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderAppear();

        XStatisticsPanel.SetActive(true);

        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStartButtonClick();



    }


    /// <summary>
    /// Same steps as XMyProfileRankings, with the achievements panel as the target.
    /// </summary>
    public void XMyProfileAchievements()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderAppear();
        XAchievementsPanel.SetActive(true);

        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStartButtonClick();


     
    }

    // De activeren panels


    public void XHideAll()
    {
        // Active panel
        XMyComputerPanel.SetActive(false);
        // Turns off the four start-menu lists and XNSA3. It leaves the three MyProfile panels, the
        // no-software pop-up and the tool windows as they are, so callers that need those changed
        // set them separately.
        XMyProfilePanel.SetActive(false);
        XWifiPanel.SetActive(false);
        XNetworkingPanel.SetActive(false);
        XNSA3.SetActive(false);

    }


    /// <summary>
    /// Only opens, never closes: if the computer list is already active, the sibling lists are not
    /// touched. Clicking twice leaves it open.
    /// </summary>
    public void XMyComputer()
    {
        XNSA3.SetActive(true);
        // Turn off widgets panel
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == true)
        {
            // Guarded by the XWidgetsPanelOnOff flag, so the button handler runs only while the
            // widgets panel is reported on.
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
        }

        // The other three lists are switched off only in this branch. The rule is one open list at
        // a time, enforced only when this one was closed.
        if (XMyComputerPanel.activeSelf == false)
        {
            XMyComputerPanel.SetActive(true);
            XMyProfilePanel.SetActive(false);
            XWifiPanel.SetActive(false);
            XNetworkingPanel.SetActive(false);
        }
    }

   
    /// <summary>
    /// Same pattern as XMyComputer. XNSA3 is activated after the widgets check here and before it
    /// there, and neither order changes the outcome of the code shown.
    /// </summary>
    public void XMyProfile()
    {
        // Turn off widgets panel
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == true)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
        }
        XNSA3.SetActive(true);
        if (XMyProfilePanel.activeSelf == false)
        {
            XMyProfilePanel.SetActive(true);
            XMyComputerPanel.SetActive(false);
            XWifiPanel.SetActive(false);
            XNetworkingPanel.SetActive(false);
        }
    }


    /// <summary>
    /// Reloads the flags before reading them, so this list reflects purchases saved since the menu
    /// was enabled. XNetworking skips this step.
    /// </summary>
    public void XWifi()
    {
        XUpdateStartPanel();
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == true)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
        }
        XNSA3.SetActive(true);
        // Any nonzero flag opens the list. The seven branches below each test one exact 0/1
        // combination, together covering every non-empty set of the three tools.
        if (XPlayerHasXWifiCracker1 != 0 || XPlayerHasXWifiCracker2 != 0 || XPlayerHasXWPSCracker != 0)
        {
            // The layout is rebuilt only when the list was closed. If it is already open nothing
            // changes, so a newly owned tool appears only after the list is closed and reopened.
            if (XWifiPanel.activeSelf == false)
            {
                XWifiPanel.SetActive(true);
                XMyProfilePanel.SetActive(false);
                XMyComputerPanel.SetActive(false);
                XNetworkingPanel.SetActive(false);
                // Cracker 1 alone: its button is shown where it already sits in the scene and is
                // not moved to slot 1.
                if (XPlayerHasXWifiCracker1 == 1 && XPlayerHasXWifiCracker2 == 0 && XPlayerHasXWPSCracker == 0)
                {
                    XWifiPanelBackGround1.SetActive(true);
                    XWifiPanelBackGround2.SetActive(false);
                    XWifiPanelBackGround3.SetActive(false);
                    XWifiCracker1Button.SetActive(true);
                    XWifiCracker2Button.SetActive(false);
                    XWPSCrackerButton.SetActive(false);
                }

                // WPS alone takes slot 1 with the single-slot background.
                if (XPlayerHasXWifiCracker1 == 0 && XPlayerHasXWifiCracker2 == 0 && XPlayerHasXWPSCracker == 1)
                {
                    XWifiPanelBackGround1.SetActive(true);
                    XWifiPanelBackGround2.SetActive(false);
                    XWifiPanelBackGround3.SetActive(false);
                    XWifiCracker1Button.SetActive(false);
                    XWifiCracker2Button.SetActive(false);
                    XWPSCrackerButton.SetActive(true);
                    // The Vector3 rebuilt from the anchor's x, y and z equals the anchor's world
                    // position, so the button lands exactly on slot 1.
                    XWPSCrackerButton.transform.position = new Vector3(XWifiPosition1.transform.position.x, XWifiPosition1.transform.position.y, XWifiPosition1.transform.position.z);
                }

                // Both crackers, no WPS: cracker 1 goes to slot 1, cracker 2 to slot 2, and
                // background 2 is shown.
                if (XPlayerHasXWifiCracker1 == 1 && XPlayerHasXWifiCracker2 == 1 && XPlayerHasXWPSCracker == 0)
                {
                    XWifiPanelBackGround1.SetActive(false);
                    XWifiPanelBackGround2.SetActive(true);
                    XWifiPanelBackGround3.SetActive(false);
                    XWifiCracker1Button.SetActive(true);
                    XWifiCracker2Button.SetActive(true);
                    XWPSCrackerButton.SetActive(false);
                    XWifiCracker1Button.transform.position = new Vector3(XWifiPosition1.transform.position.x, XWifiPosition1.transform.position.y, XWifiPosition1.transform.position.z);
                    XWifiCracker2Button.transform.position = new Vector3(XWifiPosition2.transform.position.x, XWifiPosition2.transform.position.y, XWifiPosition2.transform.position.z);
                }

                // Cracker 2 alone is moved into slot 1, so no gap is left where cracker 1 would
                // be.
                if (XPlayerHasXWifiCracker1 == 0 && XPlayerHasXWifiCracker2 == 1 && XPlayerHasXWPSCracker == 0)
                {
                    XWifiPanelBackGround1.SetActive(true);
                    XWifiPanelBackGround2.SetActive(false);
                    XWifiPanelBackGround3.SetActive(false);
                    XWifiCracker1Button.SetActive(false);
                    XWifiCracker2Button.SetActive(true);
                    XWPSCrackerButton.SetActive(false);
                    XWifiCracker2Button.transform.position = new Vector3(XWifiPosition1.transform.position.x, XWifiPosition1.transform.position.y, XWifiPosition1.transform.position.z);
                }

                // Cracker 1 and WPS: WPS moves up to slot 2 because cracker 2 is absent.
                if (XPlayerHasXWifiCracker1 == 1 && XPlayerHasXWifiCracker2 == 0 && XPlayerHasXWPSCracker == 1)
                {
                    XWifiPanelBackGround1.SetActive(false);
                    XWifiPanelBackGround2.SetActive(true);
                    XWifiPanelBackGround3.SetActive(false);
                    XWifiCracker1Button.SetActive(true);
                    XWifiCracker2Button.SetActive(false);
                    XWPSCrackerButton.SetActive(true);
                    XWifiCracker1Button.transform.position = new Vector3(XWifiPosition1.transform.position.x, XWifiPosition1.transform.position.y, XWifiPosition1.transform.position.z);
                    XWPSCrackerButton.transform.position = new Vector3(XWifiPosition2.transform.position.x, XWifiPosition2.transform.position.y, XWifiPosition2.transform.position.z);
                }

                // For example, flags (0, 1, 1) land here: background 2, cracker 2 in slot 1, WPS
                // in slot 2.
                if (XPlayerHasXWifiCracker1 == 0 && XPlayerHasXWifiCracker2 == 1 && XPlayerHasXWPSCracker == 1)
                {
                    XWifiPanelBackGround1.SetActive(false);
                    XWifiPanelBackGround2.SetActive(true);
                    XWifiPanelBackGround3.SetActive(false);
                    XWifiCracker1Button.SetActive(false);
                    XWifiCracker2Button.SetActive(true);
                    XWPSCrackerButton.SetActive(true);

                    XWifiCracker2Button.transform.position = new Vector3(XWifiPosition1.transform.position.x, XWifiPosition1.transform.position.y, XWifiPosition1.transform.position.z);
                    XWPSCrackerButton.transform.position = new Vector3(XWifiPosition2.transform.position.x, XWifiPosition2.transform.position.y, XWifiPosition2.transform.position.z);
                }

                // All three owned: background 3, buttons in slots 1, 2 and 3 in the fixed order.
                if (XPlayerHasXWifiCracker1 == 1 && XPlayerHasXWifiCracker2 == 1 && XPlayerHasXWPSCracker == 1)
                {
                    XWifiPanelBackGround1.SetActive(false);
                    XWifiPanelBackGround2.SetActive(false);
                    XWifiPanelBackGround3.SetActive(true);
                    XWifiCracker1Button.SetActive(true);
                    XWifiCracker2Button.SetActive(true);
                    XWPSCrackerButton.SetActive(true);

                    XWifiCracker1Button.transform.position = new Vector3(XWifiPosition1.transform.position.x, XWifiPosition1.transform.position.y, XWifiPosition1.transform.position.z);
                    XWifiCracker2Button.transform.position = new Vector3(XWifiPosition2.transform.position.x, XWifiPosition2.transform.position.y, XWifiPosition2.transform.position.z);
                    XWPSCrackerButton.transform.position = new Vector3(XWifiPosition3.transform.position.x, XWifiPosition3.transform.position.y, XWifiPosition3.transform.position.z);
                }
            }
        }
        else if (XPlayerHasXWifiCracker1 == 0 && XPlayerHasXWifiCracker2 == 0)
        { // geen wifi soft, toon pop
            // Reached only when all three wifi flags are 0, since any nonzero value took the first
            // branch. The start lists close and the pop-up is shown instead.
            XHideAll();
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStartButtonClick();
            XNoSoftWareYetPanel.SetActive(true);
            // XStoreDestination 1 marks the wifi case on the pop-up's script; XNetworking sets 2
            // on the same component.
            XNoSoftWareYetPanel.GetComponent<XNoProgramsYetScript>().XStoreDestination = 1;
            // The message is written into the Text component of the pop-up's XMessageText object.
            XNoSoftWareYetPanel.GetComponent<XNoProgramsYetScript>().XMessageText.GetComponent<Text>().text = "YOU DO NOT HAVE ANY WIFI HACKING SOFTWARE YET!";
        }
    }
    /// <summary>
    /// Does not call XUpdateStartPanel, so it uses the flags from the last OnEnable, Start or XWifi
    /// call.
    /// </summary>
    public void XNetworking()
    {
        // Turn off widgets panel
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == true)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
        }
        XNSA3.SetActive(true);
        // Any nonzero networking flag opens the list. The seven branches below each test one exact
        // 0/1 combination of the three tools.
        if (XPlayerHasXNetAnalyzer != 0 || XPlayerHasXExploitLauncher != 0 || XPlayerHasXBotNetServer != 0)
        {
            // As in XWifi, the layout is rebuilt only when this list was closed.
            if (XNetworkingPanel.activeSelf == false)
            {
                XNetworkingPanel.SetActive(true);
                XMyProfilePanel.SetActive(false);
                XWifiPanel.SetActive(false);
                XMyComputerPanel.SetActive(false);

                // NetAnalyzer alone keeps its scene position and is not moved to slot 1.
                if (XPlayerHasXNetAnalyzer == 1 && XPlayerHasXExploitLauncher == 0 && XPlayerHasXBotNetServer == 0)
                { // een netwerk programma
                    XNetworkingBackGround1.SetActive(true);
                    XNetworkingBackGround2.SetActive(false);
                    XNetworkingBackGround3.SetActive(false);
                    XNetAnalyzerButton.SetActive(true);
                    XExploitLauncherButton.SetActive(false);
                    XBotNetServerButton.SetActive(false);
                }
                // NetAnalyzer in slot 1 and ExploitLauncher in slot 2, with background 2.
                if (XPlayerHasXNetAnalyzer == 1 && XPlayerHasXExploitLauncher == 1 && XPlayerHasXBotNetServer == 0)
                {
                    XNetworkingBackGround1.SetActive(false);
                    XNetworkingBackGround2.SetActive(true);
                    XNetworkingBackGround3.SetActive(false);
                    XNetAnalyzerButton.SetActive(true);
                    XExploitLauncherButton.SetActive(true);
                    XBotNetServerButton.SetActive(false);
                    XExploitLauncherButton.transform.position = new Vector3(XNetworkingPosition2.transform.position.x, XNetworkingPosition2.transform.position.y, XNetworkingPosition2.transform.position.z);
                    XNetAnalyzerButton.transform.position = new Vector3(XNetworkingPosition1.transform.position.x, XNetworkingPosition1.transform.position.y, XNetworkingPosition1.transform.position.z);
                }
                // All three owned: slots 1, 2 and 3 hold NetAnalyzer, ExploitLauncher and BotNet,
                // with background 3.
                if (XPlayerHasXNetAnalyzer == 1 && XPlayerHasXExploitLauncher == 1 && XPlayerHasXBotNetServer == 1)
                {
                    XNetworkingBackGround1.SetActive(false);
                    XNetworkingBackGround2.SetActive(false);
                    XNetworkingBackGround3.SetActive(true);
                    XNetAnalyzerButton.SetActive(true);
                    XExploitLauncherButton.SetActive(true);
                    XBotNetServerButton.SetActive(true);
                    XBotNetServerButton.transform.position = new Vector3(XNetworkingPosition3.transform.position.x, XNetworkingPosition3.transform.position.y, XNetworkingPosition3.transform.position.z);
                    XExploitLauncherButton.transform.position = new Vector3(XNetworkingPosition2.transform.position.x, XNetworkingPosition2.transform.position.y, XNetworkingPosition2.transform.position.z);
                    XNetAnalyzerButton.transform.position = new Vector3(XNetworkingPosition1.transform.position.x, XNetworkingPosition1.transform.position.y, XNetworkingPosition1.transform.position.z);
                }
                // BotNet moves up to slot 2 because ExploitLauncher is absent.
                if (XPlayerHasXNetAnalyzer == 1 && XPlayerHasXExploitLauncher == 0 && XPlayerHasXBotNetServer == 1)
                {
                    XNetworkingBackGround1.SetActive(false);
                    XNetworkingBackGround2.SetActive(true);
                    XNetworkingBackGround3.SetActive(false);
                    XNetAnalyzerButton.SetActive(true);
                    XExploitLauncherButton.SetActive(false);
                    XBotNetServerButton.SetActive(true);
                    XBotNetServerButton.transform.position = new Vector3(XNetworkingPosition2.transform.position.x, XNetworkingPosition2.transform.position.y, XNetworkingPosition2.transform.position.z);
                    XNetAnalyzerButton.transform.position = new Vector3(XNetworkingPosition1.transform.position.x, XNetworkingPosition1.transform.position.y, XNetworkingPosition1.transform.position.z);
                }
                // ExploitLauncher alone is moved into slot 1.
                if (XPlayerHasXNetAnalyzer == 0 && XPlayerHasXExploitLauncher == 1 && XPlayerHasXBotNetServer == 0)
                {
                    XNetworkingBackGround1.SetActive(true);
                    XNetworkingBackGround2.SetActive(false);
                    XNetworkingBackGround3.SetActive(false);
                    XNetAnalyzerButton.SetActive(false);
                    XExploitLauncherButton.SetActive(true);
                    XBotNetServerButton.SetActive(false);
                    XExploitLauncherButton.transform.position = new Vector3(XNetworkingPosition1.transform.position.x, XNetworkingPosition1.transform.position.y, XNetworkingPosition1.transform.position.z);
                }
                // BotNet alone is moved into slot 1.
                if (XPlayerHasXNetAnalyzer == 0 && XPlayerHasXExploitLauncher == 0 && XPlayerHasXBotNetServer == 1)
                {
                    XNetworkingBackGround1.SetActive(true);
                    XNetworkingBackGround2.SetActive(false);
                    XNetworkingBackGround3.SetActive(false);
                    XNetAnalyzerButton.SetActive(false);
                    XExploitLauncherButton.SetActive(false);
                    XBotNetServerButton.SetActive(true);
                    XBotNetServerButton.transform.position = new Vector3(XNetworkingPosition1.transform.position.x, XNetworkingPosition1.transform.position.y, XNetworkingPosition1.transform.position.z);
                }
                // For example, flags (0, 1, 1) land here: background 2, ExploitLauncher in slot 1,
                // BotNet in slot 2.
                if (XPlayerHasXNetAnalyzer == 0 && XPlayerHasXExploitLauncher == 1 && XPlayerHasXBotNetServer == 1)
                {
                    XNetworkingBackGround1.SetActive(false);
                    XNetworkingBackGround2.SetActive(true);
                    XNetworkingBackGround3.SetActive(false);
                    XNetAnalyzerButton.SetActive(false);
                    XExploitLauncherButton.SetActive(true);
                    XBotNetServerButton.SetActive(true);
                    XBotNetServerButton.transform.position = new Vector3(XNetworkingPosition2.transform.position.x, XNetworkingPosition2.transform.position.y, XNetworkingPosition2.transform.position.z);
                    XExploitLauncherButton.transform.position = new Vector3(XNetworkingPosition1.transform.position.x, XNetworkingPosition1.transform.position.y, XNetworkingPosition1.transform.position.z);
                }
            }
        }
        else if (XPlayerHasXNetAnalyzer == 0 && XPlayerHasXExploitLauncher == 0 && XPlayerHasXBotNetServer == 0)
        { // geen netwerk soft, toon pop
            // Reached only when all three networking flags are 0. The same pop-up is reused with
            // destination 2 and its own message.
            XHideAll();
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStartButtonClick();
            XNoSoftWareYetPanel.SetActive(true);
            XNoSoftWareYetPanel.GetComponent<XNoProgramsYetScript>().XStoreDestination = 2;
            XNoSoftWareYetPanel.GetComponent<XNoProgramsYetScript>().XMessageText.GetComponent<Text>().text = "YOU DO NOT HAVE ANY NETWORKING SOFTWARE YET!";
        }
    }

    // De desktop startup functies

    public void XHardWareExplorer()
    {
        // Clears more than the tool launchers do: main programs and widgets as well as secondary
        // programs. It then hides the desktop icons and makes the icon slider vanish before
        // opening the explorer.
        XHideAll();
        //close other if opened
        
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearMainPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearWidgets();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderVanish();

        XHardWareExplorerWindow.SetActive(true);
        // Called after SetActive(true), so the refresh runs on an already active window.
        XHardWareExplorerWindow.GetComponent<XHardWareExplorerControl>().XUpdateHardWareExplorer();
    }

    /// <summary>
    /// Launches wifi cracker 2 through the taskbar, and only when XPlayerHasXWifiCracker2 is
    /// exactly 1. Otherwise it still closes the start lists and hides the desktop icons, and opens
    /// nothing.
    /// </summary>
    public void XWifiCracker()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        if (XPlayerHasXWifiCracker2 == 1)
        {
            // The taskbar entry call comes first and its Start call second. Every launcher in this
            // class uses this same pair order.
            GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2();
            GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2Start();
        }

    }

    /// <summary>
    /// Same steps as XWifiCracker, but gated on XPlayerHasXWifiCracker1 and routed to the cracker 1
    /// taskbar methods.
    /// </summary>
    public void XWifiCracker1()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        if (XPlayerHasXWifiCracker1 == 1)
        {
            GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker1();
            GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker1Start();
        }

    }

    /// <summary>
    /// Has no ownership check. Its button is only switched on by XWifi layouts in which
    /// XPlayerHasXWPSCracker is 1.
    /// </summary>
    public void XWPSCracker()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWPSCracker();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWPSCrackerStart();
    }

    /// <summary>
    /// Hides desktop icons before clearing secondary programs, the reverse of the wifi launchers.
    /// The two desktop calls are independent in the code shown.
    /// </summary>
    public void XNetAnalyser()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarNetAnalyzer();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarNetAnalyzerStart();
    }

    /// <summary>
    /// Same shape as XNetAnalyser, routed to the BotNet server taskbar pair, with no ownership
    /// check.
    /// </summary>
    public void XBotNet()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarBotNetServer();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarBotNetServerStart();
    }

    /// <summary>
    /// Same shape as XNetAnalyser, routed to the ExploitLauncher taskbar pair, with no ownership
    /// check.
    /// </summary>
    public void XExploitLauncher()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarExploitLauncher();
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarExploitLauncherStart();
    }

    /// <summary>
    /// Runs once, after the first OnEnable, so the flags are loaded twice on first activation.
    /// </summary>
    void Start()
    {
        XUpdateStartPanel();
    }
}
