/*
 * Shows one detected device in a UI entry. XUpdateDevice stores the address, description and
 * model, then writes them as three lines of text. It then hides every logo through XClear and
 * shows the one picked by the description string. Matching is exact and case-sensitive, so a
 * description not listed in the switch leaves all nine logos hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class XDetectedDeviceScript : MonoBehaviour
{
    /// <summary>
    /// Must carry a Text component, because XUpdateDevice calls GetComponent&lt;Text&gt;() on it
    /// every time.
    /// </summary>
    public GameObject XDescrptionText;
    public string XIPAdress;
    public string XDeviceDescription;
    public string XDeviceModel;

    //---device logo ---//
    public GameObject XOS1Logo, XOS2Logo, XOS3Logo, XOS4Logo, XOS5Logo, XOS6Logo, XOS7Logo, XOS8Logo, XOS9Logo;

    //--update device--//
    public void XUpdateDevice(string Xip, string XDescription, string XModel)
    {
        XIPAdress = Xip;
        XDeviceDescription = XDescription;
        XDeviceModel = XModel;

        //--text ---//
        XDescrptionText.GetComponent<Text>().text = "IP Adress : " + Xip + "\nType : " + XDescription + "\nModel : " + XModel;

        //--logo ---//
        XClear();
        // Three server descriptions share XOS4Logo, so "Mail Server", "Web Server" and "Data
        // Server" look the same. XClear runs just before this so that the logo from the previous
        // call does not stay visible next to the new one.
        switch (XDescription)
        {
            case "Mobile Phone":
                XOS1Logo.SetActive(true);
                break;
            case "Laptop":
                XOS2Logo.SetActive(true);
                break;
            case "Personal Computer":
                XOS3Logo.SetActive(true);
                break;
            case "Mail Server":
                XOS4Logo.SetActive(true);
                break;
            case "Web Server":
                XOS4Logo.SetActive(true);
                break;
            case "Data Server":
                XOS4Logo.SetActive(true);
                break;
            case "Smart TV":
                XOS5Logo.SetActive(true);
                break;
            case "WiFi Router":
                XOS6Logo.SetActive(true);
                break;
            case "Printer":
                XOS7Logo.SetActive(true);
                break;
            case "Gaming Console":
                XOS8Logo.SetActive(true);
                break;
            case "Tablet":
                XOS9Logo.SetActive(true);
                break;
        }

    }

    //--clear--//
    public void XClear()
    {
        // All nine logo fields must be assigned in the inspector. An unassigned one throws here,
        // and the logos after it are left as they were.
        XOS1Logo.SetActive(false);
        XOS2Logo.SetActive(false);
        XOS3Logo.SetActive(false);
        XOS4Logo.SetActive(false);
        XOS5Logo.SetActive(false);
        XOS6Logo.SetActive(false);
        XOS7Logo.SetActive(false);
        XOS8Logo.SetActive(false);
        XOS9Logo.SetActive(false);
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
