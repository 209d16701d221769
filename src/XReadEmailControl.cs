/*
 * Shows one of seven e-mails in a reading window and closes that window again.
 * XUpdateReadEmailWindow resets the scroll position and hides every e-mail panel. Then, by
 * XEmailToReadID, it fills the header text, shows the matching panel and starts the typewriter
 * effect on its text. XQuitEmailWindow hides the window and calls the desktop's XHideDesktopIcons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XReadEmailControl : MonoBehaviour {

    //We need to control all the E-mails in this window...

    public GameObject XScollBar;
    public GameObject XReadEmailShortText;
    /// <summary>
    /// Panels XReadEmail1 to 7 pair by number with XEmailText1 to 7; each text object needs a
    /// TW_MultiStrings_Regular component.
    /// </summary>
    public GameObject XReadEmail1;
    public GameObject XReadEmail2;
    public GameObject XReadEmail3;
    public GameObject XReadEmail4;
    public GameObject XReadEmail5;
    public GameObject XReadEmail6;
    public GameObject XReadEmail7;

    public GameObject XEmailText1;
    public GameObject XEmailText2;
    public GameObject XEmailText3;
    public GameObject XEmailText4;
    public GameObject XEmailText5;
    public GameObject XEmailText6;
    public GameObject XEmailText7;



    /// <summary>
    /// Set this before calling XUpdateReadEmailWindow. Only 1 to 7 match a case, so any other value
    /// leaves all panels hidden and the header unchanged.
    /// </summary>
    public int XEmailToReadID = 1;
  
    
    

    public void XQuitEmailWindow()
    {
        gameObject.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
    }

    public void XUpdateReadEmailWindow()
    {
        // The scroll value resets to 1 before the new e-mail appears, so a previous scroll
        // position does not carry over.
        XScollBar.GetComponent<Scrollbar>().value = 1f;
        // All panels are hidden first so that at most one is visible after the switch, whichever
        // e-mail was shown before.
        XReadEmail1.SetActive(false);
        XReadEmail2.SetActive(false);
        XReadEmail3.SetActive(false);
        XReadEmail4.SetActive(false);
        XReadEmail5.SetActive(false);
        XReadEmail6.SetActive(false);
        XReadEmail7.SetActive(false);

        switch (XEmailToReadID)
        {

            case 1:
                // The header names the e-mail by number; the sender lines are the same in all
                // seven cases.
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 1\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail1.SetActive(true);
                XEmailText1.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

            case 2:
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 2\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail2.SetActive(true);
                XEmailText2.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

            case 3:
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 3\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail3.SetActive(true);
                XEmailText3.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

            case 4:
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 4\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail4.SetActive(true);
                XEmailText4.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

            case 5:
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 5\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail5.SetActive(true);
                XEmailText5.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

            case 6:
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 6\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail6.SetActive(true);
                XEmailText6.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

            case 7:
                XReadEmailShortText.GetComponent<Text>().text = "E-MAIL NUMBER 7\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
                XReadEmail7.SetActive(true);
                XEmailText7.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
                break;

        }
    }

	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

   
    
    
	
}
