/*
 * Rebuilds a file-list view from saved PlayerPrefs each time the object is enabled. The
 * empty-folder message depends only on the two disk-space values, while each tool icon depends on
 * its own ownership flag. All icons are first switched on, then each one whose flag reads 0 is
 * switched off, so the view matches the current save and not what the previous enable left behind.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;

public class XFileManagerWidget : MonoBehaviour {
	
	public GameObject XNoFilesMessage;
	/// <summary>
	/// One icon per tool, each paired with an XPlayerHas flag below; an icon stays visible only
	/// while its flag is non-zero.
	/// </summary>
	public GameObject XFileWifiCracker1;
	public GameObject XFileWPSCracker;
	public GameObject XFileWifiCracker2;
	public GameObject XFileNetAnalizer;
	public GameObject XFileExploitLauncher;
	public GameObject XFileBotNetServer;
	public GameObject XFileBrowserExploit;
	public GameObject XFileRouterExploit;
	public GameObject XFilePrinterExploit;
	public GameObject XFileWazzaaapExploit;
	public GameObject XFileOfficeExploit;
	public GameObject XFileMailServerExploit;
	public GameObject XFileWebServerExploit;
	public GameObject XFileDataServerExploit;
	public GameObject XFileIrcClientExploit;
	public GameObject XFileRemoteKeyLoggerExploit;
	public GameObject XFileRootPostExploit;
	public GameObject XFileBotNetClientExploit;
	
	
	/// <summary>
	/// Loaded from PlayerPrefs on enable; only their equality is used here, to choose whether the
	/// empty message shows.
	/// </summary>
	public int XTotalDiskSpace;
	public int XFreeDiskSpace;
	/// <summary>
	/// Ownership flags copied from the PlayerPrefs keys of the same names. 0 means not owned, and
	/// any other value keeps the paired icon visible.
	/// </summary>
	public int XPlayerHasXWifiCracker1;
	public int XPlayerHasXWifiCracker2;
	public int XPlayerHasXWPSCracker;
	public int XPlayerHasXNetAnalyzer;
	public int XPlayerHasXExploitLauncher;
	public int XPlayerHasXBotNetServer;
	public int XPlayerHasXBrowserExploit;
	public int XPlayerHasXRouterExploit;
	public int XPlayerHasXPrinterExploit;
	public int XPlayerHasXWazzaaapExploit;
	public int XPlayerHasXOfficeSuiteExploit;
	public int XPlayerHasXMailServerExploit;
	public int XPlayerHasXWebServerExploit;
	public int XPlayerHasXDataServerExploit;
	public int XPlayerHasXIrcClientExploit;
	public int XPlayerHasXRemoteKeyLoggerPost;
	public int XPlayerHasXRootPost;
	public int XPlayerHasXBotNetClientPost;
	
	
	
	/// <summary>
	/// OnEnable runs on every activation, so reopening the widget picks up flags saved since the
	/// last time it was shown.
	/// </summary>
	void OnEnable () {
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so a save with neither key gives 0 == 0
		// and the empty message shows.
		XTotalDiskSpace = PlayerPrefs.GetInt("XTotalDiskSpace");
		XFreeDiskSpace = PlayerPrefs.GetInt("XFreeDiskSpace");
		
		// The empty-folder message appears when nothing is installed: free space equals the total,
		// whatever disks were added.
		if (XTotalDiskSpace == XFreeDiskSpace){
		XNoFilesMessage.SetActive(true);
		} else {
		XNoFilesMessage.SetActive(false);
		}
		
		// All 18 icons are switched on first so that an icon hidden on an earlier enable reappears
		// if its flag has since become non-zero.
		XFileWifiCracker1.SetActive(true);
		XFileWifiCracker2.SetActive(true);
		XFileWPSCracker.SetActive(true);
		XFileNetAnalizer.SetActive(true);
		XFileExploitLauncher.SetActive(true);
		XFileBotNetServer.SetActive(true);
		XFileBrowserExploit.SetActive(true);
		XFileRouterExploit.SetActive(true);
		XFilePrinterExploit.SetActive(true);
		XFileWazzaaapExploit.SetActive(true);
		XFileOfficeExploit.SetActive(true);
		XFileMailServerExploit.SetActive(true);
		XFileWebServerExploit.SetActive(true);
		XFileDataServerExploit.SetActive(true);
		XFileIrcClientExploit.SetActive(true);
		XFileRemoteKeyLoggerExploit.SetActive(true);
		XFileRootPostExploit.SetActive(true);
		XFileBotNetClientExploit.SetActive(true);
		
			// Each block reads one flag, keeps it in its field, and hides the paired icon on 0.
			// For example, an absent key gives 0, so that icon is hidden.
			XPlayerHasXWPSCracker = PlayerPrefs.GetInt("XPlayerHasXWPSCracker");
			if (XPlayerHasXWPSCracker == 0){
			XFileWPSCracker.SetActive(false);
			}
			XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
			if (XPlayerHasXWifiCracker1 == 0){
			XFileWifiCracker1.SetActive(false);
			}
			XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");
			if (XPlayerHasXWifiCracker2 == 0){
			XFileWifiCracker2.SetActive(false);
			}
			XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");
			if (XPlayerHasXNetAnalyzer == 0){
			XFileNetAnalizer.SetActive(false);
			}
			XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
			if (XPlayerHasXExploitLauncher == 0){
			XFileExploitLauncher.SetActive(false);
			}
			XPlayerHasXBotNetServer = PlayerPrefs.GetInt("XPlayerHasXBotNetServer");
			if (XPlayerHasXBotNetServer == 0){
			XFileBotNetServer.SetActive(false);
			}
			XPlayerHasXBrowserExploit = PlayerPrefs.GetInt("XPlayerHasXBrowserExploit");
			if (XPlayerHasXBrowserExploit == 0){
			XFileBrowserExploit.SetActive(false);
			}
			XPlayerHasXRouterExploit = PlayerPrefs.GetInt("XPlayerHasXRouterExploit");
			if (XPlayerHasXRouterExploit == 0){
			XFileRouterExploit.SetActive(false);
			}
			XPlayerHasXPrinterExploit = PlayerPrefs.GetInt("XPlayerHasXPrinterExploit");
			if (XPlayerHasXPrinterExploit == 0){
			XFilePrinterExploit.SetActive(false);
			}
			XPlayerHasXWazzaaapExploit = PlayerPrefs.GetInt("XPlayerHasXWazzaaapExploit");
			if (XPlayerHasXWazzaaapExploit == 0){
			XFileWazzaaapExploit.SetActive(false);
			}
			// The OfficeSuite flag controls the XFileOfficeExploit icon, so the key and object
			// names differ here.
			XPlayerHasXOfficeSuiteExploit = PlayerPrefs.GetInt("XPlayerHasXOfficeSuiteExploit");
			if (XPlayerHasXOfficeSuiteExploit == 0){
			XFileOfficeExploit.SetActive(false);
			}
			XPlayerHasXMailServerExploit = PlayerPrefs.GetInt("XPlayerHasXMailServerExploit");
			if (XPlayerHasXMailServerExploit == 0){
			XFileMailServerExploit.SetActive(false);
			}
			XPlayerHasXWebServerExploit = PlayerPrefs.GetInt("XPlayerHasXWebServerExploit");
			if (XPlayerHasXWebServerExploit == 0){
			XFileWebServerExploit.SetActive(false);
			}
			XPlayerHasXDataServerExploit = PlayerPrefs.GetInt("XPlayerHasXDataServerExploit");
			if (XPlayerHasXDataServerExploit == 0){
			XFileDataServerExploit.SetActive(false);
			}
			XPlayerHasXIrcClientExploit = PlayerPrefs.GetInt("XPlayerHasXIrcClientExploit");
			if (XPlayerHasXIrcClientExploit == 0){
			XFileIrcClientExploit.SetActive(false);
			}
			// The three "Post" flags control icons whose field names end in "Exploit":
			// RemoteKeyLogger, Root and BotNetClient.
			XPlayerHasXRemoteKeyLoggerPost = PlayerPrefs.GetInt("XPlayerHasXRemoteKeyLoggerPost");
			if (XPlayerHasXRemoteKeyLoggerPost == 0){
			XFileRemoteKeyLoggerExploit.SetActive(false);
			}
			XPlayerHasXRootPost = PlayerPrefs.GetInt("XPlayerHasXRootPost");
			if (XPlayerHasXRootPost == 0){
			XFileRootPostExploit.SetActive(false);
			}
			XPlayerHasXBotNetClientPost = PlayerPrefs.GetInt("XPlayerHasXBotNetClientPost");
			if (XPlayerHasXBotNetClientPost == 0){
			XFileBotNetClientExploit.SetActive(false);
			}
		
	}
	
	void Update () {
	}
}
