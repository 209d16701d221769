/*
 * Shows notification badges on desktop widgets from unread counts kept in PlayerPrefs.
 * XUpdateBlinkers reloads every counter from storage and is run once at Start; other scripts call
 * it again after they change the stored counts, so the badge always follows storage rather than
 * these fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class XWidgetPanelNotifier : MonoBehaviour {

    public GameObject XMoneyWidgetBlinker;
    public GameObject XMoneyWidgetBlinkerText;

    public GameObject XMailWidgetBlinker;
    public GameObject XMailWidgetBlinkerText;

    public GameObject XFilesWidgetBlinker;
    public GameObject XFilesWidgetBlinkerText;

    public GameObject XSearchWidgetBlinker;
    public GameObject XSearchWidgetBlinkerText;

    public GameObject XConfigWidgetBlinker;
    public GameObject XConfigWidgetBlinkerText;

    /// <summary>
    /// Local copies of the stored counters; each XUpdateBlinkers call overwrites them, so setting
    /// them in the Inspector has no lasting effect.
    /// </summary>
    public int XNewMail;
    public int XNewTransaction;
    public int XNewFiles;
    public int XNewSettings;
    public int XNewSearches;

	// Use this for initialization
	void Start () {
        XUpdateBlinkers();
    }
	
    public void XUpdateBlinkers() {

        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save reads as no news and
        // hides the badge.
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XNewTransaction = PlayerPrefs.GetInt("XNewTransaction");
        XNewFiles = PlayerPrefs.GetInt("XNewFiles");
        XNewSettings = PlayerPrefs.GetInt("XNewSettings");
        XNewSearches = PlayerPrefs.GetInt("XNewSearches");

        // Any positive mail count shows the mail badge with the number, e.g. 3 gives "3"; zero or
        // a negative value hides it.
        if (XNewMail > 0) {
            XMailWidgetBlinker.SetActive(true);
            XMailWidgetBlinkerText.GetComponent<Text>().text = XNewMail.ToString();
        } else {
            XMailWidgetBlinker.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update () 
	{
	
	}
}
