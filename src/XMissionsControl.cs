/*
 * Runs a three-mission picker window whose state is kept as PlayerPrefs integer flags, where 1
 * means a mission is accepted or completed and 0 means not. Start loads the accepted flags and
 * draws the selector. The arrow buttons move XSelectedMission and redraw, and the redraw clamps it
 * to 1..3 and lets the accept button be pressed only when a mission is open and the one before it
 * is done. Accepting stores the flag, raises the mail counters, refreshes the widget blinkers and
 * closes the window.
 */
using UnityEngine;
using UnityEngine.UI;


public class XMissionsControl : MonoBehaviour {

	/// <summary>
	/// Copies of the PlayerPrefs completed flags. A key that was never saved reads as 0, so a new
	/// player starts with nothing completed.
	/// </summary>
	public int XMission1Completed;
	public int XMission2Completed;
	public int XMission3Completed;
	public GameObject AcceptMissionButton;
	public GameObject XPlayerPrefsHolder;
	public GameObject XMissionMoreInfoPanel;
	public GameObject XMissionSelectorPanel;
	public GameObject XMissionInfo1;
	public GameObject XMissionInfo2;
	public GameObject XMissionInfo3;
	public GameObject XMissionInfoMissionName;
	public GameObject XMissionInfoDescriptionText;
	public GameObject XMissionLeftButton;
	public GameObject XMissionRightButton;
	public GameObject XMission1;
	public GameObject XMission2;
	public GameObject XMission3;
	public GameObject XMissionCheckText;
	public GameObject XMissionNameText;
	public GameObject XMissionPaymentText;
	public GameObject XMissionDifficultyText;
	/// <summary>
	/// Copies of the accepted flags. XUpdateMissionSelector reads these fields but never reloads
	/// them, so Start or XAcceptMission must fill them first.
	/// </summary>
	public int XMission1Accepted;
	public int XMission2Accepted;
	public int XMission3Accepted;
	/// <summary>
	/// Working copies of the stored mail counters, loaded and raised only when a mission is
	/// accepted.
	/// </summary>
	public int XNewMail;
	public int XTotalMail;
	/// <summary>
	/// Which mission is shown, counted from 1. The arrow buttons may push it out of range, and
	/// XUpdateMissionSelector then pulls it back.
	/// </summary>
	public int XSelectedMission = 1;


	/// <summary>
	/// Reloads every flag first so the write-back at the end saves what is stored plus at most one
	/// change. Pressing it again for a mission that is already accepted only rewrites the same
	/// values.
	/// </summary>
	public void XAcceptMission ()
	{
		XMission1Accepted = PlayerPrefs.GetInt ("XMission1Accepted");
		XMission2Accepted = PlayerPrefs.GetInt ("XMission2Accepted");
		XMission3Accepted = PlayerPrefs.GetInt ("XMission3Accepted");

		XMission1Completed = PlayerPrefs.GetInt ("XMission1Completed");
		XMission2Completed = PlayerPrefs.GetInt ("XMission2Completed");
		XMission3Completed = PlayerPrefs.GetInt ("XMission3Completed");

		// A value outside 1..3 matches no case, so the method only rewrites the three accepted
		// flags.
		switch (XSelectedMission) {

		case 1:
			if (XMission1Accepted == 0) {
				XMission1Accepted = 1;

				// Reads the stored counters and adds one to each, so a total of 2 and a new count
				// of 0 become 3 and 1.
				XTotalMail = PlayerPrefs.GetInt ("XTotalMail");
				XNewMail = PlayerPrefs.GetInt ("XNewMail");
				XTotalMail=XTotalMail+1;
				XNewMail=XNewMail+1;
				PlayerPrefs.SetInt("XNewMail",XNewMail);
				PlayerPrefs.SetInt("XTotalMail",XTotalMail);
				// Runs only after both counters have been written to PlayerPrefs.
				GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
				AcceptMissionButton.GetComponent<Button>().interactable=false;
				// This deactivates the window, but the rest of this method still runs to the end.
				XMissionsWindowExit();
				// The panel-out animation plays only while the desktop flag is false. Setting the
				// flag to true stops later accepts from playing it again.
				if(!GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff){
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
				}
			}
			break;
		
		case 2:

			if (XMission2Accepted == 0) {
				XMission2Accepted = 1;

				XTotalMail = PlayerPrefs.GetInt ("XTotalMail");
				XNewMail = PlayerPrefs.GetInt ("XNewMail");
				XTotalMail=XTotalMail+1;
				XNewMail=XNewMail+1;
				PlayerPrefs.SetInt("XNewMail",XNewMail);
				PlayerPrefs.SetInt("XTotalMail",XTotalMail);
				GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
				AcceptMissionButton.GetComponent<Button>().interactable=false;
				XMissionsWindowExit();
				if(!GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff){
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
				}
			}
			break;

		case 3:

			if (XMission3Accepted == 0) {
				XMission3Accepted = 1;

				XTotalMail = PlayerPrefs.GetInt ("XTotalMail");
				XNewMail = PlayerPrefs.GetInt ("XNewMail");
				XTotalMail=XTotalMail+1;
				XNewMail=XNewMail+1;
				PlayerPrefs.SetInt("XNewMail",XNewMail);
				PlayerPrefs.SetInt("XTotalMail",XTotalMail);
				GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
				AcceptMissionButton.GetComponent<Button>().interactable=false;
				XMissionsWindowExit();
				if(!GameObject.Find("XDeskTop").GetComponent<XDesktopScript> ().XWidgetsPanelOnOff){
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
				}
			}
			break;

		}
		
		// All three flags are written back, even the ones that did not change.
		PlayerPrefs.SetInt("XMission1Accepted",XMission1Accepted);
		PlayerPrefs.SetInt("XMission2Accepted",XMission2Accepted);
		PlayerPrefs.SetInt("XMission3Accepted",XMission3Accepted);
		
		
	}



