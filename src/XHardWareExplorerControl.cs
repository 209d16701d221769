/*
 * Shows information about seven motherboard slots. Odd slots show fixed hardware text. Slots 2, 4
 * and 6 can hold a saved part ("XHDD1", "XRAM1" or "XWIFI1") read from PlayerPrefs strings.
 * XUpdateHardWareExplorer loads those strings and shows one marker per filled even slot. The even
 * slot buttons read the cached strings, so they reflect the save only after an update. Exit hides
 * this panel and restores the desktop.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XHardWareExplorerControl : MonoBehaviour {

	/// <summary>
	/// Cached by XUpdateHardWareExplorer. A missing key gives GetString's empty default, which
	/// matches no case and so counts as empty.
	/// </summary>
	public string XMBSlot1;
	public string XMBSlot2;
	public string XMBSlot3;
	public string XMBSlot4;
	public string XMBSlot5;
	public string XMBSlot6;
	public string XMBSlot7;

	/// <summary>
	/// One marker per even slot and part type; after an update, at most one marker per slot is
	/// active.
	/// </summary>
	public GameObject XFreeSlot2HDD;
	public GameObject XFreeSlot2RAM;
	public GameObject XFreeSlot2WIFI;
	public GameObject XFreeSlot4HDD;
	public GameObject XFreeSlot4RAM;
	public GameObject XFreeSlot4WIFI;
	public GameObject XFreeSlot6HDD;
	public GameObject XFreeSlot6RAM;
	public GameObject XFreeSlot6WIFI;

	public GameObject XHardWareExplorerInfoText;

	/// <summary>
	/// Set by the slot buttons; nothing in this class reads it.
	/// </summary>
	public int XHardWareSelectedSlot;



	public void XSlot1(){
		XHardWareSelectedSlot = 1;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "WIRELESS HARDWARE\n\nSTOCK ANTENNA\n\nRANGE 100m\nSPEED 56 mb / s";
	}
	public void XSlot2(){
		XHardWareSelectedSlot = 2;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "EMPLY SLOT\n\nCOMPATIBLE HARDWARE : \n-WIRELESS\n-DISK STORAGE\n-RAM MEMORY";
		// Only "XHDD1" replaces the empty-slot text. For example, XMBSlot2 = "XRAM1" leaves "EMPLY
		// SLOT" showing.
		switch (XMBSlot2)
		{
			case "XHDD1":
				XHardWareExplorerInfoText.GetComponent<Text>().text = "DISK STORAGE\n\n500 GB\nSSD DISK\n\nSPEED \nAVERAGE";
			break;
			case "XRAM1":
			break;
			case "XWIFI1":
			break;
		}
	}
	public void XSlot3(){
		XHardWareSelectedSlot = 3;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "DISK STORAGE\n\n250 GB\nSSD DISK\n\nSPEED \nAVERAGE";
	}
	public void XSlot4(){
		XHardWareSelectedSlot = 4;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "EMPLY SLOT\n\nCOMPATIBLE HARDWARE : \n-WIRELESS\n-DISK STORAGE\n-RAM MEMORY";
		switch (XMBSlot4)
		{
			case "XHDD1":
				XHardWareExplorerInfoText.GetComponent<Text>().text = "DISK STORAGE\n\n500 GB\nSSD DISK\n\nSPEED \nAVERAGE";
			break;
			case "XRAM1":
			break;
			case "XWIFI1":
			break;
		}
	}
	public void XSlot5(){
		XHardWareSelectedSlot = 5;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "RAM\nMEMORY\n\n16 GB\n\n(2 x 8 GB)";
	}

	public void XSlot6(){
		XHardWareSelectedSlot = 6;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "EMPLY SLOT\n\nCOMPATIBLE HARDWARE : \n-WIRELESS\n-DISK STORAGE\n-RAM MEMORY";
		switch (XMBSlot6)
		{
			case "XHDD1":
				XHardWareExplorerInfoText.GetComponent<Text>().text = "DISK STORAGE\n\n500 GB\nSSD DISK\n\nSPEED \nAVERAGE";
			break;
			case "XRAM1":
			break;
			case "XWIFI1":
			break;
		}
	}

	public void XSlot7(){
		XHardWareSelectedSlot = 7;
		XHardWareExplorerInfoText.GetComponent<Text>().text = "CPU 1\n\nBASIC MODEL\n5000 Mhz\n\nQUAD\nCORE";
	}









	public void XHardWareExplorerUpgrade(){
	}

	public void XHardWareExplorerExit(){
	gameObject.SetActive(false);
	// Both calls look up an object named "XDeskTop" carrying XDesktopScript, and fail if none is
	// found.
	GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
	GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderAppear();
	}


	public void XUpdateHardWareExplorer(){
		// Slots 1, 3, 5 and 7 are cached too, but only the even slots affect the markers and
		// texts.
		XMBSlot1 = PlayerPrefs.GetString("XMBSlot1");
		XMBSlot2 = PlayerPrefs.GetString("XMBSlot2");
		XMBSlot3 = PlayerPrefs.GetString("XMBSlot3");
		XMBSlot4 = PlayerPrefs.GetString("XMBSlot4");
		XMBSlot5 = PlayerPrefs.GetString("XMBSlot5");
		XMBSlot6 = PlayerPrefs.GetString("XMBSlot6");
		XMBSlot7 = PlayerPrefs.GetString("XMBSlot7");

		// All nine markers are hidden first so that a slot emptied since the last update loses its
		// marker.
		XFreeSlot2HDD.SetActive(false);
		XFreeSlot2RAM.SetActive(false);
		XFreeSlot2WIFI.SetActive(false);
		XFreeSlot4HDD.SetActive(false);
		XFreeSlot4RAM.SetActive(false);
		XFreeSlot4WIFI.SetActive(false);
		XFreeSlot6HDD.SetActive(false);
		XFreeSlot6RAM.SetActive(false);
		XFreeSlot6WIFI.SetActive(false);

		// An unmatched value, including an empty string, leaves all three markers for that slot
		// hidden.
		switch (XMBSlot2)
		{
			case "XHDD1":
			XFreeSlot2HDD.SetActive(true);
			break;
			case "XRAM1":
			XFreeSlot2RAM.SetActive(true);
			break;
			case "XWIFI1":
			XFreeSlot2WIFI.SetActive(true);
			break;
		}

		switch (XMBSlot4)
		{
			case "XHDD1":
			XFreeSlot4HDD.SetActive(true);
			break;
			case "XRAM1":
			XFreeSlot4RAM.SetActive(true);
			break;
			case "XWIFI1":
			XFreeSlot4WIFI.SetActive(true);
			break;
		}

		switch (XMBSlot6)
		{
			case "XHDD1":
			XFreeSlot6HDD.SetActive(true);
			break;
			case "XRAM1":
			XFreeSlot6RAM.SetActive(true);
			break;
			case "XWIFI1":
			XFreeSlot6WIFI.SetActive(true);
			break;
		}
	}


	void Start () {
	}


	void Update () {
	}
}
