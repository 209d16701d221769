/*
 * Opens the services panel, refreshing its list right after showing it, then hides the main panel
 * and the detected-devices list.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public partial class XNetAnalyser1 : MonoBehaviour {

    public void XServices () {
        XServicesPanel.SetActive (true);
        XUpdateServicesList ();
        XMainPanel.SetActive (false);
        XDetectedDevicesList.SetActive (false);
    }

    void Update () {

    }
}
