/*
 * Runs a network-analyser screen by reading the connection slot number, XisConnectedTo, from the
 * XWifiWidgetControl on XWifiWidgetConnector. In that number 0 means not connected and 1 to 13
 * pick a detected-network text slot. OnEnable resets the panels, refreshes the widget, and then
 * labels the current network. XAnalyzeButton reads the same number without refreshing it first,
 * and starts the XAnaliser coroutine only when it is non-zero. XActivateServices shows the seven
 * service entries, and XSelectedDevice and XAnalysisComplete decide which welcome or result view
 * OnEnable restores.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class XNetAnalyser1 : MonoBehaviour
{

    //()()()()()()()
    //Analyser

    public void XAnalyzeButton()
    {
        // The services button is disabled on every press, before either branch runs, so a press
        // while not connected also leaves it disabled.
        XServicesButton.GetComponent<Button>().interactable = false;

        // The two ifs act as an if/else, because nothing between them changes XisConnectedTo; for
        // example, slot 0 shows the warning and slot 3 shows the wait message and starts analysis.
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 0)
        {

            XNAMessageText.GetComponent<Text>().text = ("PLEASE CONNECT TO A NETWORK FIRST!");
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo != 0)
        {
            XNAMessageText.GetComponent<Text>().text = ("ANALYSING NETWORK... PLEASE WAIT...");
            // StartCoroutine returns at once while XAnaliser runs across frames, and each press
            // that reaches this line starts a separate run.
            StartCoroutine(XAnaliser());
        }



    }

    //()()()()()()()
    //Services


    public void OnEnable()
    {
        // The main panel is shown and the services panel hidden every time the object is enabled,
        // whatever was open before.
        XMainPanel.SetActive(true);
        XServicesPanel.SetActive(false);

        // When no device is selected, the welcome text replaces the device list and both the
        // services and exploit shortcut buttons are disabled.
        if (XSelectedDevice == 0)
        {
            XServicesButton.GetComponent<Button>().interactable = false;
            XExploitShortcut1Button.GetComponent<Button>().interactable = false;
            XNAMessageText.SetActive(true);
            XDetectedDevicesList.SetActive(false);
            XNAMessageText.GetComponent<Text>().text = ("WELCOME TO  NET ANALYSER VERSION 1.0\n\nTO GET STARTED, CONNECT TO A NETWORK THAT YOU HAVE GAINED ACCESS TO AND TAP THE \"ANALYZE!\" BUTTON");
        }
        // This check runs after the welcome block, so a finished analysis wins: with
        // XSelectedDevice 0 and XAnalysisComplete true, the list ends up shown and the message
        // hidden.
        if (XAnalysisComplete == true)
        {
            XNAMessageText.SetActive(false);
            XDetectedDevicesList.SetActive(true);
        }

        // The widget is refreshed before any read below, so the label reflects the current
        // connection instead of the one held when the screen was last open.
        XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XUpdateWirelessConnection();
        Debug.Log("XNetAnalyser Started...XisConnectedTo : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo.ToString());

        // Each value from 1 to 13 copies the text of the matching XDetectedWifiSlot, so slot 5
        // gives "CONNECTED TO : " followed by slot 5's text; a value outside 0 to 13 leaves the
        // label as it was.
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 0)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("NOT CONNECTED TO ANY NETWORKS!");

        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 1)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot1.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 2)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot2.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 3)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot3.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 4)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot4.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 5)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot5.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 6)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot6.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 7)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot7.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 8)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot8.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 9)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot9.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 10)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot10.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 11)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot11.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 12)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot12.GetComponent<Text>().text);
        }
        if (XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XisConnectedTo == 13)
        {
            XSelectedNetworkText.GetComponent<Text>().text = ("CONNECTED TO : " + XWifiWidgetConnector.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot13.GetComponent<Text>().text);
        }

    }

    




   
    
    /// <summary>
    /// All seven service objects are enabled unconditionally, and nothing in this method depends on
    /// which device or network is selected.
    /// </summary>
    public void XActivateServices()
    {
        XDetectedService1.SetActive(true);
        XDetectedService2.SetActive(true);
        XDetectedService3.SetActive(true);
        XDetectedService4.SetActive(true);
        XDetectedService5.SetActive(true);
        XDetectedService6.SetActive(true);
        XDetectedService7.SetActive(true);
    }


}
