/*
 * Runs the taskbar of a simulated desktop, where six bool flags record which program window is
 * currently shown in front. The click handlers open, restore or minimize one window and clear the
 * other flags. Each handler looks up the XDeskTop object's XDesktopScript by name and works on its
 * window objects through their CanvasGroup alpha and blocksRaycasts. The Start and Stop methods
 * move a program's object between XRunningProgramsHolder and XObjectsHolder and then call
 * XCheckCount, which brings back the icon slider once no flag is set. Minimizing fades a window
 * and stops its raycasts without deactivating it, so activeSelf tells the handlers whether a
 * window has been opened.
 */
using UnityEngine;

public class XTaskBarManager : MonoBehaviour {

	/// <summary>
	/// Each flag is true while its program's window is shown in front; the taskbar click handlers
	/// leave at most one of the six true, while the Start methods set their own flag without
	/// clearing the others.
	/// </summary>
	public bool XWifiCrackerMaximized;
	public bool XWifiCracker2Maximized;
	public bool XWPSCrackerMaximized;
	public bool XExploitLauncherMaximized;
	public bool XNetAnalyzerMaximized;
	public bool XBotNetServerMaximized;

	public GameObject XArrow;
	public GameObject XStartPanel;
	/// <summary>
	/// Parent for program objects that are not running; the Stop methods move an object back here
	/// before deactivating it.
	/// </summary>
	public GameObject XObjectsHolder;
	/// <summary>
	/// Parent for program objects while running; the Start methods activate an object and then move
	/// it here.
	/// </summary>
	public GameObject XRunningProgramsHolder;
	public GameObject XProgramWifiCracker1;
	public GameObject XProgramWifiCracker2;
	public GameObject XProgramExploitLauncher;
	public GameObject XProgramNetAnalyzer;
	public GameObject XProgramBotNetServer;
	public GameObject XProgramWPSCracker;

