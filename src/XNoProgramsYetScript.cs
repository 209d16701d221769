/*
 * Confirmation dialog that either closes itself or opens the software store on a chosen category.
 * XYes reaches the store through the XDesktopScript on the XDeskTop object and opens its software
 * section. It then picks the category given by XStoreDestination.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XNoProgramsYetScript : MonoBehaviour {

    /// <summary>
    /// Selects the category XYes opens: 1 runs XWifiSoftware and 2 runs XNetworkingSoftWare. Any
    /// other value opens the software section but leaves this dialog visible.
    /// </summary>
    public int XStoreDestination;
    public GameObject XMessageText;

    public void XNo()
    {
        gameObject.SetActive(false);
    }

    public void XYes()
    {
        //If the mission window exists..
        if (GameObject.Find("XMissionsWindow"))
        {
            // GameObject.Find only returns active objects, so this hides the missions window only
            // while it is shown.
            GameObject.Find("XMissionsWindow").SetActive(false);
        }

        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.SetActive(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XSoftWareStoreButton();

        switch (XStoreDestination)
        {

            case 1:
                GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XWifiSoftware();
                GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XSoftWareStoreSelect();
                gameObject.SetActive(false);
                break;

            case 2:
                GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XNetworkingSoftWare();
                GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XSoftWareStoreSelect();
                gameObject.SetActive(false);
                break;
        }



    }

}
