/*
 * Runs the bot net window. OnEnable resets the intro text and shows the device and core counts
 * read from PlayerPrefs. The guide buttons swap the main and guide panels, and the exit button
 * restores the desktop icons, hides the window and stops the task bar entry. The three action
 * buttons reread the device count, then show a requirement message when both it and the core count
 * are below 10, 25 or 50, and a placeholder message otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class XBotNetControl: MonoBehaviour {

	public GameObject XMainPanel;
	public GameObject XGuidePanel;

	public GameObject XBotNetPowerText;
	public GameObject XBotNetWelcomeText;
	public GameObject XBotNetDevicesList;

	public int XBotNetTotalDevices;
	/// <summary>
	/// The core count is read only in OnEnable, while every action button rereads the device count.
	/// Both are 0 when their keys were never saved.
	/// </summary>
	public int XBotNetTotalCores;

	public void XGuideButton() {
		XMainPanel.SetActive(false);
		XGuidePanel.SetActive(true);
	}

	public void XExitGuideButton() {
		XMainPanel.SetActive(true);
		XGuidePanel.SetActive(false);
	}

	public void XExitBotNet() {
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
		gameObject.SetActive(false);
		GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarBotNetServerStop();
	}

	public void XCrackWPA2() {
		XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
		// Either count alone can meet the threshold: 12 devices with 3 cores passes, while 9
		// devices with 9 cores does not.
		if (XBotNetTotalDevices < 10 && XBotNetTotalCores < 10) {
			XBotNetWelcomeText.GetComponent<Text>().text = "You need at least 10 devices OR 10 cpu cores to successfully crack wpa2 wifi passwords using your bot net! Add more devices by hacking into them and installing the bot net client software!";
		} else {
			XBotNetWelcomeText.GetComponent<Text>().text = "This new feature is still under development, thank you for your patience!\n\n - The Lonely Developer -";
		}	
	}

	public void XDDoS() {
		XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
		if (XBotNetTotalDevices < 25 && XBotNetTotalCores < 25) {
			XBotNetWelcomeText.GetComponent<Text>().text = "You need at least 25 devices to successfully complete a DDoS attack! Add more devices by hacking into them and installing the bot net client software!";
		} else {
			XBotNetWelcomeText.GetComponent<Text>().text = "This new feature is still under development, thank you for your patience!\n\n - The Lonely Developer -";
		}
	}

	public void XIRCFlood() {
		XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
		if (XBotNetTotalDevices < 50 && XBotNetTotalCores < 50) {
			XBotNetWelcomeText.GetComponent<Text>().text = "You need at least 50 devices to successfully complete an IRC flood! Add more devices by hacking into them and installing the bot net client software!";
		} else {
			XBotNetWelcomeText.GetComponent<Text>().text = "This new feature is still under development, thank you for your patience!\n\n - The Lonely Developer -";
		}	
	}

	public void OnEnable() {
		XBotNetWelcomeText.GetComponent<Text>().text = "Hack into devices using exploits. Then use the Bot Net Client post-exploit to connect hacked devices to your personal bot net!";
		XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
		XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");
		XBotNetPowerText.GetComponent<Text>().text = "TOTAL DEVICES CONTROLLED\n" + XBotNetTotalDevices.ToString() + "\n\nTOTAL CPU CORES\n" + XBotNetTotalCores.ToString();
	}
}
