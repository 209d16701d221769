/*
 * Shows one detected service in a UI entry from an integer code. XUpdateService first hides all
 * nine images through XClean. For codes 1 to 9 it then shows the matching image and writes a fixed
 * port-and-service line into XServiceText. Code 99 deactivates this entry's whole GameObject
 * instead, and any other code leaves every image hidden and the text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class XDetectedServiceScript : MonoBehaviour
{

    /// <summary>
    /// Must carry a Text component, read with GetComponent&lt;Text&gt;() whenever a code from 1 to
    /// 9 arrives.
    /// </summary>
    public GameObject XServiceText;
    public GameObject XServiceImg1, XServiceImg2, XServiceImg3, XServiceImg4, XServiceImg5, XServiceImg6, XServiceImg7, XServiceImg8, XServiceImg9;

    //---cleanup---//
    public void XClean()
    {
        XServiceImg1.SetActive(false);
        XServiceImg2.SetActive(false);
        XServiceImg3.SetActive(false);
        XServiceImg4.SetActive(false);
        XServiceImg5.SetActive(false);
        XServiceImg6.SetActive(false);
        XServiceImg7.SetActive(false);
        XServiceImg8.SetActive(false);
        XServiceImg9.SetActive(false);  
    }
    
    //--- load response ---//

    public void XUpdateService(int XServiceType)
    {
        // Cleaning first keeps at most one image visible across repeated calls. For example, code
        // 3 followed by code 5 leaves only XServiceImg5 shown.
        XClean();
        switch (XServiceType)
        {
            // Code 99 hides the entry itself, with its images already off and its text still
            // showing the previous service. Nothing in this method sets gameObject active again,
            // so a later valid code updates an entry that stays hidden.
            case 99:
                gameObject.SetActive(false);
                break;
            case 1:
                XServiceImg1.SetActive(true);
                XServiceText.GetComponent<Text>().text="PORT 80 : WEB BROWSER SERVICE";
                break;
            case 2:
                XServiceImg2.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 6667 : IRC CLIENT SERVICE";
                break;
            case 3:
                XServiceImg3.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 9100 : REMOTE PRINTER SERVICE";
                break;
            case 4:
                XServiceImg4.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 23 : ROUTER TELNET SERVICE";
                break;
            case 5:
                XServiceImg5.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 25 : SMTP MAIL SERVER";
                break;
            case 6:
                XServiceImg6.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 443 : WEB HOSTING SERVER";
                break;
            case 7:
                XServiceImg7.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 445 : SAMBA DATA SERVER";
                break;
            case 8:
                XServiceImg8.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 5222 : WAZZAAAP SERVICE";
                break;
            case 9:
                XServiceImg9.SetActive(true);
                XServiceText.GetComponent<Text>().text = "PORT 2222 : OFFICE SUITE CLIENT";
                break;
            // Unknown codes, including 0 and negative values, end here with all images hidden by
            // XClean and the text left unchanged.
            default:
                break;
        }
    }
}
