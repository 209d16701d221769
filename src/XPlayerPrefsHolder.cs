/*
 * Loads the saved game state from PlayerPrefs into public fields when the scene starts, then runs
 * a first-launch setup. Start copies each value from the key with the same name as its field, so
 * missing keys yield 0, an empty string or 0f, and then calls XApplyCorrections. That method mutes
 * music when the saved option is OFF. On the first launch only, it marks the save as started,
 * queues a new-mail notification, slides the widgets panel out and shows a localized welcome box.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XPlayerPrefsHolder : MonoBehaviour {

    /// <summary>
    /// Held as a reference rather than found by name, so it can be activated even while inactive,
    /// which GameObject.Find cannot locate.
    /// </summary>
    public GameObject XDeskTopMessageBox;

    //These Are all the variables that we're going to hold in the Prefs.

    public int XUnreadEmail;


    public string XOptionsMusicOnOff;
    public string XOptionsLanguage;
    public float XPlayerCash;

    /// <summary>
    /// The mission and tool fields below are only read here; nothing in this class writes them back
    /// to PlayerPrefs.
    /// </summary>
    public int XMission1Accepted;
    public int XMission1Completed;
    public int XMission2Accepted;
    public int XMission2Completed;
    public int XMission3Accepted;
    public int XMission3Completed;

    public int XPlayerHasXWifiCracker1;
    public int XPlayerHasXWifiCracker2;
    public int XPlayerHasXNetAnalyzer;

    /// <summary>
    /// Start overwrites this initializer with the saved value, which is empty on a fresh install;
    /// XApplyCorrections treats empty the same as XStartingNewGame.
    /// </summary>
    public string XSaveGameStartingState = "XStartingNewGame";

    //These control the 'Green Blinking' notifcations for each app icon...

    public int XNewAvailableMissions;
    public int XNewAvailableStore;
    public int XNewAvailableRanking;
    public int XNewAvailableNews;

    //These control the 'RED Blinking notifications'

    public int XTotalMail;
    public int XNewMail;
    public int XNewTransaction;
    public int XNewFiles;
    public int XNewSettings;
    public int XNewSearches;


   
	// Use this for initialization

	void Start()
    {

       //First, let's set the values...

        XTotalMail = PlayerPrefs.GetInt("XTotalMail");
        // The keys repeat the field names; changing a key string makes its field read the default
        // (0 or empty) instead of the stored value.
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XNewTransaction = PlayerPrefs.GetInt("XNewTransaction");
        XNewFiles = PlayerPrefs.GetInt("XNewFiles");
        XNewSettings = PlayerPrefs.GetInt("XNewSettings");
        XNewSearches = PlayerPrefs.GetInt("XNewSearches");



        XUnreadEmail = PlayerPrefs.GetInt("XUnreadEmail");

        XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");
        XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");

        XMission1Accepted = PlayerPrefs.GetInt("XMission1Accepted");
        XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
        XMission2Accepted = PlayerPrefs.GetInt("XMission2Accepted");
        XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
        XMission3Accepted = PlayerPrefs.GetInt("XMission3Accepted");
        XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");

        XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
        XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");
        XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");

        XNewAvailableMissions = PlayerPrefs.GetInt("XNewAvailableMissions");
        XNewAvailableStore = PlayerPrefs.GetInt("XNewAvailableStore");
        XNewAvailableRanking = PlayerPrefs.GetInt("XNewAvailableRanking");
        XNewAvailableNews = PlayerPrefs.GetInt("XNewAvailableNews");

        XSaveGameStartingState = PlayerPrefs.GetString("XSaveGameStartingState");

        // Runs after every field is loaded, since the checks below read XOptionsMusicOnOff and
        // XSaveGameStartingState.
        XApplyCorrections();
	
	}

    public void XApplyCorrections () 
    {

        // Only the exact string OFF disables music; any other saved value, including empty, leaves
        // the camera's AudioSource running.
        if (XOptionsMusicOnOff == "OFF")
        {
            // Both the camera's AudioSource and the desktop's own music are stopped, so turning
            // music off covers both sources.
            GameObject.Find("Main Camera").GetComponent <AudioSource>().enabled = false;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStopMusic();          
        }
 
        // An empty state means the key was never written, which is a first launch. The state is
        // then set to XLoadingSavedGame and saved at once, so this block runs only once per save.
        if (XSaveGameStartingState == string.Empty || XSaveGameStartingState == "XStartingNewGame")
        {
            Debug.Log("FIRST TIME LOADING HACKOS..");
            XSaveGameStartingState = "XLoadingSavedGame";
            PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);




            //First, we need a New Mail notification in our main store
            PlayerPrefs.SetInt("XNewMail", 1);

            //Second, we need an unread E-mail in the e-mail client
            PlayerPrefs.SetInt("XEmail1Status", 1);

            //Third, we need to update the whole thing :)

            GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

            //Now, activate the widgets panel, so the player can see there is mail..
            if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == false)
            {
                // The panel is animated out only when the desktop reports it closed, and the flag
                // is then set so later code sees it open.
                GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
                GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            }

            //Now, let's show a notification on deskTop..
            XDeskTopMessageBox.SetActive(true);


            //Finally, let's check the language, so we can load the proper note..

            XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

            // The language is read again from PlayerPrefs instead of using the field loaded in
            // Start. Chinese, Russian, German and any unknown or empty language fall back to the
            // English text; only Spanish and Romanian have their own strings.
            switch (XOptionsLanguage)
            {

                case "English":

                    // Both labels are reached through the XDeskTopMessageControl on the box. The
                    // body announces exactly one new mail, matching XEmail1Status set above.
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "WELCOME!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU HAVE 1 NEW E-MAIL!";

                    break;

                case "Spanish":
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "BIENVENIDO!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "TIENES 1 E-EMAIL NUEVO!";
                    break;

                case "Chinese":
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "WELCOME!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU HAVE 1 NEW E-MAIL!";
                    break;

                case "Russian":
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "WELCOME!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU HAVE 1 NEW E-MAIL!";
                    break;

                case "German":
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "WELCOME!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU HAVE 1 NEW E-MAIL!";
                    break;

                case "Romanian":
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "BINE AI VENIT!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "AI PRIMIT UN E-MAIL NOU!";
                    break;

                default:
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "WELCOME!";
                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU HAVE 1 NEW E-MAIL!";
                    break;


            }


         




        }
    }

	// Update is called once per frame
	void Update ()
    {

	}


   


}