	/// <summary>
	/// Prepares the desktop before a window that is not yet active gets opened: it stops raycast
	/// blocking on the WifiCracker1 and ExploitLauncher windows when their flags are false, clears
	/// both program lists through XDesktopScript, hides the icon slider and passes true to
	/// XHideDesktopIcons. The handlers call it before setting any flag, so it reads the flags as
	/// they were before the click.
	/// </summary>
	public void XCleanUp(){
		// Only these two windows are checked here; the other four keep whatever blocksRaycasts
		// value they had.
		if (XWifiCrackerMaximized == false) {
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
		if(XExploitLauncherMaximized == false){
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearMainPrograms();
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderVanish();
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
	}

	/// <summary>
	/// Counterpart of XCleanUp for a window that is already active: it does the same raycast and
	/// list clearing, then shows wallpapers, passes false to XHideDesktopIcons and makes the icon
	/// slider appear, which leaves the calling branch to decide whether the slider vanishes again.
	/// </summary>
	public void XCleanUpR() {
		if(XWifiCrackerMaximized == false){
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
		if(XExploitLauncherMaximized == false){
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearMainPrograms();
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XShowWallPapers();
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderAppear();
	}

	/// <summary>
	/// Taskbar click for the first wifi cracker, working as a three-way toggle. An inactive window
	/// is opened in front, an active window that is not in front is restored, and an active window
	/// in front is minimized. Example: the first click activates the window and sets
	/// XWifiCrackerMaximized true, the second fades it to alpha 0 and clears the flag, and the
	/// third restores it at alpha 1.
	/// </summary>
	public void XTaskBarWifiCracker1(){

		// activeSelf stays true after minimizing because minimizing only fades the window, so this
		// test separates windows that are not yet active from minimized or shown ones.
		if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.activeSelf == true) {
			// XCleanUpR runs before the window's own CanvasGroup settings, so the alpha and
			// blocksRaycasts written below are the values left in place; XCleanUpR may have just
			// turned this window's raycasts off when its flag was false.
			XCleanUpR ();

			if (XWifiCrackerMaximized == false) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().alpha = 1f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				// The flag is false on this branch, so toggling sets it true; the other five are
				// cleared to keep a single window in front.
				XWifiCrackerMaximized = !XWifiCrackerMaximized;
				XExploitLauncherMaximized = false;
				XWifiCracker2Maximized = false;
				XWPSCrackerMaximized = false;
				XBotNetServerMaximized = false;
				XNetAnalyzerMaximized = false;
				// Undoes the XIconzSliderAppear call made inside XCleanUpR, since a window now
				// covers the desktop.
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			} else if (XWifiCrackerMaximized == true) {
				// Minimizing hides the window and stops it catching clicks but leaves it active,
				// so the next click takes the restore branch above.
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().alpha = 0f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().blocksRaycasts = false;
				// The other flags are left as they are on this branch; only this window's flag is
				// cleared below.
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
				XWifiCrackerMaximized = !XWifiCrackerMaximized;
			}
		} else {
			// First open: XCleanUp hides the icon slider and passes true to XHideDesktopIcons,
			// then the lines below activate the window, show wallpapers and pass false, so the
			// final icon state is the one set here.
			XCleanUp ();
			// SetActive comes before the CanvasGroup writes; Unity runs OnEnable on the window's
			// enabled components at this point.
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.SetActive (true);
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().alpha = 1f;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker1.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
			// Set directly rather than toggled because the flag's prior value is not known on this
			// path.
			XWifiCrackerMaximized = true;
			XExploitLauncherMaximized = false;
			XWifiCracker2Maximized = false;
			XWPSCrackerMaximized = false;
			XBotNetServerMaximized = false;
			XNetAnalyzerMaximized = false;
		} 
	}

	/// <summary>
	/// Same three-way toggle as XTaskBarWifiCracker1, applied to the XWifiCracker2 window and the
	/// XWifiCracker2Maximized flag.
	/// </summary>
	public void XTaskBarWifiCracker2(){

		if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.activeSelf == true) {
			XCleanUpR ();

			if (XWifiCracker2Maximized == false) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.GetComponent<CanvasGroup> ().alpha = 1f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				XWifiCracker2Maximized = !XWifiCracker2Maximized;
				XExploitLauncherMaximized = false;
				XWifiCrackerMaximized = false;
				XBotNetServerMaximized = false;
				XNetAnalyzerMaximized = false;
				XWPSCrackerMaximized = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			} else if (XWifiCracker2Maximized == true) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.GetComponent<CanvasGroup> ().alpha = 0f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.GetComponent<CanvasGroup> ().blocksRaycasts = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
				XWifiCracker2Maximized = !XWifiCracker2Maximized;
			}
		} else {
			XCleanUp ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.SetActive (true);
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.GetComponent<CanvasGroup> ().alpha = 1f;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCracker2.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
			XWifiCracker2Maximized = true;
			XExploitLauncherMaximized = false;
			XWifiCrackerMaximized = false;
			XWPSCrackerMaximized = false;
			XBotNetServerMaximized = false;
			XNetAnalyzerMaximized = false;
		} 
	}

	/// <summary>
	/// Same three-way toggle for the XWPSCracker window and the XWPSCrackerMaximized flag.
	/// </summary>
	public void XTaskBarWPSCracker(){

		if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.activeSelf == true) {
			XCleanUpR ();

			if (XWPSCrackerMaximized == false) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.GetComponent<CanvasGroup> ().alpha = 1f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				XWPSCrackerMaximized = !XWPSCrackerMaximized;
				XExploitLauncherMaximized = false;
				XWifiCracker2Maximized = false;
				XWifiCrackerMaximized = false;
				XBotNetServerMaximized = false;
				XNetAnalyzerMaximized = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			} else if (XWPSCrackerMaximized == true) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.GetComponent<CanvasGroup> ().alpha = 0f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.GetComponent<CanvasGroup> ().blocksRaycasts = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
				XWPSCrackerMaximized = !XWPSCrackerMaximized;
			}
		} else {
			XCleanUp ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.SetActive (true);
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.GetComponent<CanvasGroup> ().alpha = 1f;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWPSCracker.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
			XWifiCrackerMaximized = false;
			XExploitLauncherMaximized = false;
			XWifiCracker2Maximized = false;
			XWPSCrackerMaximized = true;
			XBotNetServerMaximized = false;
			XNetAnalyzerMaximized = false;
		} 
	}

	/// <summary>
	/// Same three-way toggle for the window XDesktopScript exposes as XNetAnalizerWindow, tracked
	/// by XNetAnalyzerMaximized.
	/// </summary>
	public void XTaskBarNetAnalyzer(){

		if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.activeSelf == true) {
			XCleanUpR ();

			if (XNetAnalyzerMaximized == false) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.GetComponent<CanvasGroup> ().alpha = 1f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				XNetAnalyzerMaximized = !XNetAnalyzerMaximized;
				XExploitLauncherMaximized = false;
				XWifiCracker2Maximized = false;
				XWPSCrackerMaximized = false;
				XBotNetServerMaximized = false;
				XWifiCrackerMaximized = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			} else if (XNetAnalyzerMaximized == true) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.GetComponent<CanvasGroup> ().alpha = 0f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.GetComponent<CanvasGroup> ().blocksRaycasts = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
				XNetAnalyzerMaximized = !XNetAnalyzerMaximized;
			}
		} else {
			XCleanUp ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.SetActive (true);
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.GetComponent<CanvasGroup> ().alpha = 1f;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XNetAnalizerWindow.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
			XWifiCrackerMaximized = false;
			XExploitLauncherMaximized = false;
			XWifiCracker2Maximized = false;
			XWPSCrackerMaximized = false;
			XBotNetServerMaximized = false;
			XNetAnalyzerMaximized = true;
		} 
	}

	/// <summary>
	/// Same three-way toggle for XExploitLauncherWindow and XExploitLauncherMaximized; this window
	/// is one of the two whose raycasts XCleanUp and XCleanUpR switch off when its flag is false.
	/// </summary>
	public void XTaskBarExploitLauncher(){

		if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.activeSelf == true) {
			XCleanUpR ();

			if (XExploitLauncherMaximized == false) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().alpha = 1f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				XExploitLauncherMaximized = !XExploitLauncherMaximized;
				XWifiCrackerMaximized = false;
				XWifiCracker2Maximized = false;
				XWPSCrackerMaximized = false;
				XBotNetServerMaximized = false;
				XNetAnalyzerMaximized = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			} else if (XExploitLauncherMaximized == true) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().alpha = 0f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().blocksRaycasts = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
				XExploitLauncherMaximized = !XExploitLauncherMaximized;
			}
		} else {
			XCleanUp ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.SetActive (true);
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().alpha = 1f;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XExploitLauncherWindow.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
			XExploitLauncherMaximized = true;
			XWifiCrackerMaximized = false;
			XWifiCracker2Maximized = false;
			XWPSCrackerMaximized = false;
			XNetAnalyzerMaximized = false;
			XBotNetServerMaximized = false;
		} 
	}

	/// <summary>
	/// Same three-way toggle for XBotNetWindow, with one extra step when restoring.
	/// </summary>
	public void XTaskBarBotNetServer(){

		if (GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.activeSelf == true) {
			XCleanUpR ();
			if (XBotNetServerMaximized == false) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<CanvasGroup> ().alpha = 1f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				// Unity calls OnEnable only when an object becomes active, and a minimized window
				// never stopped being active, so the XBotNetControl handler is invoked by hand to
				// run it again on restore. The open branch needs no such call because
				// SetActive(true) there triggers it if the component is enabled.
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<XBotNetControl> ().OnEnable ();
				XBotNetServerMaximized = !XBotNetServerMaximized;
				XWifiCrackerMaximized = false;
				XWifiCracker2Maximized = false;
				XWPSCrackerMaximized = false;
				XExploitLauncherMaximized = false;
				XNetAnalyzerMaximized = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			} else if (XBotNetServerMaximized == true) {
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<CanvasGroup> ().alpha = 0f;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<CanvasGroup> ().blocksRaycasts = false;
				GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
				XBotNetServerMaximized = !XBotNetServerMaximized;
			}
		} else {
			XCleanUp ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.SetActive (true);
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<CanvasGroup> ().alpha = 1f;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XBotNetWindow.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderVanish ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
			XExploitLauncherMaximized = false;
			XWifiCrackerMaximized = false;
			XWifiCracker2Maximized = false;
			XWPSCrackerMaximized = false;
			XNetAnalyzerMaximized = false;
			XBotNetServerMaximized = true;
		} 
	}

	/// <summary>
	/// Marks a program as running: it activates the object, reparents it under
	/// XRunningProgramsHolder and sets its flag. XCheckCount then does nothing here because a flag
	/// was just set true. The other Start methods follow the same steps for their programs.
	/// </summary>
	public void XTaskBarWifiCracker1Start (){
		XProgramWifiCracker1.SetActive (true);
		XProgramWifiCracker1.transform.parent = XRunningProgramsHolder.transform;
		XWifiCrackerMaximized = true;
		XCheckCount ();
	}

	/// <summary>
	/// Reverses the Start method: it parents the object back under XObjectsHolder, deactivates it
	/// and clears the flag, and if that was the last flag set, XCheckCount makes the icon slider
	/// appear. Example: with only the ExploitLauncher and WifiCracker1 flags true, stopping
	/// WifiCracker1 leaves one flag true, so XCheckCount does nothing.
	/// </summary>
	public void XTaskBarWifiCracker1Stop (){
		XProgramWifiCracker1.transform.parent = XObjectsHolder.transform;
		XProgramWifiCracker1.SetActive (false);
		XWifiCrackerMaximized = false;
		XCheckCount ();
	}

	/// <summary>
	/// Performs the same steps as XTaskBarWifiCracker1Stop on the same object and flag.
	/// </summary>
	public void XTaskBarWifiCrackerStop(){
		XProgramWifiCracker1.transform.parent = XObjectsHolder.transform;
		XProgramWifiCracker1.SetActive (false);
		XWifiCrackerMaximized = false;
		XCheckCount ();
	}

	public void XTaskBarWPSCrackerStart (){
		XProgramWPSCracker.SetActive (true);
		XProgramWPSCracker.transform.parent = XRunningProgramsHolder.transform;
		XWPSCrackerMaximized = true;
		XCheckCount ();
	}

	public void XTaskBarWPSCrackerStop (){
		XProgramWPSCracker.transform.parent = XObjectsHolder.transform;
		XProgramWPSCracker.SetActive (false);
		XWPSCrackerMaximized = false;
		XCheckCount ();
	}

	public void XTaskBarWifiCracker2Start (){
		XProgramWifiCracker2.SetActive (true);
		XProgramWifiCracker2.transform.parent = XRunningProgramsHolder.transform;
		XWifiCracker2Maximized = true;
		XCheckCount ();
	}

	public void XTaskBarWifiCracker2Stop (){
		XProgramWifiCracker2.transform.parent = XObjectsHolder.transform;
		XProgramWifiCracker2.SetActive (false);
		XWifiCracker2Maximized = false;
		XCheckCount ();
	}

	public void XTaskBarNetAnalyzerStart (){
		XProgramNetAnalyzer.SetActive (true);
		XProgramNetAnalyzer.transform.parent = XRunningProgramsHolder.transform;
		XNetAnalyzerMaximized = true;
		XCheckCount ();
	}

	/// <summary>
	/// Stop method for the net analyzer; its name carries an extra Program compared with
	/// XTaskBarNetAnalyzerStart, so callers must use this exact name.
	/// </summary>
	public void XTaskBarProgramNetAnalyzerStop (){
		XProgramNetAnalyzer.transform.parent = XObjectsHolder.transform;
		XProgramNetAnalyzer.SetActive (false);
		XNetAnalyzerMaximized = false;
		XCheckCount ();
	}

	public void XTaskBarExploitLauncherStart(){
		XProgramExploitLauncher.SetActive (true);
		XProgramExploitLauncher.transform.parent = XRunningProgramsHolder.transform;
		XExploitLauncherMaximized = true;
		XCheckCount ();
	}

	public void XTaskBarExploitLauncherStop(){
		XProgramExploitLauncher.transform.parent = XObjectsHolder.transform;
		XProgramExploitLauncher.SetActive (false);
		XExploitLauncherMaximized = false;
		XCheckCount ();
	}

	public void XTaskBarBotNetServerStart (){
		XProgramBotNetServer.SetActive (true);
		XProgramBotNetServer.transform.parent = XRunningProgramsHolder.transform;
		XBotNetServerMaximized = true;
		XCheckCount ();
	}

	public void XTaskBarBotNetServerStop (){
		XProgramBotNetServer.transform.parent = XObjectsHolder.transform;
		XProgramBotNetServer.SetActive (false);
		XBotNetServerMaximized = false;
		XCheckCount ();
	}

	/// <summary>
	/// Shows the icon slider when all six flags are false; otherwise it does nothing, and it never
	/// hides the slider.
	/// </summary>
	public void XCheckCount(){
		if (XWifiCrackerMaximized == false && XExploitLauncherMaximized == false && XNetAnalyzerMaximized == false && XWifiCracker2Maximized == false && XWPSCrackerMaximized == false && XBotNetServerMaximized == false) {
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
		}
	}

}
