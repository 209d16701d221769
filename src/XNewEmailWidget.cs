/*
 * Drives a fixed set of seventeen mail slots whose state lives in PlayerPrefs: each slot's status
 * key holds 1 for unread, 2 for read and 3 for deleted, and the XNewMail key holds a running
 * unread counter. XUpdateEmailWidget reloads all seventeen statuses into fields and shows only
 * slots at 1 or 2. XReadEmail compares those loaded fields, so it relies on a rebuild having run
 * first, which OnEnable does. A click method records a slot in XSelectedEmail and enables the
 * buttons; reading or deleting then acts on that slot, saves its new status and lowers the counter
 * when the slot was at 1. When the desktop reports its widgets panel as on, both reading and
 * deleting play that panel's WidgetsPanelIn animation and update the desktop's flag and buttons,
 * then ask XWidgetPanelNotifier to refresh its blinkers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

/// <summary>
/// State for slot n is spread across three parallel members, XEMailn, XEMailnBody and
/// XEmailnStatus, so adding a slot needs a field in each group, a case in both switches, a block in
/// XUpdateEmailWidget and its own click method.
/// </summary>
public class XNewEmailWidget : MonoBehaviour {
    public GameObject XMailStatsText;
    public GameObject XReadEmailButton;
    public GameObject XDeleteEmailButton;
    public GameObject XReadEmailWindow;
    /// <summary>
    /// Main list panel; it and XReadEmailWindow are switched as a pair, so the list shows while the
    /// reading window is hidden and the other way round.
    /// </summary>
    public GameObject XMainManel;
    /// <summary>
    /// Slot number 1 to 17 set by a click method; 0, the int default, means nothing picked yet, and
    /// OnEnable then picks slot 1. Any other value matches no case in the read and delete switches.
    /// </summary>
    public int XSelectedEmail;
    /// <summary>
    /// In-memory copy of the PlayerPrefs key XNewMail, reloaded at the start of XReadEmail and
    /// XUpdateEmailWidget; XDeleteEmail changes the stored key directly and the field catches up
    /// only when the rebuild reloads it.
    /// </summary>
    public int XNewMail;
    /// <summary>
    /// Set by XUpdateEmailWidget to the number of slots at status 1, not to all visible slots; the
    /// end of that method holds its one adjustment.
    /// </summary>
    public int XTotalMail;
    public int XRealTotalMail;
    public GameObject XMailWidgetOverviewText;

    /// <summary>
    /// List entries for slots 1 to 17, active only while the slot's status is 1 or 2.
    /// </summary>
    public GameObject XEMail1;
    public GameObject XEMail2;
    public GameObject XEMail3;
    public GameObject XEMail4;
    public GameObject XEMail5;
    public GameObject XEMail6;
    public GameObject XEMail7;
    public GameObject XEMail8;
    public GameObject XEMail9;
    public GameObject XEMail10;
    public GameObject XEMail11;
    public GameObject XEMail12;
    public GameObject XEMail13;
    public GameObject XEMail14;
    public GameObject XEMail15;
    public GameObject XEMail16;
    public GameObject XEMail17;

    /// <summary>
    /// Body views for slots 1 to 17; XReadEmail hides every one of them and then shows just the
    /// selected one.
    /// </summary>
    public GameObject XEMail1Body;
    public GameObject XEMail2Body;
    public GameObject XEMail3Body;
    public GameObject XEMail4Body;
    public GameObject XEMail5Body;
    public GameObject XEMail6Body;
    public GameObject XEMail7Body;
    public GameObject XEMail8Body;
    public GameObject XEMail9Body;
    public GameObject XEMail10Body;
    public GameObject XEMail11Body;
    public GameObject XEMail12Body;
    public GameObject XEMail13Body;
    public GameObject XEMail14Body;
    public GameObject XEMail15Body;
    public GameObject XEMail16Body;
    public GameObject XEMail17Body;

    /// <summary>
    /// Cached copies of the keys XEmail1Status to XEmail17Status: 1 unread, 2 read, 3 deleted. A
    /// missing key reads as 0 from PlayerPrefs.GetInt and hides the slot just like 3.
    /// </summary>
    public int XEmail1Status;
    public int XEmail2Status;
    public int XEmail3Status;
    public int XEmail4Status;
    public int XEmail5Status;
    public int XEmail6Status;
    public int XEmail7Status;
    public int XEmail8Status;
    public int XEmail9Status;
    public int XEmail10Status;
    public int XEmail11Status;
    public int XEmail12Status;
    public int XEmail13Status;
    public int XEmail14Status;
    public int XEmail15Status;
    public int XEmail16Status;
    public int XEmail17Status;

    /// <summary>
    /// Leaves the reading window without changing any status or counter.
    /// </summary>
    public void XBackToMainPanel () {
        XMainManel.SetActive (true);
        XReadEmailWindow.SetActive (false);
    }

    /// <summary>
    /// Same panel swap as XBackToMainPanel, then deletes the slot that was open, because
    /// XSelectedEmail still holds its number.
    /// </summary>
    public void XDeleteEmail2 () {
        XMainManel.SetActive (true);
        XReadEmailWindow.SetActive (false);
        XDeleteEmail ();
    }

    /// <summary>
    /// Opens the selected slot's body in the reading window and, on its first read, moves its
    /// status from 1 to 2 and lowers the unread counter by one. It checks the cached status field,
    /// not PlayerPrefs, so a stale field would decide wrongly.
    /// </summary>
    public void XReadEmail () {
        // GameObject.Find returns only active objects, so XDeskTop and XWidgetsPanel must be
        // active or these calls throw. When the desktop says the widgets panel is on, this plays
        // its WidgetsPanelIn animation, sets the flag to false and swaps the In button for the Out
        // button, keeping all three in step.
        if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff) {
            GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");
            GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff = false;
            GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonIn.SetActive (false);
            GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonOut.SetActive (true);
        }

        // Reload the counter first so the decrement below starts from the stored value. Example:
        // stored counter 3 with slot 5 at status 1; the field is set to 3, slot 5's case lowers it
        // to 2 and saves 2.
        XNewMail = PlayerPrefs.GetInt ("XNewMail");
        // Hide every body first so only the selected one is left visible; without this, a body
        // shown by an earlier read would stay active alongside the new one.
        XEMail1Body.SetActive (false);
        XEMail2Body.SetActive (false);
        XEMail3Body.SetActive (false);
        XEMail4Body.SetActive (false);
        XEMail5Body.SetActive (false);
        XEMail6Body.SetActive (false);
        XEMail7Body.SetActive (false);
        XEMail8Body.SetActive (false);
        XEMail9Body.SetActive (false);
        XEMail10Body.SetActive (false);
        XEMail11Body.SetActive (false);
        XEMail12Body.SetActive (false);
        XEMail13Body.SetActive (false);
        XEMail14Body.SetActive (false);
        XEMail15Body.SetActive (false);
        XEMail16Body.SetActive (false);
        XEMail17Body.SetActive (false);



        // Each case repeats the same steps for its slot. A value outside 1 to 17 matches no case,
        // so the list panel stays up and no body is shown.
        switch (XSelectedEmail) {
            case 1:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail1Body.SetActive (true);
                // Only a slot at 1 changes the counter, so opening the same mail twice lowers it
                // once: status 1 becomes 2 and counter 4 becomes 3, and a second read sees 2 and
                // leaves both alone.
                if (XEmail1Status == 1) {
                    XEmail1Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                // Saved on each read even when unchanged, so the stored key matches the field once
                // this case ends.
                PlayerPrefs.SetInt ("XEmail1Status", XEmail1Status);
                break;
            case 2:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail2Body.SetActive (true);
                if (XEmail2Status == 1) {
                    XEmail2Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail2Status", XEmail2Status);
                break;
            case 3:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail3Body.SetActive (true);
                if (XEmail3Status == 1) {
                    XEmail3Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail3Status", XEmail3Status);
                break;
            case 4:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail4Body.SetActive (true);
                if (XEmail4Status == 1) {
                    XEmail4Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail4Status", XEmail4Status);
                break;
            case 5:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail5Body.SetActive (true);
                if (XEmail5Status == 1) {
                    XEmail5Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail5Status", XEmail5Status);
                break;
            case 6:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail6Body.SetActive (true);
                if (XEmail6Status == 1) {
                    XEmail6Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail6Status", XEmail6Status);
                break;
            case 7:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail7Body.SetActive (true);
                if (XEmail7Status == 1) {
                    XEmail7Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail7Status", XEmail7Status);
                break;
            case 8:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail8Body.SetActive (true);
                if (XEmail8Status == 1) {
                    XEmail8Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail8Status", XEmail8Status);
                break;
            case 9:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail9Body.SetActive (true);
                if (XEmail9Status == 1) {
                    XEmail9Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail9Status", XEmail9Status);
                break;
            case 10:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail10Body.SetActive (true);
                if (XEmail10Status == 1) {
                    XEmail10Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail10Status", XEmail10Status);
                break;
            case 11:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail11Body.SetActive (true);
                if (XEmail11Status == 1) {
                    XEmail11Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail11Status", XEmail11Status);
                break;
            case 12:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail12Body.SetActive (true);
                if (XEmail12Status == 1) {
                    XEmail12Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail12Status", XEmail12Status);
                break;
            case 13:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail13Body.SetActive (true);
                if (XEmail13Status == 1) {
                    XEmail13Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail13Status", XEmail13Status);
                break;
            case 14:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail14Body.SetActive (true);
                if (XEmail14Status == 1) {
                    XEmail14Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail14Status", XEmail14Status);
                break;
            case 15:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail15Body.SetActive (true);
                if (XEmail15Status == 1) {
                    XEmail15Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail15Status", XEmail15Status);
                break;
            case 16:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail16Body.SetActive (true);
                if (XEmail16Status == 1) {
                    XEmail16Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail16Status", XEmail16Status);
                break;
            // Slot 17 is the last case and the switch has no default.
            case 17:
                XMainManel.SetActive (false);
                XReadEmailWindow.SetActive (true);
                XEMail17Body.SetActive (true);
                if (XEmail17Status == 1) {
                    XEmail17Status = 2;
                    XNewMail = XNewMail - 1;
                    PlayerPrefs.SetInt ("XNewMail", XNewMail);
                }
                PlayerPrefs.SetInt ("XEmail17Status", XEmail17Status);
                break;
        }
        // Runs after the switch whether or not a case matched, so the notifier is asked to refresh
        // its blinkers after every read attempt.
        GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers ();
    }

    /// <summary>
    /// Marks the selected slot as deleted (status 3) and rebuilds the list. Deleting an unread slot
    /// lowers the unread counter in "XNewMail", as reading it does.
    /// </summary>
    public void XDeleteEmail () {
        // The stored status is read here, before the switch below overwrites it with 3; checking
        // afterwards would never find 1. The key is built like the literal ones in the switch, so
        // XSelectedEmail 5 gives XEmail5Status. Deleting a slot at 2 or 3 leaves the counter as it
        // is.
        if (PlayerPrefs.GetInt ("XEmail" + XSelectedEmail + "Status") == 1) {
            PlayerPrefs.SetInt ("XNewMail", PlayerPrefs.GetInt ("XNewMail") - 1);
        }
        // Same widgets-panel handling as in XReadEmail.
        if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff) {
            GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");
            GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff = false;
            GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonIn.SetActive (false);
            GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWigdetsButtonOut.SetActive (true);
        }

        // Each case marks its slot deleted, saves it and rebuilds the list so the entry disappears
        // at once; the rebuild also reloads XNewMail, picking up the decrement made above.
        switch (XSelectedEmail) {
            case 1:
                XEmail1Status = 3;
                PlayerPrefs.SetInt ("XEmail1Status", XEmail1Status);
                XUpdateEmailWidget ();
                break;
            case 2:
                XEmail2Status = 3;
                PlayerPrefs.SetInt ("XEmail2Status", XEmail2Status);
                XUpdateEmailWidget ();
                break;
            case 3:
                XEmail3Status = 3;
                PlayerPrefs.SetInt ("XEmail3Status", XEmail3Status);
                XUpdateEmailWidget ();
                break;
            case 4:
                XEmail4Status = 3;
                PlayerPrefs.SetInt ("XEmail4Status", XEmail4Status);
                XUpdateEmailWidget ();
                break;
            case 5:
                XEmail5Status = 3;
                PlayerPrefs.SetInt ("XEmail5Status", XEmail5Status);
                XUpdateEmailWidget ();
                break;
            case 6:
                XEmail6Status = 3;
                PlayerPrefs.SetInt ("XEmail6Status", XEmail6Status);
                XUpdateEmailWidget ();
                break;
            case 7:
                XEmail7Status = 3;
                PlayerPrefs.SetInt ("XEmail7Status", XEmail7Status);
                XUpdateEmailWidget ();
                break;
            case 8:
                XEmail8Status = 3;
                PlayerPrefs.SetInt ("XEmail8Status", XEmail8Status);
                XUpdateEmailWidget ();
                break;
            case 9:
                XEmail9Status = 3;
                PlayerPrefs.SetInt ("XEmail9Status", XEmail9Status);
                XUpdateEmailWidget ();
                break;
            case 10:
                XEmail10Status = 3;
                PlayerPrefs.SetInt ("XEmail10Status", XEmail10Status);
                XUpdateEmailWidget ();
                break;
            case 11:
                XEmail11Status = 3;
                PlayerPrefs.SetInt ("XEmail11Status", XEmail11Status);
                XUpdateEmailWidget ();
                break;
            case 12:
                XEmail12Status = 3;
                PlayerPrefs.SetInt ("XEmail12Status", XEmail12Status);
                XUpdateEmailWidget ();
                break;
            case 13:
                XEmail13Status = 3;
                PlayerPrefs.SetInt ("XEmail13Status", XEmail13Status);
                XUpdateEmailWidget ();
                break;
            case 14:
                XEmail14Status = 3;
                PlayerPrefs.SetInt ("XEmail14Status", XEmail14Status);
                XUpdateEmailWidget ();
                break;
            case 15:
                XEmail15Status = 3;
                PlayerPrefs.SetInt ("XEmail15Status", XEmail15Status);
                XUpdateEmailWidget ();
                break;
            case 16:
                XEmail16Status = 3;
                PlayerPrefs.SetInt ("XEmail16Status", XEmail16Status);
                XUpdateEmailWidget ();
                break;
            case 17:
                XEmail17Status = 3;
                PlayerPrefs.SetInt ("XEmail17Status", XEmail17Status);
                XUpdateEmailWidget ();
                break;
        }
        // Runs after the rebuild, so it turns the read button's blink off even if
        // XUpdateEmailWidget just turned it on for another slot at 1, and leaves the read button
        // disabled until a click method enables it again.
        XReadEmailButton.GetComponent<XBlink3> ().enabled = false;
        XReadEmailButton.GetComponent<Button> ().interactable = false;
        XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
        // Called after both the status and the counter have been saved.
        GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers ();
    }

    /// <summary>
    /// Unity calls this each time the object becomes active. It resets the widget to its list view
    /// with both buttons disabled and the blink off, then rebuilds the list from PlayerPrefs.
    /// </summary>
    public void OnEnable () {
        XReadEmailButton.GetComponent<XBlink3> ().enabled = false;
        XReadEmailButton.GetComponent<Button> ().interactable = false;
        XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
        XDeleteEmailButton.GetComponent<Button> ().interactable = false;
        XMainManel.SetActive (true);
        XReadEmailWindow.SetActive (false);
        // On the first enable slot 1 is picked, whether or not it is visible, and XEMail1Clicked
        // re-enables both buttons. On later enables the earlier pick is kept but the buttons stay
        // disabled until the next click.
        if (XSelectedEmail == 0) {
            XEMail1Clicked ();
        }
        // Rebuilding last can turn the blink back on if any slot is at 1, after it was switched
        // off above.
        XUpdateEmailWidget ();
    }

    /// <summary>
    /// Rebuilds the list from PlayerPrefs: it hides all entries, reloads every status field, then
    /// re-shows slots at 1 or 2 and counts those at 1. It only ever turns the read button's blink
    /// on; turning it off is left to OnEnable and XDeleteEmail.
    /// </summary>
    public void XUpdateEmailWidget () {
        XNewMail = PlayerPrefs.GetInt ("XNewMail");
        // Counted up from zero on each call, so repeated rebuilds do not add up.
        XTotalMail = 0;
        // Hide all entries first; the checks below re-show only slots at 1 or 2, so a slot just
        // set to 3 drops out.
        XEMail1.SetActive (false);
        XEMail2.SetActive (false);
        XEMail3.SetActive (false);
        XEMail4.SetActive (false);
        XEMail5.SetActive (false);
        XEMail6.SetActive (false);
        XEMail7.SetActive (false);
        XEMail8.SetActive (false);
        XEMail9.SetActive (false);
        XEMail10.SetActive (false);
        XEMail11.SetActive (false);
        XEMail12.SetActive (false);
        XEMail13.SetActive (false);
        XEMail14.SetActive (false);
        XEMail15.SetActive (false);
        XEMail16.SetActive (false);
        XEMail17.SetActive (false);

        // These reloads refresh the fields that XReadEmail later compares; a missing key gives 0,
        // which fails every check below.
        XEmail1Status = PlayerPrefs.GetInt ("XEmail1Status");
        XEmail2Status = PlayerPrefs.GetInt ("XEmail2Status");
        XEmail3Status = PlayerPrefs.GetInt ("XEmail3Status");
        XEmail4Status = PlayerPrefs.GetInt ("XEmail4Status");
        XEmail5Status = PlayerPrefs.GetInt ("XEmail5Status");
        XEmail6Status = PlayerPrefs.GetInt ("XEmail6Status");
        XEmail7Status = PlayerPrefs.GetInt ("XEmail7Status");
        XEmail8Status = PlayerPrefs.GetInt ("XEmail8Status");
        XEmail9Status = PlayerPrefs.GetInt ("XEmail9Status");
        XEmail10Status = PlayerPrefs.GetInt ("XEmail10Status");
        XEmail11Status = PlayerPrefs.GetInt ("XEmail11Status");
        XEmail12Status = PlayerPrefs.GetInt ("XEmail12Status");
        XEmail13Status = PlayerPrefs.GetInt ("XEmail13Status");
        XEmail14Status = PlayerPrefs.GetInt ("XEmail14Status");
        XEmail15Status = PlayerPrefs.GetInt ("XEmail15Status");
        XEmail16Status = PlayerPrefs.GetInt ("XEmail16Status");
        XEmail17Status = PlayerPrefs.GetInt ("XEmail17Status");

        // Status 1 or 2 shows the entry; 0, 3 or any other value keeps it hidden.
        if (XEmail1Status == 1 || XEmail1Status == 2) {
            XEMail1.SetActive (true);
            // Only status 1 counts toward XTotalMail and starts the read button's blink.
            if (XEmail1Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail2Status == 1 || XEmail2Status == 2) {
            XEMail2.SetActive (true);
            if (XEmail2Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail3Status == 1 || XEmail3Status == 2) {
            XEMail3.SetActive (true);
            if (XEmail3Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail4Status == 1 || XEmail4Status == 2) {
            XEMail4.SetActive (true);
            if (XEmail4Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail5Status == 1 || XEmail5Status == 2) {
            XEMail5.SetActive (true);
            if (XEmail5Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail6Status == 1 || XEmail6Status == 2) {
            XEMail6.SetActive (true);
            if (XEmail6Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail7Status == 1 || XEmail7Status == 2) {
            XEMail7.SetActive (true);
            if (XEmail7Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail8Status == 1 || XEmail8Status == 2) {
            XEMail8.SetActive (true);
            if (XEmail8Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail9Status == 1 || XEmail9Status == 2) {
            XEMail9.SetActive (true);
            if (XEmail9Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail10Status == 1 || XEmail10Status == 2) {
            XEMail10.SetActive (true);
            if (XEmail10Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail11Status == 1 || XEmail11Status == 2) {
            XEMail11.SetActive (true);
            if (XEmail11Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail12Status == 1 || XEmail12Status == 2) {
            XEMail12.SetActive (true);
            if (XEmail12Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail13Status == 1 || XEmail13Status == 2) {
            XEMail13.SetActive (true);
            if (XEmail13Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail14Status == 1 || XEmail14Status == 2) {
            XEMail14.SetActive (true);
            if (XEmail14Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail15Status == 1 || XEmail15Status == 2) {
            XEMail15.SetActive (true);
            if (XEmail15Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        if (XEmail16Status == 1 || XEmail16Status == 2) {
            XEMail16.SetActive (true);
            if (XEmail16Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        // Example: slots 2 and 9 at 1 and slot 4 at 2 give three visible entries and XTotalMail 2.
        if (XEmail17Status == 1 || XEmail17Status == 2) {
            XEMail17.SetActive (true);
            if (XEmail17Status == 1) {
                XTotalMail = XTotalMail + 1;
                XReadEmailButton.GetComponent<XBlink3> ().enabled = true;
                XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
            }
        }
        // When the stored counter is exactly 1 but no slot is at status 1, XTotalMail is raised to
        // 1 to agree with it. Example: XNewMail 1 with every slot at 2 or 3 gives XTotalMail 1,
        // while XNewMail 2 in the same case leaves it 0.
        if (XNewMail == 1 && XTotalMail == 0) {
            XTotalMail = 1;
        }
    }
    /// <summary>
    /// Each click method stores its slot number and enables the buttons; none checks that slot's
    /// status first.
    /// </summary>
    public void XEMail1Clicked () {
        XSelectedEmail = 1;
        XActivateButtons ();
    }
    public void XEMail2Clicked () {
        XSelectedEmail = 2;
        XActivateButtons ();
    }
    public void XEMail3Clicked () {
        XSelectedEmail = 3;
        XActivateButtons ();
    }
    public void XEMail4Clicked () {
        XSelectedEmail = 4;
        XActivateButtons ();
    }
    public void XEMail5Clicked () {
        XSelectedEmail = 5;
        XActivateButtons ();
    }
    public void XEMail6Clicked () {
        XSelectedEmail = 6;
        XActivateButtons ();
    }
    public void XEMail7Clicked () {
        XSelectedEmail = 7;
        XActivateButtons ();
    }
    public void XEMail8Clicked () {
        XSelectedEmail = 8;
        XActivateButtons ();
    }
    public void XEMail9Clicked () {
        XSelectedEmail = 9;
        XActivateButtons ();
    }
    public void XEMail10Clicked () {
        XSelectedEmail = 10;
        XActivateButtons ();
    }
    public void XEMail11Clicked () {
        XSelectedEmail = 11;
        XActivateButtons ();
    }
    public void XEMail12Clicked () {
        XSelectedEmail = 12;
        XActivateButtons ();
    }
    public void XEMail13Clicked () {
        XSelectedEmail = 13;
        XActivateButtons ();
    }
    public void XEMail14Clicked () {
        XSelectedEmail = 14;
        XActivateButtons ();
    }
    public void XEMail15Clicked () {
        XSelectedEmail = 15;
        XActivateButtons ();
    }
    public void XEMail16Clicked () {
        XSelectedEmail = 16;
        XActivateButtons ();
    }
    public void XEMail17Clicked () {
        XSelectedEmail = 17;
        XActivateButtons ();
    }
    /// <summary>
    /// Makes read and delete usable for the current selection and resets the read button's alpha to
    /// 1; it leaves the blink as it is.
    /// </summary>
    public void XActivateButtons () {
        XReadEmailButton.GetComponent<Button> ().interactable = true;
        XDeleteEmailButton.GetComponent<Button> ().interactable = true;
        XReadEmailButton.GetComponent<CanvasGroup> ().alpha = 1f;
    }
}
