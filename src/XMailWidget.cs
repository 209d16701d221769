/*
 * Drives a small mail widget that pages through the player's emails one at a time and opens the
 * selected one in a separate read window. Both counts come from PlayerPrefs: "XTotalMail" is the
 * total and "XNewMail" the number of new emails. XSelectedEmail is the 1-based position on show,
 * reset to the newest email (equal to the total) each time the widget is enabled. The left and
 * right buttons move that position between 1 and XTotalMail and call XUpdateMailWidget, which
 * redraws the texts and buttons, and XReadEmail passes the position to XReadEmailControl as the
 * email ID.
 */
using UnityEngine;
using UnityEngine.UI;

public class XMailWidget : MonoBehaviour {
	/// <summary>
	/// Runs on every enable, before Start on the first one, so the widget always reopens on the
	/// newest email.
	/// </summary>
	void OnEnable () {
			XTotalMail = PlayerPrefs.GetInt("XTotalMail");
			XSelectedEmail = XTotalMail;
			XUpdateMailWidget ();
	}
	public GameObject XReadEmailWindow;
	/// <summary>
	/// Only XSelectedEmail has the initializer 1; XNewMail and XTotalMail start at 0 until they are
	/// read from PlayerPrefs.
	/// </summary>
	public int XNewMail,XTotalMail,XSelectedEmail =1;
	public GameObject XMailWidgetShortText,XMailWidgetLongText;
	public GameObject XMailWidgetLeftButton,XMailWidgetRightButton,XMailWidgetBlinker,XMailWidgetBlinkerText;
	/// <summary>
	/// Deactivates the widget and has the XDesktopScript on "XDeskTop" hide the desktop icons, then
	/// shows the read window. Selections 1 to 7 are copied into XEmailToReadID; any other value
	/// leaves the previous ID in place.
	/// </summary>
	public void XReadEmail(){
		gameObject.SetActive(false);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (true);
		XReadEmailWindow.SetActive(true);
		switch (XSelectedEmail){
			case 1 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 1;
						break;
			case 2 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 2;
						break;
			case 3 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 3;
						break;
			case 4 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 4;
						break;
			case 5 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 5;
						break;
			case 6 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 6;
						break;
			case 7 :	XReadEmailWindow.GetComponent <XReadEmailControl> ().XEmailToReadID = 7;
						break;
		}
		// Called after the ID is set so the window shows the chosen email.
		XReadEmailWindow.GetComponent<XReadEmailControl> ().XUpdateReadEmailWindow ();
	}

	/// <summary>
	/// Clamped to the total. Example: with 3 emails and email 3 selected, the position goes to 4
	/// and is set back to 3.
	/// </summary>
	public void XMailWidgetRight(){
		XSelectedEmail = XSelectedEmail +1;
		if(XSelectedEmail >= XTotalMail){
			XSelectedEmail = XTotalMail;
		}
		XUpdateMailWidget ();
	}

	public void XMailWidgetLeft(){
		XSelectedEmail = XSelectedEmail -1;
		if(XSelectedEmail <=1){
			XSelectedEmail = 1;
		}
		XUpdateMailWidget ();
	}

	/// <summary>
	/// Both buttons are reset to visible and interactable on every call; the checks below then hide
	/// or disable them. Only positions 1 to 7 have text, so any other position leaves both texts as
	/// they were.
	/// </summary>
	public void XUpdateMailWidget(){
			XNewMail = PlayerPrefs.GetInt("XNewMail");
			XTotalMail = PlayerPrefs.GetInt("XTotalMail");
			XMailWidgetLeftButton.SetActive(true);
			XMailWidgetRightButton.SetActive(true);
			XMailWidgetLeftButton.GetComponent<Button>().interactable =true;
			XMailWidgetRightButton.GetComponent<Button>().interactable =true;
		switch (XSelectedEmail){
			case 1 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 1 -                   "+"\n\n"+"FROM : HACKERS HEADQUARTERS"+"\n"+"\n"+"TITLE : WELCOME!" ;
					XMailWidgetLeftButton.SetActive (false);
					break;
			case 2 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 2 -                   "+"\n"+"\nFROM : ANONYMOUS EMPLOYER"+"\n"+"\n"+"TITLE : MISSION 1" ;
					break;
			case 3 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 3 -                   "+"\n"+"\nFROM : ANONYMOUS EMPLOYER"+"\n"+"\n"+"TITLE : GOOD JOB!" ;
					break;
			case 4 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 4 -                   "+"\n"+"\nFROM : ANONYMOUS EMPLOYER"+"\n"+"\n"+"TITLE : MISSION 2" ;
					break;
			case 5 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 5 -                   "+"\n"+"\nFROM : ANONYMOUS EMPLOYER"+"\n"+"\n"+"TITLE : GOOD JOB!" ;
					break;
			case 6 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 6 -                   "+"\n"+"\nFROM : ANONYMOUS EMPLOYER"+"\n"+"\n"+"TITLE : MISSION 3" ;
					break;
			case 7 :	
					XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
					XMailWidgetLongText.GetComponent<Text>().text ="- 7 -                   "+"\n"+"\nFROM : ANONYMOUS EMPLOYER"+"\n"+"\n"+"TITLE : GOOD JOB!" ;
					break;
		}
		if(XSelectedEmail == XTotalMail){
			XMailWidgetRightButton.SetActive (false);
		}
		// A single email overrides the hiding above. Example: with a total of 1 and position 1,
		// case 1 hides the left button and the previous check hides the right one, then this block
		// shows both again, greyed out.
		if(XTotalMail ==1){
			XMailWidgetLeftButton.SetActive(true);
			XMailWidgetRightButton.SetActive(true);
			XMailWidgetLeftButton.GetComponent<Button>().interactable =false;
			XMailWidgetRightButton.GetComponent<Button>().interactable =false;
		}
	}

	/// <summary>
	/// Start runs after OnEnable, so XTotalMail already holds the stored total when it is copied
	/// into the selection. The two texts set here are replaced by XUpdateMailWidget whenever the
	/// selection is between 1 and 7.
	/// </summary>
	void Start () {
		XSelectedEmail = XTotalMail;
		XMailWidgetLeftButton.SetActive(false);
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");
		XMailWidgetShortText.GetComponent<Text>().text ="YOU HAVE\n"+XNewMail+" NEW\nEMAIL"+"\n"+"\nTOTAL " + XTotalMail;
		XMailWidgetLongText.GetComponent<Text>().text ="- 1 -             UNREAD"+"\n\n"+"FROM : ANONYMOUS EMPLOYER"+"\n\n"+"TITLE : MISSION 1" ;
		XUpdateMailWidget ();
	}
	
	void Update () {
	}
}
