/*
 * Window logic for an in-game tool with an exit handler and three mission-unlock handlers. Each
 * unlock reads a completion flag from PlayerPrefs, and only the first time grants a cash reward
 * and adds one unread and one total mail. Every call then refreshes the widget badges, slides the
 * widgets panel out if the desktop marks it as hidden, and points the mail widget at the total
 * mail count. Shared state lives in PlayerPrefs keys and in scene objects looked up by name, so
 * those objects must exist and be active when a handler runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class XWifiCracker2 : MonoBehaviour {

    /// <summary>
    /// Scratch copies of stored values, reloaded from PlayerPrefs at the start of each handler.
    /// </summary>
    public int XMission1Completed;
    public int XMission2Completed;
    public int XMission3Completed;
    public int XNewMail;
    public int XTotalMail;
    public float XPlayerCash;

    /// <summary>
    /// Restores the desktop icons, hides this window, then tells the task bar the tool has stopped.
    /// </summary>
    public void XWifiCracker2Exit() {
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        this.gameObject.SetActive(false);
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2Stop();
    }

    public void XUnlockMission1() {
        XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");

        // The flag makes the reward one-time. With cash 200, total mail 4 and new mail 1, the
        // first call stores 700, 5 and 2. Later calls skip this block but still run the UI steps
        // below.
        if (XMission1Completed == 0) {
            XMission1Completed = 1;
            PlayerPrefs.SetInt("XMission1Completed", XMission1Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 500;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
            XTotalMail = XTotalMail + 1;
            XNewMail = XNewMail + 1;
            PlayerPrefs.SetInt("XNewMail", XNewMail);
            PlayerPrefs.SetInt("XTotalMail", XTotalMail);
        }
        // Runs after the PlayerPrefs writes because the notifier reads its counts from storage,
        // not from these fields.
        GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

        // Setting the flag after playing the animation keeps later unlocks from replaying the
        // slide-out while the panel is already out.
        if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff) {
            GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
        }

        // Sets the selection before the refresh so the widget redraws with it. On a repeat call
        // the total comes from storage unchanged.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
    }
    /// <summary>
    /// Same flow as mission 1, with a reward of 800.
    /// </summary>
    public void XUnlockMission2() {
        XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");

        if (XMission2Completed == 0) {
            XMission2Completed = 1;
            PlayerPrefs.SetInt("XMission2Completed", XMission2Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 800;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
            XTotalMail = XTotalMail + 1;
            XNewMail = XNewMail + 1;
            PlayerPrefs.SetInt("XNewMail", XNewMail);
            PlayerPrefs.SetInt("XTotalMail", XTotalMail);
        }
        GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

        if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff) {
            GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
        }

        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
    }
    /// <summary>
    /// Same flow as mission 1, with a reward of 1000.
    /// </summary>
    public void XUnlockMission3() {
        XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");

        if (XMission3Completed == 0) {
            XMission3Completed = 1;
            PlayerPrefs.SetInt("XMission3Completed", XMission3Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 1000;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
            XTotalMail = XTotalMail + 1;
            XNewMail = XNewMail + 1;
            PlayerPrefs.SetInt("XNewMail", XNewMail);
            PlayerPrefs.SetInt("XTotalMail", XTotalMail);
        }
        GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

        if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff) {
            GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
        }

        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
    }
    void Start() {

    }

    void Update() {

    }
}
