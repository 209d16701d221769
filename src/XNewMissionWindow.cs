/*
 * Runs a mission-selection window for eight tutorial missions whose progress is kept as integers
 * in PlayerPrefs under XMission1Status through XMission8Status. Each selection button stores an
 * index in XSelectedMission and calls XUpdateMissionSelectManel, which reloads every status,
 * writes the description texts and decides which mission entries and buttons are usable. The
 * details button swaps to the details panel and shows the selected mission's detail object.
 * Accepting writes status 2 for that mission, flags one email key, increments the XNewMail counter
 * and updates the desktop widgets. Exiting hides the window, so the next OnEnable starts again
 * from selection 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class XNewMissionWindow : MonoBehaviour {

	/// <summary>
	/// The code fetches Button, XBlink3 and CanvasGroup from this object, so all three components
	/// must be present or GetComponent returns null and the next access throws.
	/// </summary>
	public GameObject XAcceptButton;
	/// <summary>
	/// Only its Button.interactable is used. The refresh turns it off first and turns it on in the
	/// same cases as XAcceptButton.
	/// </summary>
	public GameObject XAcceptButton2;
	/// <summary>
	/// Becomes usable when acceptance is offered or when the relevant mission status is 1 or 2.
	/// </summary>
	public GameObject XDetailsButton;

	/// <summary>
	/// These eight fields mirror PlayerPrefs and are overwritten on every refresh, so values set in
	/// the Inspector do not last. By the code: 0 is the default read for a missing key, 1 with a
	/// completed predecessor offers acceptance, 2 is written on accept, and 3 counts as complete.
	/// </summary>
	public int XMission1Status = 0;
	public int XMission2Status = 0;
	public int XMission3Status = 0;
	public int XMission4Status = 0;
	public int XMission5Status = 0;
	public int XMission6Status = 0;
	public int XMission7Status = 0;
	public int XMission8Status = 0;

	/// <summary>
	/// Only one of these two panels is active at a time. The details, back, accept and exit
	/// handlers swap them in opposite directions.
	/// </summary>
	public GameObject XMissionSelectPanel;
	public GameObject XMissionDetailsPanel;
	/// <summary>
	/// Entries 2 to 8 need a CanvasGroup. The refresh raises its alpha and interactable once the
	/// previous mission reaches status 3, and nothing in this class lowers them again.
	/// </summary>
	public GameObject XMission1;
	public GameObject XMission2;
	public GameObject XMission3;
	public GameObject XMission4;
	public GameObject XMission5;
	public GameObject XMission6;
	public GameObject XMission7;
	public GameObject XMission8;
	/// <summary>
	/// Each handler here turns all eight detail objects off before the details handler activates at
	/// most one of them.
	/// </summary>
	public GameObject XMission1Details;
	public GameObject XMission2Details;
	public GameObject XMission3Details;
	public GameObject XMission4Details;
	public GameObject XMission5Details;
	public GameObject XMission6Details;
	public GameObject XMission7Details;
	public GameObject XMission8Details;

	/// <summary>
	/// 0 means nothing is selected and 1 to 8 pick a mission. Any other value matches no switch
	/// case, so the texts and detail objects are left as they were.
	/// </summary>
	public int XSelectedMission = 0;
	/// <summary>
	/// Both text objects need a UI Text component, which every description write fetches.
	/// </summary>
	public GameObject XDescriptionObjectivesText;
	public GameObject XDescriptionShortDetailsText;


	/// <summary>
	/// Returns to the list without a refresh, so the selection and button states stay as they were
	/// before the details view opened.
	/// </summary>
	public void XBackToMissionSelectPanel()
	{
		XMissionDetailsPanel.SetActive (false);
		XMissionSelectPanel.SetActive (true);
	}
	
	// Use this for initialization
	public void OnEnable () 
	{
		// OnEnable runs each time the window is activated, including reopening after exit. The
		// selection is cleared first, although the refresh may force it straight back to 1.
		XSelectedMission = 0;
		XUpdateMissionSelectManel ();
	}

	/// <summary>
	/// All eight handlers follow one pattern. They set the index and refresh, and the refresh
	/// decides which buttons are usable for that index.
	/// </summary>
	public void XMission1Select()
	{
		XSelectedMission = 1;
		XUpdateMissionSelectManel ();
	}

	public void XMission2Select()
	{
		XSelectedMission = 2;
		XUpdateMissionSelectManel ();
	}

	public void XMission3Select()
	{
		XSelectedMission = 3;
		XUpdateMissionSelectManel ();
	}

	public void XMission4Select()
	{
		XSelectedMission = 4;
		XUpdateMissionSelectManel ();
	}

	public void XMission5Select()
	{
		XSelectedMission = 5;
		XUpdateMissionSelectManel ();
	}

	public void XMission6Select()
	{
		XSelectedMission = 6;
		XUpdateMissionSelectManel ();
	}

	public void XMission7Select()
	{
		XSelectedMission = 7;
		XUpdateMissionSelectManel ();
	}

	public void XMission8Select()
	{
		XSelectedMission = 8;
		XUpdateMissionSelectManel ();
	}


	/// <summary>
	/// Order matters here because later steps overwrite earlier ones. First the second accept
	/// button is switched off and statuses are reloaded. Then the selection is forced to 1 if
	/// needed, the texts are written, and the global overrides are applied. Finally all buttons are
	/// switched off and each per-mission block may switch some back on.
	/// </summary>
	public void XUpdateMissionSelectManel()
	{
		XAcceptButton2.GetComponent<Button>().interactable = false;

		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save reads all eight statuses
		// as 0 and mission 1 becomes the default.
		XMission1Status = PlayerPrefs.GetInt ("XMission1Status");
		XMission2Status = PlayerPrefs.GetInt ("XMission2Status");
		XMission3Status = PlayerPrefs.GetInt ("XMission3Status");
		XMission4Status = PlayerPrefs.GetInt ("XMission4Status");
		XMission5Status = PlayerPrefs.GetInt ("XMission5Status");
		XMission6Status = PlayerPrefs.GetInt ("XMission6Status");
		XMission7Status = PlayerPrefs.GetInt ("XMission7Status");
		XMission8Status = PlayerPrefs.GetInt ("XMission8Status");

		//############ set default first mission if non has been accepted yet

		if (XMission1Status == 0) {
			// While mission 1 is still 0, any selection is replaced by 1. Clicking mission 5, for
			// example, still shows mission 1's text.
			XSelectedMission = 1;
		}

		//######### if mission selected is active, paint it

		switch (XSelectedMission) {
		
			// Each case first writes the mission's objective and requirements. If that mission's
			// status is 3, a completion message replaces them and the short-details text is
			// emptied.
			case 1:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \ngain access to a wireless network" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - EASY" 
																	+ "\n\nPAYMENT : 100 $" 
																	+ "\n\nREQUIREMENTS" 
																	+"\n- WIFI CRACKER 1.0";
				if (XMission1Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 2!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;
			
			case 2:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \nsell a WEP wifi password on the irc black market" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - EASY" 
																	+ "\n\nPAYMENT : 200 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- NONE";
				
				if (XMission2Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 3!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;
			
			case 3:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \ndiscover what devices are connected to a network" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - EASY" 
																	+ "\n\nPAYMENT : 300 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- NET ANAYZER";
				
				if (XMission3Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 4!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;
				
			case 4:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \nhack into a device by launching an exploit at it" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - MEDIUM" 
																	+ "\n\nPAYMENT : 400 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- EXPLOIT LAUNCHER"
																	+ "\n- 1 EXPLOIT";
				
				if (XMission4Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 5!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;
				
			case 5:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \nsteal all available items from a hacked device" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - MEDIUM" 
																	+ "\n\nPAYMENT : 500 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- KEYLOGGER";
				
				if (XMission5Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 6!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;
				
			case 6:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \nsell an email account & password on the black market" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - EASY" 
																	+ "\n\nPAYMENT : 600 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- NONE";
				
				if (XMission6Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 7!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;

			case 7:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \nobtain root level access on hacked device" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - MEDIUM" 
																	+ "\n\nPAYMENT : 700 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- ROOT POST EXPLOIT";

				if (XMission7Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "MISSION COMPLETE!\n\nYOU HAVE UNLOCKED :\n\nTUTORIAL\nMISSION 8!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;

			case 8:
				XDescriptionObjectivesText.GetComponent<Text> ().text = "objective : \nadd a hacked device to your botnet" ;
				XDescriptionShortDetailsText.GetComponent<Text> ().text = "DIFFICULTY - MEDIUM" 
																	+ "\n\nPAYMENT : 800 $" 
																	+ "\n\nREQUIREMENTS" 
																	+ "\n- BOT NET CLIENT\n(POST EXPLOIT)"
																	+ "\n- BOT NET SERVER";

				// Completing mission 8 shows a tutorial-complete message instead of an unlock
				// message.
				if (XMission8Status == 3) {
					XDescriptionObjectivesText.GetComponent<Text> ().text = "TUTORIAL COMPLETE!\n\nYOU ARE NOW FREE TO EXPLORE THE GAME ON YOUR OWN!\n\nGOOD LUCK!" ;
					XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
				}
				break;
		}
		// This is reached only when mission 1 is nonzero, because otherwise the selection was
		// forced to 1 above. It replaces the texts with a prompt to pick a mission.
		if (XSelectedMission == 0) 
		{
			XDescriptionObjectivesText.GetComponent<Text> ().text = "\n\n\nSELECT A MISSION TO VIEW IT'S DESCRIPTION!";
			XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
		}

		// This runs after the switch, so once mission 8 reaches 3 every selection, including 0,
		// shows the tutorial-complete message.
		if (XMission8Status == 3) {
			XDescriptionObjectivesText.GetComponent<Text> ().text = "TUTORIAL COMPLETE!\n\nYOU ARE NOW FREE TO EXPLORE THE GAME ON YOUR OWN!\n\nGOOD LUCK!" ;
			XDescriptionShortDetailsText.GetComponent<Text> ().text = "";
		}



		//#########  accept button off initially

		XAcceptButton.GetComponent<Button> ().interactable = false;
		// Buttons start disabled and the blocks below can only enable them. Because several blocks
		// may run in one refresh, a button ends up enabled if any block enables it.
		XDetailsButton.GetComponent<Button> ().interactable = false;

		// The blink component is switched off and alpha is set back to 1, so the accept button
		// starts each refresh fully opaque and not blinking.
		XAcceptButton.GetComponent<XBlink3> ().enabled = false;
		XAcceptButton.GetComponent<CanvasGroup> ().alpha = 1f;

		//#########  mission 1
		if (XMission1Status == 0) 
		{			
			// Mission 1 needs no predecessor, so acceptance is offered as soon as its status is 0.
			// The selection is forced to 1 again so that accept and details act on mission 1.
			XAcceptButton.GetComponent<Button> ().interactable = true;
			XAcceptButton2.GetComponent<Button>().interactable = true;
			XDetailsButton.GetComponent<Button> ().interactable = true;
			XAcceptButton.GetComponent<XBlink3> ().enabled = true;
			XSelectedMission = 1;
			XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
		}

		// An accepted or status-1 first mission keeps only the details button usable.
		if (XMission1Status == 1 || XMission1Status == 2) 
		{			
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}

		if (XMission1Status == 3) 
		{			
			// Completing mission 1 reveals entry 2. Accept is offered only when entry 2 is
			// selected and its status is 1. For example, statuses 3 and 1 with selection 2 enable
			// accept, accept2 and details and start the blink. Statuses 3 and 0 enable none of
			// them.
			XMission2.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission2.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 2 && XMission2Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	
		}

		//#########  mission 2

		if (XMission2Status == 1 || XMission2Status == 2) 
		{			
			// Same rule for mission 2: status 1 or 2 makes details usable whatever is selected.
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}

		if (XMission2Status == 3) 
		{			
			// Mission 2 complete unlocks entry 3, following the pattern traced for mission 1.
			XMission3.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission3.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 3 && XMission3Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	

		}

		//#########  mission 3

		if (XMission3Status == 1 || XMission3Status == 2) 
		{			
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}
		
		if (XMission3Status == 3) 
		{			
			// Each following block repeats the same pair of checks one mission further on.
			XMission4.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission4.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 4 && XMission4Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	
		}

		//#########  mission 4

		if (XMission4Status == 1 || XMission4Status == 2) 
		{			
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}

		if (XMission4Status == 3) 
		{			
			XMission5.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission5.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 5 && XMission5Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	
		}

		//#########  mission 5

		if (XMission5Status == 1 || XMission5Status == 2) 
		{			
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}
		
		if (XMission5Status == 3) 
		{			
			XMission6.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission6.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 6 && XMission6Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	
		}

		//#########  mission 6

		if (XMission6Status == 1 || XMission6Status == 2) 
		{			
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}
		
		if (XMission6Status == 3) 
		{			
			XMission7.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission7.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 7 && XMission7Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	
		}

		//#########  mission 7

		if (XMission7Status == 1 || XMission7Status == 2) 
		{			
			XDetailsButton.GetComponent<Button> ().interactable = true;
		}
		
		if (XMission7Status == 3) 
		{			
			// Completing mission 7 reveals entry 8, the last entry this chain unlocks.
			XMission8.GetComponent<CanvasGroup> ().alpha = 1f;
			XMission8.GetComponent<CanvasGroup> ().interactable = true;
			if (XSelectedMission == 8 && XMission8Status == 1) 
			{
				XAcceptButton.GetComponent<Button> ().interactable = true;
				XAcceptButton2.GetComponent<Button>().interactable = true;
				XDetailsButton.GetComponent<Button> ().interactable = true;
				XAcceptButton.GetComponent<XBlink3> ().enabled = true;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
			}	
		}

		
	}


	/// <summary>
	/// Hiding all eight detail objects before showing one guarantees at most one is visible. With
	/// selection 0, the details panel opens with none shown.
	/// </summary>
	public void XDetailsButtonPressed()
	{
		XMission1Details.SetActive (false);
		XMission2Details.SetActive (false);
		XMission3Details.SetActive (false);
		XMission4Details.SetActive (false);
		XMission5Details.SetActive (false);
		XMission6Details.SetActive (false);
		XMission7Details.SetActive (false);
		XMission8Details.SetActive (false);
		XMissionSelectPanel.SetActive (false);
		XMissionDetailsPanel.SetActive (true);

		// The index comes from the last refresh, which may have forced it to 1.
		switch (XSelectedMission) 
		{
		
		case 1:
			XMission1Details.SetActive (true);
			break;
			
		case 2:
			XMission2Details.SetActive (true);
			break;
			
		case 3:
			XMission3Details.SetActive (true);
			break;
			
		case 4:
			XMission4Details.SetActive (true);
			break;
			
		case 5:
			XMission5Details.SetActive (true);
			break;
			
		case 6:
			XMission6Details.SetActive (true);
			break;
			
		case 7:
			XMission7Details.SetActive (true);
			break;
			
		case 8:
			XMission8Details.SetActive (true);
			break;
		}

	}


	/// <summary>
	/// The select panel is restored first. The handler does not call the refresh; it sets the
	/// button states itself. With selection 0, only the panel swap happens.
	/// </summary>
	public void XAcceptButtonPressed()
	{
		
		XMissionSelectPanel.SetActive (true);
		XMissionDetailsPanel.SetActive (false);
		switch (XSelectedMission) 
		{
		
		case 1:
			// Mission n writes status 2 and sets key XEmail(2n)Status to 1. Mission 1 sets
			// XEmail2Status, and mission 5, for example, sets XEmail10Status.
			XMission1Status = 2;
			PlayerPrefs.SetInt ("XMission1Status", XMission1Status);
			PlayerPrefs.SetInt ("XEmail2Status", 1);
				// The accept button is disabled and its blink stopped at full opacity, so the same
				// mission cannot be accepted twice from this view.
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				// Read, increment, write. A missing key reads as 0 and becomes 1, and a stored 2
				// becomes 3.
				int xMissionPopUp1 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp1 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp1);
			
				// GameObject.Find looks objects up by name among active objects, so XWidgetsPanel
				// and XDeskTop must exist and be active when accept is pressed.
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				// The flag is set true after the animation starts, so later accepts skip the
				// animation while the desktop keeps the flag true.
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;
			
		case 2:
			// Same steps as mission 1, flagging XEmail4Status.
			XMission2Status = 2;
			PlayerPrefs.SetInt ("XMission2Status", XMission2Status);
			PlayerPrefs.SetInt ("XEmail4Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp2 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp2 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp2);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;
			
		case 3:
			// Same steps, flagging XEmail6Status.
			XMission3Status = 2;
			PlayerPrefs.SetInt ("XMission3Status", XMission3Status);
			PlayerPrefs.SetInt ("XEmail6Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp3 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp3 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp3);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;
			
		case 4:
			// Same steps, flagging XEmail8Status.
			XMission4Status = 2;
			PlayerPrefs.SetInt ("XMission4Status", XMission4Status);
			PlayerPrefs.SetInt ("XEmail8Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp4 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp4 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp4);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;
			
		case 5:
			// Same steps, flagging XEmail10Status.
			XMission5Status = 2;
			PlayerPrefs.SetInt ("XMission5Status", XMission5Status);
			PlayerPrefs.SetInt ("XEmail10Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp5 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp5 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp5);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;

		case 6:
			// Same steps, flagging XEmail12Status.
			XMission6Status = 2;
			PlayerPrefs.SetInt ("XMission6Status", XMission6Status);
			PlayerPrefs.SetInt ("XEmail12Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp6 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp6 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp6);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;

		case 7:
			// Same steps, flagging XEmail14Status.
			XMission7Status = 2;
			PlayerPrefs.SetInt ("XMission7Status", XMission7Status);
			PlayerPrefs.SetInt ("XEmail14Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp7 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp7 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp7);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			break;

		case 8:
			// Same steps, flagging XEmail16Status, the last email key written here.
			XMission8Status = 2;
			PlayerPrefs.SetInt ("XMission8Status", XMission8Status);
			PlayerPrefs.SetInt ("XEmail16Status", 1);
				XAcceptButton.GetComponent<Button> ().interactable = false;
				XDetailsButton.GetComponent<Button> ().interactable = false;
				XAcceptButton.GetComponent<XBlink3> ().enabled = false;
				XAcceptButton.GetComponent<CanvasGroup>().alpha = 1f;
				int xMissionPopUp8 = PlayerPrefs.GetInt("XNewMail");
				xMissionPopUp8 ++;
				PlayerPrefs.SetInt("XNewMail", xMissionPopUp8);
			
				GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
				
				if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
				{
					GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
					GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
				}
			
			
				
			break;

		}

	}

	/// <summary>
	/// The select panel is restored before this object is deactivated, so the window reopens on the
	/// list, and OnEnable then resets the selection.
	/// </summary>
	public void XExitButtonPressed ()
	{
		XMissionSelectPanel.SetActive (true);
		XMissionDetailsPanel.SetActive (false);
		// Deactivating its own GameObject does not stop this method, so the desktop calls below
		// still run.
		this.gameObject.SetActive (false);

		
		// XDeskTop must be found active by name for both calls, just as in the accept handler.
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XIconzSliderAppear ();
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIcons(false);

	}
}
