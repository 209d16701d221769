/*
 * Runs an in-game IRC window: a list of channels, the member list and log of one channel, a timed
 * one-to-one chat with a member, and a panel for selling collected items for cash. UI buttons call
 * the public methods, which switch panels on and off and rewrite Text components. Chat lines come
 * from coroutines that pick one of three phrasings per line and wait between lines. Channel,
 * member slot, item type and quantity are held in fields. Item counts, cash, XP, mail counters and
 * mission statuses are read from and saved to PlayerPrefs, and a sale can complete mission 2 or 6.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Public fields are serialized and wired in the Inspector. The int and float caches are reloaded
/// from PlayerPrefs before they are used, so their Inspector values have no effect. The exceptions
/// are the selection defaults for channel, item type and quantity, which are used as they stand
/// until a button changes them.
/// </summary>
public class XmIRC : MonoBehaviour {

//  UNLOCKING VALUES FOR MISSIONS
	public int XMission2Status;
	public int XMission6Status;

	/// <summary>
	/// Mail counters mirrored from PlayerPrefs. Each mission unlock adds one to both and saves them
	/// before the mail widget is refreshed.
	/// </summary>
	public int XNewMail;
	public int XTotalMail;

	/// <summary>
	/// Working copy of the saved cash. Each method that changes it loads it, changes it and saves
	/// it within one call, rather than keeping it in sync between calls. XUnlockMission2 and
	/// XUnlockMission6 leave their result in this field, and XSellItemsNOW builds on that value.
	/// </summary>
	public float XPlayerCash;

//	ITEM PRICE VALUES
//  
//  WEP-128 WIFI KEYS			= 10$ x number of keys
//  WPS WIFI KEYS				= 25$ x number of keys
//  WPA2 WIFI KEYS				= 40$ x number of keys
//  EMAIL ACOUNTS				= 15$ x number of keys
//  COOKIES						= 20$ x number of keys
//  USER LOGIN & PASSWORDS		= 35$ x number of keys
//  PERSONAL INFORMATION		= 100$ x number of keys
//  USER FINGERPRINTS			= 150$ x number of keys
//  PIN CODES					= 250$ x number of keys
//  CREDIT CARD INFORMATION		= 350$ x number of keys
//  CRYPTOCURRENCY WALLETS		= 550$ x number of keys

	public  float XTotalValue;
	/// <summary>
	/// Unit price of the selected item type, set only by XUpdateSellItemsPanel from the table
	/// above. It is multiplied by the quantity both for the displayed total and for the sale value
	/// in XSellItemsNOW.
	/// </summary>
	public float XSelectedItemPrice;

	/// <summary>
	/// Count held of the selected type, copied from its collection field on each redraw.
	/// XIncreaseNrOffItemsToSell will not raise the quantity past it.
	/// </summary>
	public int XTotalItemsToSell;
	
	/// <summary>
	/// Item type index 1 to 11, numbered in the order of the price list above: 1 is WEP keys, 4 is
	/// email accounts, 11 is crypto wallets. The default of 1 makes the sell panel open on WEP
	/// keys.
	/// </summary>
	public 	int XSelectedItemToSell=1;

	/// <summary>
	/// Quantity chosen for sale. The redraw sets it to 0 when none of the type are held and lifts 0
	/// to 1 when some are. So after a redraw it is 0 only when the count is 0.
	/// </summary>
	public  int XNumberOfItemToSell=1;
	 
	/// <summary>
	/// Text object holding the current one-to-one conversation. The first line of every chat
	/// coroutine replaces its text, and later lines append after a newline, so each exchange starts
	/// a fresh log.
	/// </summary>
	public GameObject XHackerChatText;
	/// <summary>
	/// Button that sends the player's sell offer. XChatButtonPressed makes it non-interactable when
	/// a chat opens, and only the non-away intro coroutines re-enable it, after their last line.
	/// </summary>
	public GameObject XActionSellItemsButton;
	/// <summary>
	/// Shows quantity over count, for example "2/5". XUpdateSellItemsPanel rewrites it for types 1
	/// to 11.
	/// </summary>
	public GameObject XNumberOfItemsToSellText;
	public GameObject XTotalSaleValueText;
	public GameObject XAutomaticSellingStatusText;
	/// <summary>
	/// Must carry Button, XBlink3 and CanvasGroup components. The redraw switches the first two
	/// together, depending on whether the selected type is in stock.
	/// </summary>
	public GameObject XSellNowButton;
	public GameObject XAutomaticSellingButton;
	public GameObject XSellMoreItemsButton;
	public GameObject XSellLessItemsButton;

	
	/// <summary>
	/// One label per item type, in the same 1 to 11 order as the price list. Each shows the type
	/// name, a newline and the saved count.
	/// </summary>
	public 	GameObject XItem1Text;
	public 	GameObject XItem2Text;
	public 	GameObject XItem3Text;
	public 	GameObject XItem4Text;
	public 	GameObject XItem5Text;
	public 	GameObject XItem6Text;
	public 	GameObject XItem7Text;
	public 	GameObject XItem8Text;
	public 	GameObject XItem9Text;
	public 	GameObject XItem10Text;
	public 	GameObject XItem11Text;
	
	/// <summary>
	/// Per-type counts, reloaded from PlayerPrefs keys of the same name at every redraw.
	/// XSellItemsNOW writes them back after a sale. A key that was never set reads as 0, which
	/// disables selling that type.
	/// </summary>
	public 	int XTotalWEPKeysInCollection;
	public	int XTotalWPSKeysInCollection;
	public	int XTotalWPA2KeysInCollection;
	
	public 	int XTotalEmailAccountsInCollection;
	public 	int XTotalCookiesInCollection;
	public	int XTotalUserLoginsInCollection;
	
	public	int XTotalPersonalInfoInCollection;
	public	int XTotalFingerPrintsInCollection;
	public	int XTotalPinCodesInCollection;
	public	int XTotalCCsInCollection;
	public	int XTotalCryptoWalletsInCollection;
	

	/// <summary>
	/// Channel index 1 to 10, set by the XChannel methods. Channel 1 is the only channel whose
	/// members can be chatted with. It defaults to 1, so before any channel is chosen the chat and
	/// sell switches use channel 1.
	/// </summary>
	public 	int XSelectedIrcChannel=1;
	
	/// <summary>
	/// Shown and blinking only after a member of channel 1 is selected. It is hidden when a channel
	/// is joined and when a member of any other channel is picked.
	/// </summary>
	public GameObject XChatButton;

	/// <summary>
	/// Vertical Scrollbars. The code sets 1 to show the top and 0 to show the bottom, which holds
	/// for Unity's default bottom-to-top direction.
	/// </summary>
	public GameObject XChannelInfoScrollBar;
	public GameObject XChatScrollBar;

	public GameObject XChatContentText;
	public GameObject XChannelScrollBar;
	
	
	
	/// <summary>
	/// The four views the methods move between: the channel list, a channel's member list and log,
	/// the one-to-one chat, and the sell panel. OnEnable hides all but the channel list.
	/// </summary>
	public GameObject XChannelsPanel;
	public GameObject XChatPanel;
	public GameObject XHackerPanel;
	public GameObject XSellItemsPanel;

	/// <summary>
	/// Sixteen member-name labels. Slot N here matches XSelectHackerN and case N in the chat and
	/// sell switches.
	/// </summary>
	public GameObject XHacker1NickText;
	public GameObject XHacker2NickText;
	public GameObject XHacker3NickText;
	public GameObject XHacker4NickText;
	public GameObject XHacker5NickText;
	public GameObject XHacker6NickText;
	public GameObject XHacker7NickText;
	public GameObject XHacker8NickText;
	public GameObject XHacker9NickText;
	public GameObject XHacker10NickText;
	public GameObject XHacker11NickText;
	public GameObject XHacker12NickText;
	public GameObject XHacker13NickText;
	public GameObject XHacker14NickText;
	public GameObject XHacker15NickText;
	public GameObject XHacker16NickText;
	/// <summary>
	/// Member slot 1 to 16 that was selected last, 0 until one is picked. It chooses which
	/// coroutine the chat and sell buttons start, and it is not cleared when a new channel is
	/// joined.
	/// </summary>
	public 	int XSelectedHacker;
	
	/// <summary>
	/// Holds the welcome text of the channel selected last. XSelectHacker builds its ranking
	/// refusal by appending to this text.
	/// </summary>
	public GameObject XChannelInfoText;

	/// <summary>
	/// XP total mirrored from PlayerPrefs. Each mission unlock adds 500, saves the total and posts
	/// it.
	/// </summary>
	public int XTotalXPPoints;
	
	

	/// <summary>
	/// Completes mission 2 once. It acts only when the saved status is 2 and saves 3 straight away,
	/// so a repeated call finds 3 and does nothing. It opens mission 3 and email 5 by setting both
	/// to 1 and adds 200 to cash, so 150 becomes 350. It counts one new mail, refreshes the widget
	/// blinkers and mail widget, and adds 500 XP, which is saved and then posted. XSellItemsNOW
	/// calls it when WEP keys are sold.
	/// </summary>
	public void XUnlockMission2(){
		// The mail counters are read before the status check. On the path where the status is not
		// 2, the fields are refreshed but nothing is written.
		XMission2Status = PlayerPrefs.GetInt("XMission2Status");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");
		
		if (XMission2Status == 2) {
			XMission2Status=3;
			PlayerPrefs.SetInt("XMission2Status", XMission2Status);
			PlayerPrefs.SetInt("XMission3Status", 1);
			PlayerPrefs.SetInt("XEmail5Status", 1);
			
			// Cash is reloaded here, so afterwards the field holds the saved value plus 200.
			// XSellItemsNOW then adds the sale value to this field, not to the value it read
			// before the call.
			XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
			XPlayerCash = XPlayerCash + 200;
			PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
			
			XTotalMail=XTotalMail+1;
			XNewMail=XNewMail+1;
			
			PlayerPrefs.SetInt("XNewMail", XNewMail);
			PlayerPrefs.SetInt("XTotalMail", XTotalMail);

			// Objects are looked up by name on every call. GameObject.Find returns only active
			// objects, so the widgets panel, the desktop and the camera object must be active when
			// an unlock runs, or the component calls throw.
			GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();

			// If the widgets panel is hidden, it plays its slide-out animation and the desktop's
			// flag and button are updated to match. The IRC window is then set to its narrow
			// layout. If the panel is already shown, none of this happens and the window keeps its
			// current layout.
			if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff==false){
				GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play ("WidgetsPanelOut");
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
				XRetractIRC();
			}
			
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XNewEmailWidget>().XUpdateEmailWidget();

			// The XP total is saved before it is posted, so the saved value does not depend on the
			// posting call.
			XTotalXPPoints = PlayerPrefs.GetInt("XTotalXPPoints");
			XTotalXPPoints=XTotalXPPoints+500;
			PlayerPrefs.SetInt("XTotalXPPoints", XTotalXPPoints);
			GameObject.Find("Main Camera").GetComponent<XGPG>().XPostPoints(XTotalXPPoints);

		}
		
	}
	
	/// <summary>
	/// Same one-shot pattern as XUnlockMission2, for mission 6. Status 2 becomes 3, mission 7 and
	/// email 13 are set to 1, one mail is counted, cash rises by 600, and 500 XP is added.
	/// XSellItemsNOW calls it when email accounts, type 4, are sold.
	/// </summary>
	public void XUnlockMission6(){
		XMission6Status = PlayerPrefs.GetInt("XMission6Status");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");
		
		if (XMission6Status == 2) {
			XMission6Status=3;
			PlayerPrefs.SetInt("XMission6Status", XMission6Status);
			PlayerPrefs.SetInt("XMission7Status", 1);
			PlayerPrefs.SetInt("XEmail13Status", 1);
			
			XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
			// Example: a saved cash of 50 becomes 650 and is written back at once. The field keeps
			// 650 for XSellItemsNOW to add the sale value to.
			XPlayerCash = XPlayerCash + 600;
			PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
			
			XTotalMail=XTotalMail+1;
			XNewMail=XNewMail+1;
			
			PlayerPrefs.SetInt("XNewMail", XNewMail);
			PlayerPrefs.SetInt("XTotalMail", XTotalMail);

			GameObject.Find ("XWidgetsPanel").GetComponent<XWidgetPanelNotifier> ().XUpdateBlinkers ();
			
			if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff==false){
				GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play ("WidgetsPanelOut");
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
				XRetractIRC();
			}
			
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XNewEmailWidget>().XUpdateEmailWidget();

			XTotalXPPoints = PlayerPrefs.GetInt("XTotalXPPoints");
			XTotalXPPoints=XTotalXPPoints+500;
			PlayerPrefs.SetInt("XTotalXPPoints", XTotalXPPoints);
			GameObject.Find("Main Camera").GetComponent<XGPG>().XPostPoints(XTotalXPPoints);
			
		}
		
	}

	/// <summary>
	/// Redraws the sell panel from saved data. It reloads all eleven counts from PlayerPrefs,
	/// writes every label, and for the selected type sets the unit price and cap. It then corrects
	/// the quantity and the Sell Now button and shows the total. The select, increase, decrease,
	/// buy and sell methods all call it, and it is the only place where the price, the cap and the
	/// button state are set.
	/// </summary>
	public void XUpdateSellItemsPanel(){
		XTotalWEPKeysInCollection=PlayerPrefs.GetInt("XTotalWEPKeysInCollection");
		XTotalWPSKeysInCollection=PlayerPrefs.GetInt("XTotalWPSKeysInCollection");
		XTotalWPA2KeysInCollection=PlayerPrefs.GetInt("XTotalWPA2KeysInCollection");
		XTotalEmailAccountsInCollection=PlayerPrefs.GetInt("XTotalEmailAccountsInCollection");
		XTotalCookiesInCollection=PlayerPrefs.GetInt("XTotalCookiesInCollection");
		XTotalUserLoginsInCollection=PlayerPrefs.GetInt("XTotalUserLoginsInCollection");
		XTotalPersonalInfoInCollection=PlayerPrefs.GetInt("XTotalPersonalInfoInCollection");
		XTotalFingerPrintsInCollection=PlayerPrefs.GetInt("XTotalFingerPrintsInCollection");
		XTotalPinCodesInCollection=PlayerPrefs.GetInt("XTotalPinCodesInCollection");
		XTotalCCsInCollection=PlayerPrefs.GetInt("XTotalCCsInCollection");
		XTotalCryptoWalletsInCollection=PlayerPrefs.GetInt("XTotalCryptoWalletsInCollection");

		
		// Labels are written for every type, not only the selected one, so each count on screen
		// reflects the saved value, including right after a sale.
		XItem1Text.GetComponent<Text>().text="WEP WIFI PASSWORDS\n"+XTotalWEPKeysInCollection.ToString();
		XItem2Text.GetComponent<Text>().text="WPS WIFI PASSWORDS\n"+XTotalWPSKeysInCollection.ToString();
		XItem3Text.GetComponent<Text>().text="WPA2 WIFI PASSWORDS\n"+XTotalWPA2KeysInCollection.ToString();
		XItem4Text.GetComponent<Text>().text="EMAIL ACCOUNTS\n"+XTotalEmailAccountsInCollection.ToString();
		XItem5Text.GetComponent<Text>().text="BROWSER COOKIES\n"+XTotalCookiesInCollection.ToString();
		XItem6Text.GetComponent<Text>().text="USER LOGIN & PASSWORDS\n"+XTotalUserLoginsInCollection.ToString();
		XItem7Text.GetComponent<Text>().text="PERSONAL INFORMATION\n"+XTotalPersonalInfoInCollection.ToString();
		XItem8Text.GetComponent<Text>().text="USER FINGERPRINTS\n"+XTotalFingerPrintsInCollection.ToString();
		XItem9Text.GetComponent<Text>().text="BANK PIN NUMBER\n"+XTotalPinCodesInCollection.ToString();
		XItem10Text.GetComponent<Text>().text="CREDIT CARD INFORMATION\n"+XTotalCCsInCollection.ToString();
		XItem11Text.GetComponent<Text>().text="CRYPTOCURRENCY WALLETS\n"+XTotalCryptoWalletsInCollection.ToString();

		// All eleven cases follow one pattern and differ only in the price and the count field
		// used. If XSelectedItemToSell is outside 1 to 11, no case runs: the price and cap keep
		// their previous values and the quantity label is not rewritten.
		switch (XSelectedItemToSell){
		
		
		
		// Worked example with 3 WEP keys saved and a quantity of 0. The price becomes 10 and the
		// cap 3, the quantity is lifted to 1, Sell Now is enabled, the label reads 1/3, and the
		// total line below shows 10$.
		case 1:
			XSelectedItemPrice=10.0f;
			XTotalItemsToSell=XTotalWEPKeysInCollection;

			// Only a quantity of 0 is lifted to 1. Any other quantity is kept as it is, and
			// XIncreaseNrOffItemsToSell stops at the cap.
			if ((XTotalWEPKeysInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			// With none held, the quantity is forced to 0 and the button disabled, so the total
			// reads 0$. Alpha is set to 1 in both branches, leaving the button fully opaque
			// whether or not it can be pressed.
			if ((XTotalWEPKeysInCollection) == 0){
				XNumberOfItemToSell=0;
				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			// The count shown is the freshly loaded one, so the label reads quantity/count, for
			// example 2/3.
			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalWEPKeysInCollection.ToString();
			
			break;
			
		// Type 2 at 25 each. With 4 held and a quantity of 2, neither branch fires: the label
		// reads 2/4 and the total 50$.
		case 2:
			XSelectedItemPrice=25.0f;
			XTotalItemsToSell=XTotalWPSKeysInCollection;
			
			if ((XTotalWPSKeysInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalWPSKeysInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalWPSKeysInCollection.ToString();

			break;
			
		// Type 3 at 40 each. With a count of 0, the quantity is forced to 0 and the panel shows
		// 0/0 with a total of 0$.
		case 3:
			XSelectedItemPrice=40.0f;
			XTotalItemsToSell=XTotalWPA2KeysInCollection;

			if ((XTotalWPA2KeysInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalWPA2KeysInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalWPA2KeysInCollection.ToString();

			break;
			
		// Type 4 at 15 each. This is the type whose sale can complete mission 6 in XSellItemsNOW.
		case 4:
			XSelectedItemPrice=15.0f;
			XTotalItemsToSell=XTotalEmailAccountsInCollection;

			if ((XTotalEmailAccountsInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalEmailAccountsInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalEmailAccountsInCollection.ToString();

			break;
			
		case 5:
			XSelectedItemPrice=20.0f;
			XTotalItemsToSell=XTotalCookiesInCollection;

			if ((XTotalCookiesInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalCookiesInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalCookiesInCollection.ToString();

			break;
			
		case 6:
			XSelectedItemPrice=35.0f;
			XTotalItemsToSell=XTotalUserLoginsInCollection;

			if ((XTotalUserLoginsInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalUserLoginsInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalUserLoginsInCollection.ToString();

			break;
			
		case 7:
			XSelectedItemPrice=100.0f;
			XTotalItemsToSell=XTotalPersonalInfoInCollection;

			if ((XTotalPersonalInfoInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalPersonalInfoInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalPersonalInfoInCollection.ToString();

			break;
			
		// Type 8 at 150 each. A quantity of 3 shows 450$ in the total line.
		case 8:
			XSelectedItemPrice=150.0f;
			XTotalItemsToSell=XTotalFingerPrintsInCollection;

			if ((XTotalFingerPrintsInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalFingerPrintsInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalFingerPrintsInCollection.ToString();

			break;
			
		case 9:
			XSelectedItemPrice=250.0f;
			XTotalItemsToSell=XTotalPinCodesInCollection;

			if ((XTotalPinCodesInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalPinCodesInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalPinCodesInCollection.ToString();

			break;
			
		case 10:
			XSelectedItemPrice=350.0f;
			XTotalItemsToSell=XTotalCCsInCollection;

			if ((XTotalCCsInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalCCsInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}

			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalCCsInCollection.ToString();

			break;
			
		// Type 11 has the highest unit price, 550. A quantity of 2 shows 1100$.
		case 11:
			XSelectedItemPrice=550.0f;
			XTotalItemsToSell=XTotalCryptoWalletsInCollection;

			if ((XTotalCryptoWalletsInCollection) > 0 && (XNumberOfItemToSell == 0)){
				XNumberOfItemToSell=1;
				XSellNowButton.GetComponent<Button>().interactable = true;
				XSellNowButton.GetComponent<XBlink3>().enabled=true;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			if ((XTotalCryptoWalletsInCollection) == 0){
				XNumberOfItemToSell=0;

				XSellNowButton.GetComponent<Button>().interactable = false;
				XSellNowButton.GetComponent<XBlink3>().enabled=false;

				XSellNowButton.GetComponent<CanvasGroup>().alpha=1.0f;
			}
			
			XNumberOfItemsToSellText.GetComponent<Text>().text=XNumberOfItemToSell.ToString()+"/"+XTotalCryptoWalletsInCollection.ToString();
			
			break;
			
		}
		// Computed in float and printed with float.ToString, so whole amounts show no decimals: 40
		// times 3 prints "120$". It uses whatever price the switch left, including a previous one
		// when no case matched.
		XTotalSaleValueText.GetComponent<Text>().text="TOTAL VALUE\n\n"+(XSelectedItemPrice*XNumberOfItemToSell).ToString()+"$";
	}

	/// <summary>
	/// Plays the reply to the player's sell offer for the selected member. Only channel 1 has
	/// cases. Slot 16 runs the buying coroutine, which then opens the sell panel. The other
	/// non-away slots run a refusal that points to slot 16. The even slots 4 to 14 do nothing,
	/// matching the away intros that leave the sell button disabled.
	/// </summary>
	public void XSellItemsButtonPressed(){
		switch (XSelectedIrcChannel) {
		
		case 1:
			
		
			// Each call starts a new coroutine. A refusal started again while one is running
			// begins by replacing the log text.
			switch (XSelectedHacker) {
			case 1:
				StartCoroutine(XCaptainCrunchChatNotBuying());
				break;
			case 2:
				StartCoroutine(XCondorChatNotBuying());
				break;
			case 3:
				StartCoroutine(XRTMNotBuying());
				break;
			case 4:
				break;
			case 5:
				StartCoroutine(XBloodAxeNotBuying());
				break;
			case 6:
				break;
			case 7:
				StartCoroutine(XPhoenixNotBuying());
				break;
			case 8:
				break;
			case 9:
				StartCoroutine(XKINGPINNotBuying());
				break;
			case 10:
				break;
			case 11:
				StartCoroutine(XHUNTERNotBuying());
				break;
			case 12:
				break;
			case 13:
				StartCoroutine(XMinorThreatNotBuying());
				break;
			case 14:
				break;
			case 15:
				StartCoroutine(XWOZNIAKNotBuying());
				break;
			case 16:
				StartCoroutine(XMasterCardXBuying());
				break;
			default:
				break;
			}
			break;
		}
	}

	/// <summary>
	/// Leaves the sell panel for the one-to-one chat view. The redraw still runs after the panel is
	/// hidden, so its fields and labels match the saved counts.
	/// </summary>
	public void XBackToHackerPanel(){
		XHackerPanel.SetActive(true);
		XSellItemsPanel.SetActive(false);
		XUpdateSellItemsPanel();
	}

	/// <summary>
	/// Intro for slot 1, started by XChatButtonPressed. Three lines are chosen at random, one
	/// second apart. The first line replaces the chat text, so opening a chat clears the previous
	/// one, and the next two append. After about two seconds the sell button is enabled, and that
	/// is what allows the player to make an offer.
	/// </summary>
	IEnumerator XCaptainCrunchChatIntro(){
		// The integer Random.Range excludes its upper bound, so this returns 1, 2 or 3.
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello Captain Crunch!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there!";
			break;
		}

		// WaitForSeconds runs on scaled time, so with Time.timeScale at 0 the conversation stops
		// at this point until time runs again.
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			// Each reply reads the current text and appends a newline and the new line, so the log
			// grows through one conversation until the next coroutine's first line resets it.
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Hello there! Nice to \"see\" you!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Hi there stranger!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Helllooo! :)";
			break;
		}

		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> What's cooking? Just kidding :)";
			break;
		}

		// Undoes the disable done in XChatButtonPressed. Until this line runs, the sell offer
		// cannot be sent to this member.
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}

	/// <summary>
	/// Refusal for slot 1. The player's offer, one of three phrasings, replaces the log, then two
	/// replies two seconds apart turn it down and point to slot 16. The sell button is not touched,
	/// so it stays enabled and the exchange can be replayed.
	/// </summary>
	IEnumerator XCaptainCrunchChatNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		// The refusals use two-second gaps, twice as long as the intros, so a full refusal takes
		// about four seconds.
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Sorry kiddo, I am retired now, just here for the fun!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Sorry I am not interested, but many hackers are interested so it shouldn't be too hard for you!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		// The closing line is always a pointer to slot 16, whatever the earlier random choices
		// were.
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> To sell items that you find while hacking around you shoud speak to MasterCardX!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<@Captain Crunch> I have a friend that might be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}


	/// <summary>
	/// Intro for slot 2, with the same three-step timing as slot 1 and its own phrases. It ends by
	/// enabling the sell button.
	/// </summary>
	IEnumerator XCondorChatIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello CONDOR! It's an honor to be chatting with you!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> Hello there kiddo!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> Hello to you too my friend!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> How are you today?";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> How may I help you?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> What have you been up to?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 2, with the same shape as slot 1: offer, refusal, pointer to slot 16, about
	/// four seconds in all. The sell button is left as it is.
	/// </summary>
	IEnumerator XCondorChatNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}

		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> Sorry, I am retired now, just here for the fun!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> Sorry I'm busy with other stuff right now, but many hackers are so it shouldn't be too hard for you!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> Oh, well, I personally am not interested sorry..";
			break;		
		}

		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> To sell items that you find while hacking around you shoud speak to MasterCardX!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<+CONDOR> I do have a friend that might be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
	}

	/// <summary>
	/// Away reply for slot 6. A random greeting is followed by two fixed automated lines, two
	/// seconds apart. It ends with the sell button disabled, matching the empty case 6 in
	/// XSellItemsButtonPressed.
	/// </summary>
	IEnumerator XKimDotComIntroAFK(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello KimDotCom!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi!";
			break;
		}
		
		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KimDotCom> Hello! This is an automated message!";
		
		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KimDotCom> I am currently AFK (away from the keyboard)! Sorry! Try some other time!";

		// XChatButtonPressed has already disabled the button. Setting it again here keeps it
		// disabled once the away reply finishes.
		XActionSellItemsButton.GetComponent<Button>().interactable = false;
		
	}

	/// <summary>
	/// Away reply for slot 12, with the same pattern and timing as slot 6. It also ends with the
	/// sell button non-interactable.
	/// </summary>
	IEnumerator XAcidusIntroAFK(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello Acidus!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there Acidus!";
			break;
		}

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Acidus> Hello! This is an automated message!";

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Acidus> I am currently AFK (away from the keyboard)! Sorry! Try some other time!";

		XActionSellItemsButton.GetComponent<Button>().interactable = false;
		
	}

	/// <summary>
	/// Away reply for slot 14, with the same pattern. Its case in XSellItemsButtonPressed is also
	/// empty.
	/// </summary>
	IEnumerator XANAKATAIntroAFK(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello ANAKATA!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there ANAKATA!";
			break;
		}

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<ANAKATA> Hello! This is an automated message!";

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<ANAKATA> I am currently AFK (away from the keyboard)! Sorry! Try some other time!";

		XActionSellItemsButton.GetComponent<Button>().interactable = false;
		
	}

	/// <summary>
	/// Away reply for slot 4, with the same pattern: random greeting, two fixed lines, button left
	/// disabled.
	/// </summary>
	IEnumerator XOnTheFlyChatIntroAFK(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello OnTheFly!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there!";
			break;
		}

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<OnTheFly> Hello! This is an automated message!";

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<OnTheFly> I am currently AFK (away from the keyboard)! Sorry! Try some other time!";

		XActionSellItemsButton.GetComponent<Button>().interactable = false;
		
	}

	/// <summary>
	/// Away reply for slot 8, with the same pattern and four seconds of waiting in all.
	/// </summary>
	IEnumerator XDeadLordIntroAFK(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> DeadLord!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there DeadLord!";
			break;
		}

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<DeadLord> Hello! This is an automated message!";

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<DeadLord> I am currently AFK (away from the keyboard)! Sorry! Try some other time!";

		XActionSellItemsButton.GetComponent<Button>().interactable = false;
		
	}

	/// <summary>
	/// Away reply for slot 10, the last of the six away members in channel 1.
	/// </summary>
	IEnumerator XRomanPoetIntroAFK(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> RomanPoet!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there RomanPoet!";
			break;
		}

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RomanPoet> Hello! This is an automated message!";

		yield return new WaitForSeconds(2.0f);
		XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RomanPoet> I am currently AFK (away from the keyboard)! Sorry! Try some other time!";

		XActionSellItemsButton.GetComponent<Button>().interactable = false;
		
	}

	/// <summary>
	/// Intro for slot 3, with the standard intro timing of two one-second waits. It enables the
	/// sell button at the end.
	/// </summary>
	IEnumerator XRTMChatIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello RTM!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Hello to you too.";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Hi!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Hey!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> What's up?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> How may I help you?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> What's on your mind?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 3. Only the sender tag and some phrasings differ from slot 1.
	/// </summary>
	IEnumerator XRTMNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Sorry, not at the moment!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Nah, sorry but I am not interested at the moment!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> To sell items that you find while hacking around you shoud speak to MasterCardX!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<RTM> I do have a friend that might be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}

	/// <summary>
	/// Intro for slot 16, the only member whose sell reply leads to a sale. Unlike the other
	/// intros, the member speaks first and the player answers second. The timing and the final
	/// button enable are the same.
	/// </summary>
	IEnumerator XMasterCardXChatIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<MasterCardX> Hi there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<MasterCardX> Hello there!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<MasterCardX> Howdy partner!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<YOU> Hello MasterCardX!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<YOU> Hello to you too!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<YOU> Hi!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> How may I help you my friend?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> What are you up to?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Accepts the offer. After the offer and two replies, two seconds apart, it waits three more
	/// seconds and enables the sell button. It then hides the chat view and shows the sell panel.
	/// The quantity is set to 0 before the redraw, so the redraw offers 1 of the selected type if
	/// any are held, or 0 with Sell Now disabled.
	/// </summary>
	IEnumerator XMasterCardXBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> I am allways interested!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> I can help you with that!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> You don't say?";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> Let's see what you've got! I hope you're not wasting my time thou!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> Bring it on, show me what you have!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MasterCardX> Ok, sure! Show me, what do you have?";
			break;
		}
		// The last reply stays on screen for these three seconds before the panel switch below
		// hides the chat.
		yield return new WaitForSeconds(3.0f);

		// Kept enabled, so the sell offer works again after the player goes back to the chat with
		// XBackToHackerPanel.
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
		
		XHackerPanel.SetActive(false);
		XSellItemsPanel.SetActive(true);

		// Zeroing first is what makes the redraw pick a starting quantity of 1 rather than keep a
		// quantity left from an earlier visit.
		XNumberOfItemToSell=0;
		// The redraw on the next line overwrites this dash whenever the selected type is 1 to 11,
		// so the dash remains only for a selection outside that range.
		XNumberOfItemsToSellText.GetComponent<Text>().text="-";
		XUpdateSellItemsPanel();
	}

	/// <summary>
	/// Intro for slot 5, with the standard three-line, two-second pattern. It enables the sell
	/// button when done.
	/// </summary>
	IEnumerator XBloodAxeChatIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello BloodAxe!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there BloodAxe!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> Hello there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> Hi!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> Helllo! :)";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> What's up?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 5. XSellItemsButtonPressed starts it from case 5.
	/// </summary>
	IEnumerator XBloodAxeNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> Sorry, no, not at the moment!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> No, sorry, but I am not interested at the moment!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> You shoud speak to a hacker called MasterCardX! He will buy allmost anything!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<BloodAxe> I have a friend that could be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}

	/// <summary>
	/// Intro for slot 7, with the standard pattern. The sell button is enabled after the third
	/// line.
	/// </summary>
	IEnumerator XPhoenixChatIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello Phoenix!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there Phoenix!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Hello there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Hi!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Helllo! :)";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> What's up?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 7, with the same offer lines as every refusal and its own replies.
	/// </summary>
	IEnumerator XPhoenixNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Sorry, not at the moment!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Not interested sorry, but I am not interested at the moment!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Oh, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> You shoud speak to a hacker called MasterCardX! He will buy allmost anything!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<Phoenix> I have a friend that could be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}

	/// <summary>
	/// Intro for slot 9, with the standard pattern and the button enabled at the end.
	/// </summary>
	IEnumerator XKINGPINIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello KINGPIN!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there KINGPIN!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Hello there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Hi!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Helllo! :)";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> What's up?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 9. About four seconds long, and it leaves the button as it is.
	/// </summary>
	IEnumerator XKINGPINNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Sorry, no, not at the moment!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Not me, I am not interested at the moment!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> You shoud speak to a hacker called MasterCardX! He will buy allmost anything!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<KINGPIN> I have a friend that could be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}


	/// <summary>
	/// Intro for slot 11, with the standard pattern.
	/// </summary>
	IEnumerator XHUNTERIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello HUNTER!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there HUNTER!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Hello there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Hi!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Helllo! :)";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> What's up?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 11. XSellItemsButtonPressed starts it from case 11.
	/// </summary>
	IEnumerator XHUNTERNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Sorry, not at the moment!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Not me, I am not interested at the moment!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> You shoud speak to a hacker called MasterCardX! He will buy allmost anything!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<HUNTER> I have a friend that could be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}


	/// <summary>
	/// Intro for slot 13, with the standard pattern.
	/// </summary>
	IEnumerator XMinorThreatIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello MinorThreat!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there MinorThreat!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Hello there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Hi!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Helllo! :)";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> What's up?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 13, with the same shape as the other refusals.
	/// </summary>
	IEnumerator XMinorThreatNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Sorry, not at the moment!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Not me, I am not interested at the moment!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> You shoud speak to a hacker called MasterCardX! He will buy allmost anything!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<MinorThreat> I have a friend that could be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}

	/// <summary>
	/// Intro for slot 15, the last standard intro before slot 16.
	/// </summary>
	IEnumerator XWOZNIAKIntro(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello Mr. WOZNIAK!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hello sir!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> Hi there WOZNIAK!";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Hello there!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Hi! Want an apple? Just a silly joke :)";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Helllo! :)";
			break;
		}
		
		yield return new WaitForSeconds(1.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> What can I do for you?";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> How may I help you today?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> What are you up to?";
			break;
		}
		
		XActionSellItemsButton.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Refusal for slot 15. Like every refusal, it closes by pointing to slot 16.
	/// </summary>
	IEnumerator XWOZNIAKNotBuying(){
		int XRandomHello=Random.Range(1,4);
		switch (XRandomHello){	
		case 1:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some items I would like to sell from my latest hack!";
			break;	
		case 2:
			XHackerChatText.GetComponent<Text>().text="<YOU> I would like to sell some things, are you interested?";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text="<YOU> I have some things that might interest you from my latest hack!";
			break;		
		}
		yield return new WaitForSeconds(2.0f);
		int XRandomHello2=Random.Range(1,4);
		switch (XRandomHello2){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Sorry, I have no use for any hacked items...";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Not me, I am retired now, just here for fun!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Oh, well, I personally am not interested sorry..";
			break;		
		}
		
		yield return new WaitForSeconds(2.0f);
		int XRandom2ndText=Random.Range(1,4);
		switch (XRandom2ndText){	
		case 1:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> Try a hacker named MasterCardX! You can find him on the #HACKERS UNITED IRC channel!";
			break;
		case 2:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> You shoud speak to a hacker called MasterCardX! He will buy allmost anything!";
			break;
		case 3:
			XHackerChatText.GetComponent<Text>().text=XHackerChatText.GetComponent<Text>().text+"\n<WOZNIAK> I have a friend that could be interested, a hacker called MasterCardX! He is also on the IRC chat!";
			break;
		}
		
	}


//	  :::: CHAT WINDOW BUTTON FUNCTIONS ::::

	public void XChatButtonPressed(){
		// Opens the one-to-one chat with the selected member: the member list is hidden and the
		// chat panel shown. The sell button is disabled before any coroutine starts, so it stays
		// off until a non-away intro finishes.
		XChatPanel.SetActive(false);
		XHackerPanel.SetActive(true);

		XActionSellItemsButton.GetComponent<Button>().interactable = false; //SET AS NON INTERACTABLE TILL HACKER RESPONDS TO FIRST MESSAGE
		// Only channel 1 has members who answer. Cases 2 to 10 do nothing, which matches
		// XSelectHacker showing the chat button only in channel 1.
		switch (XSelectedIrcChannel) {
		
		
		
		case 1:
			// Slots 4, 6, 8, 10, 12 and 14 get away replies that leave the sell button disabled.
			// The other slots get intros that enable it. A slot of 0 or above 16 starts nothing,
			// leaving the chat panel shown with the button disabled.
			switch (XSelectedHacker) {		
			case 1:
			StartCoroutine(XCaptainCrunchChatIntro());
			break;
			case 2:
			StartCoroutine(XCondorChatIntro());
			break;
			case 3:
			StartCoroutine(XRTMChatIntro());
			break;
			case 4:
				StartCoroutine(XOnTheFlyChatIntroAFK());
				break;
			case 5:
				StartCoroutine(XBloodAxeChatIntro());
				break;
			case 6:
				StartCoroutine(XKimDotComIntroAFK());
				break;
			case 7:
				StartCoroutine(XPhoenixChatIntro());
				break;
			case 8:
				StartCoroutine(XDeadLordIntroAFK());
				break;
			case 9:
				StartCoroutine(XKINGPINIntro());
				break;
			case 10:
				StartCoroutine(XRomanPoetIntroAFK());
				break;
			case 11:
				StartCoroutine(XHUNTERIntro());
				break;
			case 12:
				StartCoroutine(XAcidusIntroAFK());
				break;
			case 13:
				StartCoroutine(XMinorThreatIntro());
				break;
			case 14:
				StartCoroutine(XANAKATAIntroAFK());
				break;
			case 15:
				StartCoroutine(XWOZNIAKIntro());
				break;
			case 16:
				StartCoroutine(XMasterCardXChatIntro());
				break;
			}
			
			
			
			break;
		case 2:
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		case 6:
			break;
		case 7:
			break;
		case 8:
			break;
		case 9:
			break;
		case 10:
			break;
		}
	}
	
	/// <summary>
	/// Handlers for the sixteen member labels all work alike. Each stores the slot, then in channel
	/// 1 shows the chat button and makes it blink. In any other channel it hides the button and
	/// shows the channel's welcome followed by a message that the player's ranking is too low.
	/// </summary>
	public void XSelectHacker1(){
		XSelectedHacker=1;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			// The refusal is built from XChannelInfoText, so it repeats the welcome of the channel
			// selected last with an XChannel method, followed by a gap of blank lines and the
			// ranking message.
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	/// <summary>
	/// Same as XSelectHacker1 for slot 2. Only the stored number differs.
	/// </summary>
	public void XSelectHacker2(){
		XSelectedHacker=2;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker3(){
		XSelectedHacker=3;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker4(){
		XSelectedHacker=4;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker5(){
		XSelectedHacker=5;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker6(){
		XSelectedHacker=6;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker7(){
		XSelectedHacker=7;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker8(){
		XSelectedHacker=8;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker9(){
		XSelectedHacker=9;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker10(){
		XSelectedHacker=10;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker11(){
		XSelectedHacker=11;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker12(){
		XSelectedHacker=12;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker13(){
		XSelectedHacker=13;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker14(){
		XSelectedHacker=14;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	public void XSelectHacker15(){
		XSelectedHacker=15;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}
	
	/// <summary>
	/// Slot 16 is selected the same way as the others. What sets it apart comes later, in
	/// XSellItemsButtonPressed.
	/// </summary>
	public void XSelectHacker16(){
		XSelectedHacker=16;
		if (XSelectedIrcChannel==1){
			MakeChatButtonBlink ();
		} else{
			StopChatButtonBlink();
			XChatContentText.GetComponent<Text>().text=XChannelInfoText.GetComponent<Text>().text+"\n\n\nYOU DO NOT HAVE ENOUGH RANKING TO CHAT TO THE MEMBERS OF THIS IRC CHANNEL YET!\n\nYOU NEED A RANKING OF \"EXPERIENCED\" OR ABOVE! TRY #HACKERS UNITED!\n\nHave a nice day!";
		}
	}

// MAKE IRC CHATBUTTON BLINK WHEN A HACKER CAN BE CONTACTED

	public void MakeChatButtonBlink(){
		// Activates the button, enables its XBlink3 component and sets full alpha, so it appears
		// fully opaque when it is shown.
		XChatButton.SetActive (true);
		XChatButton.GetComponent<XBlink3>().enabled = true;
		XChatButton.GetComponent<CanvasGroup>().alpha=1.0f;
	}
	
	public void StopChatButtonBlink(){
		// Deactivating hides the button. The blink component is disabled and alpha put back to 1,
		// so the next MakeChatButtonBlink starts from the same state whatever alpha the button
		// last held.
		XChatButton.SetActive(false);
		XChatButton.GetComponent<XBlink3>().enabled = false;
		XChatButton.GetComponent<CanvasGroup>().alpha=1.0f;
	}

//	  :::: IRC INTERFACE STUFF ::::

	public void XExpandIRC(){
	
		// Wide layout: local x of 62 and x-scale of 1.11. XRetractIRC uses x 12 and an x-scale of
		// about 1.0014. The y position and y-scale are the same in both, so only the horizontal
		// position and width change.
		this.transform.localPosition=new Vector3(62.0f,27.0f,0);
		this.transform.localScale=new Vector3(1.11f,1.050117f,1.0f);
	}
	
	public void XRetractIRC(){
		
		// Narrow layout. The mission unlocks call this when they bring the widgets panel out.
		this.transform.localPosition=new Vector3(12.0f,27.0f,0);
		this.transform.localScale=new Vector3(1.001443f,1.050117f,1.0f);
	}
	
	/// <summary>
	/// Enters the selected channel: fills the member list and log header for XSelectedIrcChannel
	/// and hides the chat button. XSelectHacker shows the button again once a member of channel 1
	/// is picked. XSelectedHacker keeps its old value in the meantime.
	/// </summary>
	public void XJoinChannelButton(){
		XChannelsPanel.SetActive(false);
		XChatPanel.SetActive(true);
		XUpdateChannelMembersList();
		XChatButton.SetActive(false);
	}
	
	/// <summary>
	/// Returns from the one-to-one chat to the member list. The refresh also rewrites the log to
	/// the channel header, so the channel log starts over.
	/// </summary>
	public void XBackToChannelButton(){
		XChannelsPanel.SetActive(false);
		XHackerPanel.SetActive(false);
		XChatPanel.SetActive(true);
		XUpdateChannelMembersList();
	}
	
	/// <summary>
	/// Back to the channel list. The hacker and sell panels are not touched here.
	/// </summary>
	public void XChannelButton(){
		XChannelsPanel.SetActive(true);
		XChatPanel.SetActive(false);
	}
	
//  :::: Channel selection ::::

	public void XChannel1(){  //Anonymous
		// Each XChannel method stores its index, writes that channel's welcome into the info pane
		// and scrolls the pane to the top. The channel is entered only when XJoinChannelButton
		// runs.
		XSelectedIrcChannel=1;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.anonunited.org (6667)\n*** Looking up your hostname...\n*** Found your hostname\n\n- Welcome to Anonymous United!\n\nJoin our channel #ANONYMOUS UNITED to take part in our fight for freedom in the digital world !\n\nWe do not forgive. We do not forget. Expect us.\nWe are Legion. WE ARE ANONYMOUS!";
		// Reset on every selection, so a new welcome is shown from its first line rather than at
		// the previous scroll position.
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel2(){    //United Hackmerica
		XSelectedIrcChannel=2;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.usahackers.us (6664)\n-irc.usahackers.us- *** Looking up your hostname...\n-irc.usahackers.us *** Found your hostname\n\n- Welcome to the UNITED STATES OF HACKMERICA!\n\nOur channel #UNITED HACKMERICA is dedicated to uncle Sam's elite hackers - think you have what it takes ??? We'll be the judges of that!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel3(){  //Chinese Hacking Army
		XSelectedIrcChannel=3;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.chinaunderground.cn (9992)\n-irc.chinaunderground.cn- *** Looking up your hostname...\n-irc.chinaunderground.cn *** Found your hostname\n\n- 欢迎来到中国 HACKING!\n\n联接 #CHINESE HACKING ARMY 像其他人一样的最佳模陷入困境\n\n- MESS WITH THE BEST - DIE LIKE THE REST!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel4(){    //Romania
		XSelectedIrcChannel=4;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.ramnicuvalcea.ro (6666)\n *** Looking up your hostname...\n *** Found your hostname\n\n#ROMANIA HACKERSVILLE - Enter at your own risk!\nYes, we are hackers, and this is our world. Yes, we are criminals. Our crime is that of curiosity. You can stop one individual, but you can't stop us all! Our crime is that of outsmarting you, something that you will never forgive us for...";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel5(){	//RUSSIAN ELITE
		XSelectedIrcChannel=5;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.russial33t.ru (1234)\n-irc.russial33t.ru- *** Looking up your hostname...\n-Server unknown error-retrying...\n-irc.russial33t.ru- *** Found your hostname\n\nWelcome to #RUSSIAN ELITE HACKERS счастливым хакерство!\n- Welcome to the bee hive - step lightly!\n\nосторожно!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel6(){    //Australia
		XSelectedIrcChannel=6;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.hackeroos.au (4454)\n-irc.hackeroos.au- *** Looking up your hostname...\n-irc.hackeroos.au- *** Found your hostname\n\nWelcome stranger!\n\nJoin #AUSTRALIA ONLINE to have some awesome fun with us!\n\nWe're so nice, we'll hack your to death and then leave you some donuts!^^";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel7(){	//INDIAN HACKING
		XSelectedIrcChannel=7;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.indiansquad.in (8885)\n*** Looking up your hostname...\n*** Found your hostname\n\nHello dear hacker friend!\n\nWe here at #INDIAN HACKING SQUAD are the nicest hackers in the world.. but don't get fooled by that, they say you can never turn your back on your enemies,but the truth is that your friends will probably stab you first!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel8(){  //Lizard Squad
		XSelectedIrcChannel=8;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.lizardsquad.io (7777)\n-irc.lizardsquad.io- *** Looking up your hostname...\n-irc.lizardsquad.io- *** Found your hostname\n\nWhy hello there!\n\nJoin #LIZARD SQUAD today if you think you are a bad-ass hacker! Because we definetively know we are!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel9(){    //Lulzsec UK
		XSelectedIrcChannel=9;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.lulznet.uk (7337)\n-irc.lulznet.uk- *** Looking up your hostname...\n-irc.lulznet.uk- *** Found your hostname\n\nThe naughtiest hacking group out there!\n\nJoin #LULZSEC UK to have some awesome fun with us!\n\nWe're going to have some serious laughs! LOL my friend!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	public void XChannel10(){    //Syrian Electronic Army
		// 10 is the highest channel index. XChatButtonPressed and XUpdateChannelMembersList both
		// have cases up to 10.
		XSelectedIrcChannel=10;
		XChannelInfoText.GetComponent<Text>().text="* Connected to irc.syrianarmy.sy (5556)\n-irc.syrianarmy.sy- *** Looking up your hostname...\n-irc.syrianarmy.sy- *** Found your hostname\n\nWe are the army of the future!\n\nDo not join #SYRIAN ELCTRONIC ARMY if you got here by mistake.\nYou have been warned!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}
	
	
	/// <summary>
	/// Rewrites all sixteen member labels and the log header for the selected channel. The member
	/// scroll goes to the top and the chat scroll to the bottom. Channels with fewer members blank
	/// the remaining labels, so no names carry over from a channel viewed before. An index outside
	/// 1 to 10 leaves the labels and the log unchanged.
	/// </summary>
	public void XUpdateChannelMembersList(){
		XChannelScrollBar.GetComponent<Scrollbar>().value=1;
		XChatScrollBar.GetComponent<Scrollbar>().value=0;
		switch (XSelectedIrcChannel) {	
			
			
		// Channel 1 fills all sixteen slots. Label order here is the slot order that
		// XChatButtonPressed and XSellItemsButtonPressed switch on, so the last label is the
		// buyer. The @ and + prefixes follow IRC's marks for channel operators and voiced users.
		case 1: //Anonymous
			XHacker1NickText.GetComponent<Text>().text="@CaptainCrunch";
			XHacker2NickText.GetComponent<Text>().text="+CONDOR";
			XHacker3NickText.GetComponent<Text>().text="RTM";
			XHacker4NickText.GetComponent<Text>().text="OnTheFly";
			XHacker5NickText.GetComponent<Text>().text="BloodAxe"; 
			XHacker6NickText.GetComponent<Text>().text="KimDotCom"; 
			XHacker7NickText.GetComponent<Text>().text="Phoenix"; 
			XHacker8NickText.GetComponent<Text>().text="Dead Lord"; 
			XHacker9NickText.GetComponent<Text>().text="KINGPIN";
			XHacker10NickText.GetComponent<Text>().text="Roman Poet"; 
			XHacker11NickText.GetComponent<Text>().text="HUNTER"; 
			XHacker12NickText.GetComponent<Text>().text="Acidus";
			XHacker13NickText.GetComponent<Text>().text="Minor Threat"; 
			XHacker14NickText.GetComponent<Text>().text="ANAKATA";
			XHacker15NickText.GetComponent<Text>().text="WOZNIAK"; 	
			XHacker16NickText.GetComponent<Text>().text="MasterCardX";
			
			// The header replaces the whole log, so anything shown there before, such as a ranking
			// refusal, is cleared.
			XChatContentText.GetComponent<Text>().text="* Now talking in #ANONYMOUS UNITED *\n* Topic is : We are legion!\n\n";
			break;
			
		// 12 members. Slots 13 to 16 are set to empty strings.
		case 2:  //United hackmerica
			XHacker1NickText.GetComponent<Text>().text="@MAFIABOY";
			XHacker2NickText.GetComponent<Text>().text="+HomelessLamo";
			XHacker3NickText.GetComponent<Text>().text="+ANCHETA";
			XHacker4NickText.GetComponent<Text>().text="+AGonzalez";
			XHacker5NickText.GetComponent<Text>().text="+Snowden";
			XHacker6NickText.GetComponent<Text>().text="TERMINUS";  
			XHacker7NickText.GetComponent<Text>().text="cam0";
			XHacker8NickText.GetComponent<Text>().text="SWARTZ";
			XHacker9NickText.GetComponent<Text>().text="Dark Dante"; 
			XHacker10NickText.GetComponent<Text>().text="Acid BuRn"; 
			XHacker11NickText.GetComponent<Text>().text="I LOVE YOU"; 
			XHacker12NickText.GetComponent<Text>().text="Angry IP";
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #UNITED HACKMERICA *\n* Topic is : We are legion!\n\n";
			break;
			
		case 3:	//CHINA
			XHacker1NickText.GetComponent<Text>().text="@RED DRAGON";
			XHacker2NickText.GetComponent<Text>().text="+Huang Zhenyu";
			XHacker3NickText.GetComponent<Text>().text="+Wen Xinyu";
			XHacker4NickText.GetComponent<Text>().text="+Sun Kailiang";
			XHacker5NickText.GetComponent<Text>().text="Gu Chunhui";
			XHacker6NickText.GetComponent<Text>().text="WANG DONG";  
			XHacker7NickText.GetComponent<Text>().text="Xiao Tian";
			XHacker8NickText.GetComponent<Text>().text="Ying Cracker";
			XHacker9NickText.GetComponent<Text>().text="LOTUS"; 
			XHacker10NickText.GetComponent<Text>().text="Absolute Zero"; 
			XHacker11NickText.GetComponent<Text>().text="KIAN RA"; 
			XHacker12NickText.GetComponent<Text>().text="C0D3 RED";
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #CHINESE HACKING ARMY *\n* Topic is : We are legion!\n\n";
			break;
			
		// 15 members, with slot 16 blank.
		case 4:	//ROMANIA
			XHacker1NickText.GetComponent<Text>().text="@TINKODE";
			XHacker2NickText.GetComponent<Text>().text="@PRIEST";
			XHacker3NickText.GetComponent<Text>().text="+CORNELIUS";
			XHacker4NickText.GetComponent<Text>().text="+Assault603";
			XHacker5NickText.GetComponent<Text>().text="Moise";
			XHacker6NickText.GetComponent<Text>().text="MasterCardX";  
			XHacker7NickText.GetComponent<Text>().text="Sabu";
			XHacker8NickText.GetComponent<Text>().text="gh0stSHELL";
			XHacker9NickText.GetComponent<Text>().text="GUCCIFER"; 
			XHacker10NickText.GetComponent<Text>().text="baGGio77"; 
			XHacker11NickText.GetComponent<Text>().text="[TRUPIUM]"; 
			XHacker12NickText.GetComponent<Text>().text="SIR VIC";
			XHacker13NickText.GetComponent<Text>().text="Stoichitoiu";
			XHacker14NickText.GetComponent<Text>().text="Crash OveRide";
			XHacker15NickText.GetComponent<Text>().text="Melissa";
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #ROMANIA HACKERSVILLE *\n* Topic is : We are legion!\n\n";
			break;
			
		// 11 members. Slots 12 to 16 are blank.
		case 5:	//RUSSIA
			XHacker1NickText.GetComponent<Text>().text="@LEVIN";
			XHacker2NickText.GetComponent<Text>().text="+Svechinskaya";
			XHacker3NickText.GetComponent<Text>().text="ZATKO";
			XHacker4NickText.GetComponent<Text>().text="Rutkowska";
			XHacker5NickText.GetComponent<Text>().text="Pollingsoon";
			XHacker6NickText.GetComponent<Text>().text="TERMINUS";  
			XHacker7NickText.GetComponent<Text>().text="cam0";
			XHacker8NickText.GetComponent<Text>().text="SWARTZ";
			XHacker9NickText.GetComponent<Text>().text="Dark Dante"; 
			XHacker10NickText.GetComponent<Text>().text="BELANY"; 
			XHacker11NickText.GetComponent<Text>().text="Sasser";
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #RUSSIAN ELITE HACKERS *\n* Topic is : We are legion!\n\n";
			break;
			
		// 10 members, the fewest of any channel. Slots 11 to 16 are blank.
		case 6: //Australia
			XHacker1NickText.GetComponent<Text>().text="@CONDOR";
			XHacker2NickText.GetComponent<Text>().text="+mendax";
			XHacker3NickText.GetComponent<Text>().text="MURF";
			XHacker4NickText.GetComponent<Text>().text="Optik Surfer";
			XHacker5NickText.GetComponent<Text>().text="TRAX";
			XHacker6NickText.GetComponent<Text>().text="AUSHOK";  
			XHacker7NickText.GetComponent<Text>().text="ELECTRON";
			XHacker8NickText.GetComponent<Text>().text="ad1er";
			XHacker9NickText.GetComponent<Text>().text="GIGABYTE"; 
			XHacker10NickText.GetComponent<Text>().text="ZEUS"; 
			XHacker11NickText.GetComponent<Text>().text=string.Empty; 
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #AUSTRALIA ONLINE *\n* Topic is : We are legion!\n\n";
			break;
			
		case 7:  //Indian Hacking
			XHacker1NickText.GetComponent<Text>().text="@HelloArfeen";
			XHacker2NickText.GetComponent<Text>().text="+TRISHNET";
			XHacker3NickText.GetComponent<Text>().text="Sailesh";
			XHacker4NickText.GetComponent<Text>().text="Mohit";
			XHacker5NickText.GetComponent<Text>().text="RedDesert";
			XHacker6NickText.GetComponent<Text>().text="V15HNU";  
			XHacker7NickText.GetComponent<Text>().text="SHIVA";
			XHacker8NickText.GetComponent<Text>().text="StuXNet";
			XHacker9NickText.GetComponent<Text>().text="I0Ncannon"; 
			XHacker10NickText.GetComponent<Text>().text="CAIN"; 
			XHacker11NickText.GetComponent<Text>().text="ABEL"; 
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #INDIAN HACKING SQUAD*\n* Topic is : We are legion!\n\n";
			break;
			
		// 14 members. Slots 15 and 16 are blank.
		case 8:	//Lizzard Squad
			XHacker1NickText.GetComponent<Text>().text="@AKILL";
			XHacker2NickText.GetComponent<Text>().text="+ASTRA";
			XHacker3NickText.GetComponent<Text>().text="GOBO";
			XHacker4NickText.GetComponent<Text>().text="altMAN";
			XHacker5NickText.GetComponent<Text>().text="IO ERROR";
			XHacker6NickText.GetComponent<Text>().text="The Mentor";  
			XHacker7NickText.GetComponent<Text>().text="CAMELEON";
			XHacker8NickText.GetComponent<Text>().text="JohnTheRipper";
			XHacker9NickText.GetComponent<Text>().text="CYRUS"; 
			XHacker10NickText.GetComponent<Text>().text="Made Man"; 
			XHacker11NickText.GetComponent<Text>().text="Conficker"; 
			XHacker12NickText.GetComponent<Text>().text="snake";
			XHacker13NickText.GetComponent<Text>().text="metaspl0it";
			XHacker14NickText.GetComponent<Text>().text="nastyLiZZie";
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #LIZZARD SQUAD *\n* Topic is : We are legion!\n\n";
			break;
			
		case 9: //Lulzsec UK
			XHacker1NickText.GetComponent<Text>().text="@KAYLA";
			XHacker2NickText.GetComponent<Text>().text="+SOLO";
			XHacker3NickText.GetComponent<Text>().text="BEVAN";
			XHacker4NickText.GetComponent<Text>().text="sl1nk";
			XHacker5NickText.GetComponent<Text>().text="WEEV";
			XHacker6NickText.GetComponent<Text>().text="MyD00M";  
			XHacker7NickText.GetComponent<Text>().text="PoisonIvy";
			XHacker8NickText.GetComponent<Text>().text="Cobalt Strike";
			XHacker9NickText.GetComponent<Text>().text="ReaveR"; 
			XHacker10NickText.GetComponent<Text>().text="Hash D0G"; 
			XHacker11NickText.GetComponent<Text>().text="LorD"; 
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #LULZSEC UK *\n* Topic is : We are legion!\n\n";
			break;
			
		case 10: //Syrian Electric Army
			XHacker1NickText.GetComponent<Text>().text="@Analyzer";
			XHacker2NickText.GetComponent<Text>().text="+T Flow";
			XHacker3NickText.GetComponent<Text>().text="JUDE";
			XHacker4NickText.GetComponent<Text>().text="a m a d";
			XHacker5NickText.GetComponent<Text>().text="DARDAR";
			XHacker6NickText.GetComponent<Text>().text="Pharaoh"; 
			XHacker7NickText.GetComponent<Text>().text="Fizzer";
			XHacker8NickText.GetComponent<Text>().text="Slammer";
			XHacker9NickText.GetComponent<Text>().text="baNNaNa"; 
			XHacker10NickText.GetComponent<Text>().text="airCrackNG"; 
			XHacker11NickText.GetComponent<Text>().text="OSSAMA";
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			
			XChatContentText.GetComponent<Text>().text="* Now talking in #SYRIAN ELECTRONIC ARMY *\n* Topic is : We are legion!\n\n";
			break;
			
		}
	}
	
//  :::: auto start :::: 
	
	void Start () {
		// Start runs once, after the first OnEnable. It repeats part of that reset: the channel
		// list is shown, the chat panel hidden, and the help text written and scrolled to the top.
		XChannelsPanel.SetActive(true);
		XChatPanel.SetActive(false);

		XChannelInfoText.GetComponent<Text>().text="SELECT A CHANNEL TO VIEW MORE INFO ABOUT IT. THEN PRESS THE [ENTER] BUTTON TO JOIN THE CONVERSATION!\n\nON THE IRC YOU CAN INTERRACT WITH OTHER HACKERS; FIND JOBS AND BUY/SELL SPECIAL SOFTWARE AND HARDWARE.\n\nMIND THAT THIS IS STILL JUST A DEMO, MAYBE PLAY A GAME WHILE YOU WAIT FOR NEXT WEEK'S UPDATE?\n\nSCROLL DOWN TO\nREAD MORE!\n\nSOME IRC CHANNELS ARE VERY CAREFULL ABOUT WHO THEY LET IN. NORMALLY IF YOU DO NOT HAVE SUFFICIENT HACKER XP OR RANKING YOU WILL GET BANNED SHORTLY AFTER ENTERING. THE SAME RULE IS ALSO VALID WHEN CHATTING TO PEOPLE. SOME HACKERS WILL ONLY DEAL WITH YOU WHEN YOU HAVE PROVEN THAT YOU ARE WORTH THEIR TIME.";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
	}

	/// <summary>
	/// Runs every time the IRC object is enabled, so reopening the window always returns to the
	/// channel list with the other three panels hidden and the help text at the top. Selection
	/// fields such as channel, slot and item type keep their values across reopening.
	/// </summary>
	public void OnEnable(){
		// The wide layout is applied before the panel resets and again at the end, so the window
		// is wide whichever layout it was left in.
		XExpandIRC();
	
		XChannelsPanel.SetActive(true);
		XChatPanel.SetActive(false);
		XSellItemsPanel.SetActive(false);
		XHackerPanel.SetActive(false);
		XChannelInfoText.GetComponent<Text>().text="SELECT A CHANNEL TO VIEW MORE INFO ABOUT IT. THEN PRESS THE [ENTER] BUTTON TO JOIN THE CONVERSATION!\n\nON THE IRC YOU CAN INTERRACT WITH OTHER HACKERS; FIND JOBS AND BUY/SELL SPECIAL SOFTWARE AND HARDWARE.\n\nMIND THAT THIS IS STILL JUST A DEMO, MAYBE PLAY A GAME WHILE YOU WAIT FOR NEXT WEEK'S UPDATE?\n\nSCROLL DOWN TO\nREAD MORE!\n\nSOME IRC CHANNELS ARE VERY CAREFULL ABOUT WHO THEY LET IN. NORMALLY IF YOU DO NOT HAVE SUFFICIENT HACKER XP OR RANKING YOU WILL GET BANNED SHORTLY AFTER ENTERING. THE SAME RULE IS ALSO VALID WHEN CHATTING TO PEOPLE. SOME HACKERS WILL ONLY DEAL WITH YOU WHEN YOU HAVE PROVEN THAT YOU ARE WORTH THEIR TIME.";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1;
		// Repeats the call from the start of OnEnable, so the wide layout is also the last thing
		// this method sets.
		XExpandIRC();
	}

	/// <summary>
	/// Raises the quantity by one, up to the cap. The first redraw reloads the counts so the cap is
	/// current, and lifts 0 to 1 if there is stock. The second redraw shows the new value. Example:
	/// 2/3 becomes 3/3, and a further click finds 3 not below 3 and leaves it.
	/// </summary>
	public void XIncreaseNrOffItemsToSell(){
		XUpdateSellItemsPanel();
		if (XNumberOfItemToSell<XTotalItemsToSell){
			XNumberOfItemToSell=XNumberOfItemToSell+1;
			XUpdateSellItemsPanel();
		}
	}

	/// <summary>
	/// Lowers the quantity by one but not below 1. With no stock, the first redraw has already set
	/// it to 0, and 0 is not above 1, so nothing changes. Example: 3/5 becomes 2/5, and 1/5 stays
	/// 1/5.
	/// </summary>
	public void XDecreaseNrOffItemsToSell(){
		XUpdateSellItemsPanel();
		if (XNumberOfItemToSell>1){
			XNumberOfItemToSell=XNumberOfItemToSell-1;
			XUpdateSellItemsPanel();
		}
	}
	
	/// <summary>
	/// Item buttons, one per type. Each sets the type and zeroes the quantity, so the redraw starts
	/// the new type at 1 if any are held, or 0 with Sell Now disabled. Item 1 sets the type before
	/// the reset and the others after it; both happen before the redraw, so the result is the same.
	/// </summary>
	public void XSelectItem1(){
		XSelectedItemToSell=1;
		XNumberOfItemToSell = 0;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem2(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=2;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem3(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=3;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem4(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=4;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem5(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=5;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem6(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=6;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem7(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=7;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem8(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=8;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem9(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=9;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem10(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=10;
		XUpdateSellItemsPanel();
	}

	public void XSelectItem11(){
		XNumberOfItemToSell = 0;
		XSelectedItemToSell=11;
		XUpdateSellItemsPanel();
	}

	public void XSellItemsNOW(){

		// Sells the chosen quantity of the selected type. The value is the quantity times the unit
		// price, so 3 fingerprints at 150 give 450. The count is reduced by the quantity and
		// saved, and cash grows by the value and is saved after the switch.
		XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
		// Uses the price stored by the last redraw. Every item selection redraws, so that price
		// matches XSelectedItemToSell.
		XTotalValue=XNumberOfItemToSell*XSelectedItemPrice;
	
		switch (XSelectedItemToSell){
		
		case 1:
			// Subtracts from the field, which holds the count loaded at the last redraw, and saves
			// the result under the same key.
			XTotalWEPKeysInCollection=XTotalWEPKeysInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalWEPKeysInCollection",XTotalWEPKeysInCollection);
			// Selling WEP keys is what completes mission 2. The status is read again here because
			// XUnlockMission2 acts only when the status is 2. As in case 4, the sale value is
			// added after the unlock, which reloads the cash.
			XMission2Status=PlayerPrefs.GetInt("XMission2Status");
			if (XMission2Status==2){
				XUnlockMission2();
			}
			XPlayerCash=XPlayerCash+XTotalValue;
			break;

		// Types 2, 3 and 5 to 11 only reduce their count and add the sale value. No mission check
		// is made for them here.
		case 2:
			XTotalWPSKeysInCollection=XTotalWPSKeysInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalWPSKeysInCollection",XTotalWPSKeysInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
		break;
			
		case 3:
			XTotalWPA2KeysInCollection=XTotalWPA2KeysInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalWPA2KeysInCollection",XTotalWPA2KeysInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
		break;
			
		// Email accounts complete mission 6 the same way WEP keys complete mission 2. Example:
		// with cash at 100 and 2 accounts at 15, the unlock sets the field to 700, the sale makes
		// it 730, and 730 is saved below.
		case 4:
			XTotalEmailAccountsInCollection=XTotalEmailAccountsInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalEmailAccountsInCollection",XTotalEmailAccountsInCollection);
			XMission6Status=PlayerPrefs.GetInt("XMission6Status");
			if (XMission6Status==2){
				XUnlockMission6();
			}
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
			
		case 5:
			XTotalCookiesInCollection=XTotalCookiesInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalCookiesInCollection",XTotalCookiesInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
		break;
			
		case 6:
			XTotalUserLoginsInCollection=XTotalUserLoginsInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalUserLoginsInCollection",XTotalUserLoginsInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
			
		case 7:
			XTotalPersonalInfoInCollection=XTotalPersonalInfoInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalPersonalInfoInCollection",XTotalPersonalInfoInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
			
		case 8:
			XTotalFingerPrintsInCollection=XTotalFingerPrintsInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalFingerPrintsInCollection",XTotalFingerPrintsInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
			
		case 9:
			XTotalPinCodesInCollection=XTotalPinCodesInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalPinCodesInCollection",XTotalPinCodesInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
			
		case 10:
			XTotalCCsInCollection=XTotalCCsInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalCCsInCollection",XTotalCCsInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
			
		case 11:
			XTotalCryptoWalletsInCollection=XTotalCryptoWalletsInCollection-XNumberOfItemToSell;
			PlayerPrefs.SetInt("XTotalCryptoWalletsInCollection",XTotalCryptoWalletsInCollection);
			XPlayerCash=XPlayerCash+XTotalValue;
			break;
		}

		// Cash is written once, after the switch: the sale value added to the value read at the top
		// of this method, or to the cash a mission unlock in case 1 or 4 reloaded.
		PlayerPrefs.SetFloat("XPlayerCash",XPlayerCash);
	
		// Redraws the panel from the saved counts with the quantity reset, as selecting an item
		// does: it offers 1 again, or 0 with Sell Now disabled once a type has run out.
		XNumberOfItemToSell = 0;
		XUpdateSellItemsPanel();
	}
}