	/// <summary>
	/// Swaps the selector for the details panel; the back button below reverses the swap.
	/// </summary>
	public void XMoreInfoButtonPressed ()
	{
		XMissionSelectorPanel.SetActive (false);
		XMissionMoreInfoPanel.SetActive (true);
	}



	public void XMoreInfoBackButtonPressed ()
	{
		XMissionSelectorPanel.SetActive (true);
		XMissionMoreInfoPanel.SetActive (false);
	}


	/// <summary>
	/// Shows both arrows, then hides the one at the edge. For example, a value of 0 is clamped to 1
	/// and the left arrow is hidden.
	/// </summary>
	public void XUpdateMissionSelector ()
	{
		
		XMission1Completed = PlayerPrefs.GetInt ("XMission1Completed");
		XMission2Completed = PlayerPrefs.GetInt ("XMission2Completed");
		XMission3Completed = PlayerPrefs.GetInt ("XMission3Completed");

		XMissionLeftButton.SetActive (true);
		XMissionRightButton.SetActive (true);

		if (XSelectedMission <= 1) {
			XSelectedMission = 1;
			XMissionLeftButton.SetActive (false);
		} else if (XSelectedMission >= 3) {
			XSelectedMission = 3;
			XMissionRightButton.SetActive (false);
		}

		// Every mission view is hidden first, so only the selected one is visible afterwards.
		XMission1.SetActive (false);
		XMission2.SetActive (false);
		XMission3.SetActive (false);
		XMissionInfo1.SetActive (false);
		XMissionInfo2.SetActive (false);
		XMissionInfo3.SetActive (false);

		switch (XSelectedMission) {

		case 1:
			XMission1.SetActive (true);
			XMissionInfo1.SetActive (true);
			XMissionNameText.GetComponent<Text>().text="MISSION 1 - FIRST ANON ACCESS";
			XMissionCheckText.GetComponent<Text>().text="REQUIRES:\n   WIFI CRACKER 1.0";
			XMissionPaymentText.GetComponent<Text>().text="PAYMENT : 500 $";
			XMissionDifficultyText.GetComponent<Text>().text="DIFFICULTY - EASY";
			XMissionInfoDescriptionText.GetComponent<Text>().text="Your first mission as an Anonymous Hacker is to connect to an anonymous wireless network of your choice. This is very important so you don't get caught by hacking into computers or other devices from your home network! ";

				// Mission 1 has no prerequisite. The button is enabled unless the mission is
				// already accepted or completed.
				if (XMission1Accepted == 1) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
				} else {
					AcceptMissionButton.GetComponent<Button>().interactable=true;
				}

			if (XMission1Completed == 1) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
				}
			break;
		
		case 2:

			XMission2.SetActive (true);
			XMissionInfo2.SetActive (true);
			XMissionNameText.GetComponent<Text>().text="MISSION 2 - SURF THE NET";
			XMissionCheckText.GetComponent<Text>().text="REQUIRES:\n   NETWORK ANALYZER 1.0";
			XMissionPaymentText.GetComponent<Text>().text="PAYMENT : 800 $";
			XMissionDifficultyText.GetComponent<Text>().text="DIFFICULTY - EASY";
			XMissionInfoDescriptionText.GetComponent<Text>().text="Your second mission consists in a regular check - you need to know who the network that you are using belongs to! Maybe you can also access his computer and use it in the future as a network hop to delay tracing!";

			// The button is enabled only if mission 2 is not yet accepted and mission 1 is
			// completed. The checks below can still turn it off.
			if (XMission2Accepted ==1) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
			} else if (XMission1Completed ==1) {
					AcceptMissionButton.GetComponent<Button>().interactable=true;

				} 


			// When mission 1 is not completed, the button is disabled and the name and requirement
			// texts are replaced with a prerequisite warning.
			if (XMission1Completed == 0) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
					XMissionCheckText.GetComponent<Text>().text="REQUIRES:\n   COMPLETE MISSION 1!";
					XMissionNameText.GetComponent<Text>().text="MISSION 1 INCOMPLETE!";
				}
			if (XMission2Completed == 1) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
				}
			break;

		case 3:
			
			XMission3.SetActive (true);
			XMissionInfo3.SetActive (true);
			XMissionNameText.GetComponent<Text>().text="MISSION 3 - WIFIZILLA";
			XMissionCheckText.GetComponent<Text>().text="REQUIRES:\n   WIFI CRACKER 2.0\n   XPA DICTIONARY\n  (OR XPA DICTIONARY GENERATOR)";
			XMissionPaymentText.GetComponent<Text>().text="PAYMENT : 1000 $";
			XMissionDifficultyText.GetComponent<Text>().text="DIFFICULTY - EASY";
			XMissionInfoDescriptionText.GetComponent<Text>().text="Your third mission will test your wireless hacking skills! This time you need to hack into a faster wifi network. These networks usually have better security and do not use default passowrds!";
			
			// Follows the same rules as mission 2, but the gate is mission 2 being completed.
			if (XMission3Accepted ==1) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
			} else if (XMission2Completed ==1) {
					AcceptMissionButton.GetComponent<Button>().interactable=true;
					
				} 
			
			
			if (XMission2Completed == 0) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
					XMissionCheckText.GetComponent<Text>().text="REQUIRES:\n   COMPLETE MISSION 2!";
					XMissionNameText.GetComponent<Text>().text="MISSION 2 INCOMPLETE!";
				}
			if (XMission3Completed == 1) {
					AcceptMissionButton.GetComponent<Button>().interactable=false;
				}
			break;

		}
		// Copies the final name text into the details panel title, including any warning set
		// above. It must therefore stay after the switch.
		XMissionInfoMissionName.GetComponent<Text>().text = XMissionNameText.GetComponent<Text>().text;
	}



	// Use this for initialization
	void Start () {
		

		// The window opens on the selector. Desktop icons stay hidden until XMissionsWindowExit
		// shows them again.
		XMissionMoreInfoPanel.SetActive (false);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (true);
		// Only the accepted flags are loaded here; XUpdateMissionSelector reads the completed
		// flags itself.
		XMission1Accepted = PlayerPrefs.GetInt ("XMission1Accepted");
		XMission2Accepted = PlayerPrefs.GetInt ("XMission2Accepted");
		XMission3Accepted = PlayerPrefs.GetInt ("XMission3Accepted");

		XUpdateMissionSelector ();

	}


	/// <summary>
	/// There is no bounds check here; the redraw clamps the value, so 1 becomes 0 and then 1 again.
	/// </summary>
	public void XMissionSelectorLeftButton ()
	{
		XSelectedMission = XSelectedMission - 1;
		XUpdateMissionSelector (); 
	}

	/// <summary>
	/// From 3, a press gives 4, which the redraw clamps back to 3.
	/// </summary>
	public void XMissionSelectorRightButton ()
	{
		XSelectedMission = XSelectedMission + 1;
		XUpdateMissionSelector (); 
	}


	// Update is called once per frame
	void Update () {
		

	}


	/// <summary>
	/// Shows the desktop icons again before hiding this window.
	/// </summary>
	public void XMissionsWindowExit ()
	{
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons (false);
		gameObject.SetActive (false);
	}


}
