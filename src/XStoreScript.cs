/*
 * Runs an in-game store with software and hardware sections, with public methods used as UI button
 * callbacks. A store button binds the shared category, tip and funds text fields to one section. A
 * category button records the category, the select method opens that category's list, item buttons
 * record an item number, and the buy method acts on that category and item pair. Cash, disk space,
 * ownership flags and slot contents persist in PlayerPrefs under keys named like the fields, and
 * the buy and funds methods reread them first, so the fields are working copies. Success opens a
 * desktop message box; refusals overwrite the long description.
 */
using UnityEngine;
using UnityEngine.UI;

public class XStoreScript : MonoBehaviour
{

    /// <summary>
    /// Shown on each successful purchase. Its XDeskTopMessageControl component supplies the title
    /// and body objects, whose Text is set after the box is activated. Refused purchases never
    /// touch it.
    /// </summary>
    public GameObject XDeskTopMessageBox;

    /// <summary>
    /// Disk figures in GB, cached from PlayerPrefs keys with the same names. A hardware purchase
    /// adds 500 to both. A software purchase subtracts the item's size from free space only, so
    /// total stays fixed while free space falls: for example, total 1000 and free 120 become free
    /// 20 after a 100 GB program.
    /// </summary>
    public int XTotalDiskSpace = 0;
    public int XFreeDiskSpace = 0;



    /// <summary>
    /// Ownership flags, 0 for not owned and 1 for owned. XSoftWareBuyIt reloads each flag it checks
    /// from a PlayerPrefs key spelled like the field, so a value set here in the Inspector or by
    /// other code is replaced on every purchase attempt. PlayerPrefs.GetInt yields 0 for a key
    /// never written, so a fresh profile owns nothing.
    /// </summary>
    public int XPlayerHasXWifiCracker1 = 0;
    public int XPlayerHasXWifiCracker2 = 0;
    public int XPlayerHasXPSCracker = 0;
    public int XPlayerHasXNetAnalyzer = 0;
    public int XPlayerHasXExploitLauncher = 0;
    public int XPlayerHasXBotNetServer = 0;
    public int XPlayerHasXBrowserExploit = 0;
    public int XPlayerHasXRouterExploit = 0;
    public int XPlayerHasXPrinterExploit = 0;
    public int XPlayerHasXWazzaaapExploit = 0;
    public int XPlayerHasXOfficeSuiteExploit = 0;
    public int XPlayerHasXMailServerExploit = 0;
    public int XPlayerHasXWebServerExploit = 0;
    public int XPlayerHasXDataServerExploit = 0;
    public int XPlayerHasXIrcClientExploit = 0;

    /// <summary>
    /// The WPS cracker and the three post-exploit flags follow the same 0/1 rule. XSoftWareBuyIt
    /// reloads them and writes them back in the same way as the flags above.
    /// </summary>
    public int XPlayerHasXWPSCracker = 0;
    public int XPlayerHasXRemoteKeyLoggerPost = 0;
    public int XPlayerHasXRootPost = 0;
    public int XPlayerHasXBotNetClientPost = 0;






    /// <summary>
    /// The current selection. Item numbers restart at 1 inside each category, so the category and
    /// item together name one product: software category 2 with item 3 is the Bot Net Server, while
    /// category 1 with item 3 is WiFi Cracker 2.0. All four start at 1, so a buy pressed before any
    /// selection acts on category 1, item 1.
    /// </summary>
    public int XSelectedHardWareCategory = 1;
    public int XSelectedSoftWareCategory = 1;
    public int XSelectedHardWareItem = 1;
    public int XSelectedSoftWareItem = 1;
    /// <summary>
    /// Working copy of the PlayerPrefs float "XPlayerCash". Every method that shows or spends money
    /// reloads it first, so an edit made to this field alone is lost at the next reload.
    /// </summary>
    public float XPlayerCash = 0;





    /// <summary>
    /// Scrollbars of the two item lists. They are set to value 1 whenever a list is opened or left,
    /// so a list reappears at that end instead of where the player last scrolled.
    /// </summary>
    public GameObject XSoftWareScrollBar;
    public GameObject XHardWareScrollBar;




    /// <summary>
    /// One item panel per software category, 1 to 5 in order. XSoftWareStoreSelect hides all five
    /// and then shows only the one matching XSelectedSoftWareCategory.
    /// </summary>
    public GameObject XSoftWareContent1;
    public GameObject XSoftWareContent2;
    public GameObject XSoftWareContent3;
    public GameObject XSoftWareContent4;
    public GameObject XSoftWareContent5;
    /// <summary>
    /// Heading of the software item list, rewritten with the category name each time
    /// XSoftWareStoreSelect opens the list.
    /// </summary>
    public GameObject XSoftWareRepoTitle;

    public GameObject XHardWareRepoTitle;

    /// <summary>
    /// Detail panels that take the place of the item lists. The MoreInfo and LessInfo methods keep
    /// each one active only while its list is hidden.
    /// </summary>
    public GameObject XSoftWareMoreInfoPanel;
    public GameObject XHardWareMoreInfoPanel;

    /// <summary>
    /// Section pages. The Repo objects are item lists and the Store objects are category pages.
    /// XStoreMainPanel is active while neither section is open, and XStoreHolder is deactivated
    /// when the store is exited.
    /// </summary>
    public GameObject XSoftWareRepo;
    public GameObject XHardWareRepo;
    public GameObject XHardWareStore;
    public GameObject XSoftWareStore;
    public GameObject XStoreMainPanel;
    public GameObject XStoreHolder;

    /// <summary>
    /// Per-section text objects. XStoreCategory, XStoreTipText and XStoreFundsText act as aliases:
    /// XSoftWareStoreButton and XHardWareStoreButton point them at one section's objects. The
    /// category and funds methods write only through the aliases, so they change whichever section
    /// was bound last, or the Inspector assignments if neither button has run.
    /// </summary>
    public GameObject XSoftWareCategory;
    public GameObject XHardWareCategory;
    public GameObject XStoreCategory;
    public GameObject XSoftWareTipText;
    public GameObject XHardWareTipText;
    public GameObject XStoreTipText;
    public GameObject XSoftWareFundsText;
    public GameObject XHardWareFundsText;
    public GameObject XStoreFundsText;

    /// <summary>
    /// Money labels on the two item list pages. The XUpdate...RepoFunds methods fill them from the
    /// saved cash, using one line break after the heading.
    /// </summary>
    public GameObject XHardWareRepoFundsText;
    public GameObject XSoftWareRepoFundsText;

    /// <summary>
    /// Short and long item texts on each list page. Item methods write a name and a price line
    /// here, and the buy methods reuse the long text for refusal messages.
    /// </summary>
    public GameObject XHardWareRepoShortText;
    public GameObject XSoftWareRepoShortText;
    public GameObject XHardWareRepoLongText;
    public GameObject XSoftWareRepoLongText;


    /// <summary>
    /// Slot contents, persisted under keys with the same names. XardWareBuyIt treats a slot as free
    /// only when it holds exactly "XEmpty", and it writes "XHDD1" into the slot it fills. It loads
    /// all seven slots but tests only slots 2, 4 and 6.
    /// </summary>
    public string XMBSlot1;
    public string XMBSlot2;
    public string XMBSlot3;
    public string XMBSlot4;
    public string XMBSlot5;
    public string XMBSlot6;
    public string XMBSlot7;



    //===================================
    //SOFTWARE STORE
    //===================================



    public void XItemXWifiCracker1()
    {

        // Item 1 of software category 1. The price and size below are display text only. The
        // figures actually charged, 100 and 50 GB, are separate literals in XSoftWareBuyIt, so a
        // price change means editing both places.
        XSelectedSoftWareItem = 1;

        XSoftWareRepoShortText.GetComponent<Text>().text = "WIFI CRACKER 1.0";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 100 $ - SMALL AND FAST\n SIZE : 50 GB\nWIFI CRACKER IS THE BEST FOR CRACKING WEP ENCRYPTED WIFI PASSWORDS!";

    }

    public void XItemXWPSCracker()
    {

        // Item 2 of category 1. XSoftWareBuyIt charges 200 and needs 35 GB free for this category
        // and item pair.
        XSelectedSoftWareItem = 2;

        XSoftWareRepoShortText.GetComponent<Text>().text = "WPS CRACKER";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 200 $ - WHAT'S YOUR PIN?\n SIZE : 35 GB\nWPS CRACKER - CRACK ANY 8 BIGIT WPS WIFI PASSWORDS WITH BRUTE FORCE!";



    }


    public void XItemXWifiCracker2()
    {

        // Item 3 of category 1, charged 300 with 100 GB of free space required.
        XSelectedSoftWareItem = 3;

        XSoftWareRepoShortText.GetComponent<Text>().text = "WIFI CRACKER 2.0";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 300 $ - BIGGER IS BETTER\n SIZE : 100 GB\nWIFI CRACKER 2.0 - USES A BOT NET TO CRACK ANY WPA2 ENCRYPTED WIFI PASSWORD!";


    }



    /////////////////


    public void XItemXNetAnalyser()
    {

        // Category 2 restarts the numbering. Only XSelectedSoftWareCategory tells this item 1
        // apart from WiFi Cracker 1.0 and the keylogger, and none of the item methods set the
        // category themselves.
        XSelectedSoftWareItem = 1;

        XSoftWareRepoShortText.GetComponent<Text>().text = "NET ANALYZER";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 300 $ - RULE THE NET\n SIZE : 100 GB\nBEST TOOL WHEN IT COMES TO INVESTIGATING NETWORKS AND CONNECTED DEVICES!";

    }

    public void XItemXExploitLauncher()
    {

        // Item 2 of category 2. XSoftWareBuyIt charges 500 and needs 200 GB, the largest size in
        // the software list.
        XSelectedSoftWareItem = 2;

        XSoftWareRepoShortText.GetComponent<Text>().text = "EXPLOIT LAUNCHER";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 500 $ - THE DOOM IS NEAR\n SIZE : 200 GB\nLAUNCH YOUR EXPLOITS AGAINST VULNERABLE TARGETS TO HACK THEM!";



    }


    public void XItemXBotNetServer()
    {

        // Item 3 of category 2, charged 750 with 150 GB required.
        XSelectedSoftWareItem = 3;

        XSoftWareRepoShortText.GetComponent<Text>().text = "BOT NET SERVER";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 750 $ - THE ULTIMATE WEAPON\n SIZE : 150 GB\nALLOWS YOU TO USE ALL OF THE DEVICES YOU HAVE EXPLOITED AS ONE!";


    }


    //////////////////


    public void XItemXBrowserExploit()
    {

        // Category 3 holds items 1 to 9. This is item 1, charged 400 with 10 GB required.
        XSelectedSoftWareItem = 1;

        XSoftWareRepoShortText.GetComponent<Text>().text = "WEB BROWSER EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 400 $ - TAKE CONTROL!\n SIZE : 10 GB\nEXPLOITS A SECURITY FLAW IN WEB BROWSERS USING PORT 80. GRANTS USER LEVEL CONTROL.";



    }


    public void XItemXRouterExploit()
    {

        // Item 2 of category 3, charged 800 with 15 GB required.
        XSelectedSoftWareItem = 2;

        XSoftWareRepoShortText.GetComponent<Text>().text = "ROUTER EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 800 $ - ROUTE THIS!\n SIZE : 15 GB\nEXPLOITS A SECURITY FLAW IN THE TELNET SERVICE RUNNING ON PORT 23 TO TAKE OVER ANY ROUTER!";



    }

    public void XItemXPrinterExploit()
    {

        // Item 3 of category 3, charged 500 with 10 GB required.
        XSelectedSoftWareItem = 3;

        XSoftWareRepoShortText.GetComponent<Text>().text = "PRINTER EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 500 $ - OUT OF PAPER?\n SIZE : 10 GB\nTAKE CONTROL OF ANY PRINTER EXPLOITING PORT 9100. SCAN DOCUMENTS OR ADD THE DEVICE TO YOUR BOTNET!";



    }



    public void XItemXWazzaaapExploit()
    {

        // Item 4 of category 3, charged 900 with 15 GB required.
        XSelectedSoftWareItem = 4;

        XSoftWareRepoShortText.GetComponent<Text>().text = "WAZZAAAP EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 900 $ - WAZZAAAAAA!\n SIZE : 15 GB\nEXPLOITS WAZZAAAP SERVICES TO TAKE CONTROL OF A MOBILE DEVICE TROUGH PORT 5222 WITH ROOT LEVEL CONTROL!";



    }

    public void XItemXOfficeExploit()
    {

        // Item 5 of category 3, charged 1100 with 25 GB required. XSoftWareBuyIt reads this item's
        // flag from the key "XPlayerHasXOfficeSuiteExploit", not from a key named after this
        // method.
        XSelectedSoftWareItem = 5;

        XSoftWareRepoShortText.GetComponent<Text>().text = "OFFICE SUITE EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 1100 $ - OFFICE CHAOS!\n SIZE : 25 GB\nTAKE CONTROL OF ANY DEVICE RUNNING THE STANDARD OFFICE SUITE PROGRAMS AND SERVICES USING PORT 2222!";



    }


    public void XItemXMailServerExploit()
    {

        // Item 6 of category 3, charged 2000 with 35 GB required.
        XSelectedSoftWareItem = 6;

        XSoftWareRepoShortText.GetComponent<Text>().text = "MAIL SERVER EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 2000 $ - LOST IN THE MAIL!\n SIZE : 35 GB\nHACK INTO ANY SERVER THAT IS USING THE MAIL SERVER SERVICES ON PORT 25 (SMTP)";



    }


    public void XItemXWebServerExploit()
    {

        // Item 7 of category 3, charged 2400 with 40 GB required.
        XSelectedSoftWareItem = 7;

        XSoftWareRepoShortText.GetComponent<Text>().text = "WEB SERVER EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 2400 $ - ERROR 404!\n SIZE : 40 GB\nHACK INTO ANY SERVER RUNNING A WEB HOSTING SERVICE ON PORTS 80 OR 443!";



    }


    public void XItemXDataServerExploit()
    {

        // Item 8 of category 3, charged 2800 with 45 GB required.
        XSelectedSoftWareItem = 8;

        XSoftWareRepoShortText.GetComponent<Text>().text = "DATA SERVER EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 2800 $ - LET'S SAMBA!\n SIZE : 45 GB\nHACK INTO ANY DATA SERVER THAT USES SAMBA SERVICES USING PORT 445 (SMB)!";



    }


    public void XItemXIrcClientExploit()
    {

        // Item 9 of category 3 and the most expensive software: 3000 charged, 55 GB required.
        XSelectedSoftWareItem = 9;

        XSoftWareRepoShortText.GetComponent<Text>().text = "IRC CLIENT EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 3000 $ - /PART!\n SIZE : 55 GB\nEXPLOITS A VULNERABILITY IN DEVICES RUNNING IRC CLIENT SERVICES ON PORT 6667 TO GET ROOT LEVEL CONTROL!";



    }


    ///////////////


    public void XItemXRemoteKeyLoggerPost()
    {

        // Category 4 restarts at item 1. This one is charged 300 and needs 5 GB, the smallest size
        // in the store.
        XSelectedSoftWareItem = 1;

        XSoftWareRepoShortText.GetComponent<Text>().text = "KEYLOGGER";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 300 $\n SIZE : 5 GB\nLOGS EVERYTHING THE USER TYPES ON HIS KEYBOARD, CAPTURES USER LOGINS AND PASSWORDS, BANKING DATA ETC.";



    }

    public void XItemXRootPost()
    {

        // Item 2 of category 4, charged 500 with 20 GB required.
        XSelectedSoftWareItem = 2;

        XSoftWareRepoShortText.GetComponent<Text>().text = "ROOT POST-EXPLOIT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 500 $\n SIZE : 20 GB\nTHIS POST-EXPLOIT CAN GRANT YOU ROOT-LEVEL CONTROL OVER A HACKED DEVICE WHERE YOU ONLY HAVE USER-LEVEL CONTROL!";



    }


    public void XItemXBotNetClientPost()
    {

        // Item 3 of category 4, charged 800 with 25 GB required.
        XSelectedSoftWareItem = 3;

        XSoftWareRepoShortText.GetComponent<Text>().text = "BOTNNET CLIENT";
        XSoftWareRepoLongText.GetComponent<Text>().text = "PRICE : 800 $\n SIZE : 25 GB\nTHIS POST-EXPLOIT TAKES PERMANENT CONTROL OF A PREVIOUSLY HACKED DEVICE AND ADDS IT TO YOUR BOTNET FOR LATER USE.";



    }


    public void XUpdateHardWareRepoFunds()
    {
        // Reloads the cash before formatting, so the label shows the saved value rather than
        // whatever the field held. For example, 250 becomes "MONEY\n250 $", and 12.5 becomes
        // "MONEY\n12.5 $".
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XHardWareRepoFundsText.GetComponent<Text>().text = "MONEY\n" + XPlayerCash.ToString() + " $";

    }


    public void XUpdateSoftWareRepoFunds()
    {
        // The software list counterpart of the method above. The buy method calls it only after
        // PlayerPrefs.SetFloat, because it shows the saved value rather than the field.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XSoftWareRepoFundsText.GetComponent<Text>().text = "MONEY\n" + XPlayerCash.ToString() + " $";

    }

    //==================================================================
    //HARDWARE STORE
    //==================================================================



    public void XHardWare1()
    {

        // Hardware item 1. Case 1 of XardWareBuyIt charges 100 and adds 500 GB to both total and
        // free space; the text here states those figures separately.
        XSelectedHardWareItem = 1;

        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "PRICE : 100 $ - SMALL AND FAST, IF YOU DON'T MIND WASTING STORAGE SLOT ON YOUR MOTHERBOARD FOR IT!";

    }



    public void XHardWare2()
    {

        // Like every hardware item method, this only records the number and fills the two text
        // objects. Nothing is bought until XardWareBuyIt runs.
        XSelectedHardWareItem = 2;

        XHardWareRepoShortText.GetComponent<Text>().text = "1 TB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "PRICE : 150 $ - A BIGGER VERSION OF THE 500 GB DISK, AT A SLIGHTLY LOWER PRICE / GIGABYTE...";


    }

    public void XHardWare3()
    {

        XSelectedHardWareItem = 3;

        XHardWareRepoShortText.GetComponent<Text>().text = "2 TB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "PRICE : 250 $  - YOUR BEST PRICE - SPACE - SLOT USAGE - BIASED PICK! ";


    }

    public void XHardWare4()
    {

        XSelectedHardWareItem = 4;

        XHardWareRepoShortText.GetComponent<Text>().text = "4 TB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "PRICE : 300 $  - THE BIGGEST ONE AVAILABLE TODAY ON OUR STORE!";

    }

    public void XHardWare5()
    {

        XSelectedHardWareItem = 5;

        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "500 GB HDD - SMALL AND FAST, IF YOU DONT MIND WASTING A STORAGE SLOT ON YOUR MOTHERBOARD FOR IT...";

    }


    public void XHardWare6()
    {

        XSelectedHardWareItem = 6;

        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "500 GB HDD - SMALL AND FAST, IF YOU DONT MIND WASTING A STORAGE SLOT ON YOUR MOTHERBOARD FOR IT...";

    }


    public void XHardWare7()
    {

        XSelectedHardWareItem = 7;

        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "500 GB HDD - SMALL AND FAST, IF YOU DONT MIND WASTING A STORAGE SLOT ON YOUR MOTHERBOARD FOR IT...";

    }


    public void XHardWare8()
    {

        XSelectedHardWareItem = 8;

        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD DISK";
        XHardWareRepoLongText.GetComponent<Text>().text = "500 GB HDD - SMALL AND FAST, IF YOU DONT MIND WASTING A STORAGE SLOT ON YOUR MOTHERBOARD FOR IT...";

    }





    public void XSoftWareLessInfo() {

        // Returns from the software detail panel to the list. These methods toggle the two objects
        // as a pair, so only one of them is visible at a time.
        XSoftWareRepo.SetActive(true);
        XSoftWareMoreInfoPanel.SetActive(false);


    }

    public void XHardWareLessInfo()
    {

        // Hardware version of the return: shows the list and hides the detail panel.
        XHardWareRepo.SetActive(true);
        XHardWareMoreInfoPanel.SetActive(false);


    }

    public void XSoftWareMoreInfo()
    {

        // Opens the detail panel by hiding the list. The selection and texts are untouched, so
        // LessInfo brings back the same list state.
        XSoftWareRepo.SetActive(false);
        XSoftWareMoreInfoPanel.SetActive(true);
            

    }

    public void XardWareMoreInfo()
    {

        XHardWareRepo.SetActive(false);
        XHardWareMoreInfoPanel.SetActive(true);


    }



    public void XSoftWareBuyIt()
    {

        // Reloads every ownership flag this method checks. A key that was never written reads as
        // 0, meaning not owned.
        XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
        XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");


        XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");
        XPlayerHasXExploitLauncher = PlayerPrefs.GetInt("XPlayerHasXExploitLauncher");
        XPlayerHasXBotNetServer = PlayerPrefs.GetInt("XPlayerHasXBotNetServer");
        XPlayerHasXWPSCracker = PlayerPrefs.GetInt("XPlayerHasXWPSCracker");
        XPlayerHasXBrowserExploit = PlayerPrefs.GetInt("XPlayerHasXBrowserExploit");
        XPlayerHasXRouterExploit = PlayerPrefs.GetInt("XPlayerHasXRouterExploit");
        XPlayerHasXPrinterExploit = PlayerPrefs.GetInt("XPlayerHasXPrinterExploit");
        XPlayerHasXWazzaaapExploit = PlayerPrefs.GetInt("XPlayerHasXWazzaaapExploit");
        XPlayerHasXOfficeSuiteExploit = PlayerPrefs.GetInt("XPlayerHasXOfficeSuiteExploit");
        XPlayerHasXMailServerExploit = PlayerPrefs.GetInt("XPlayerHasXMailServerExploit");
        XPlayerHasXWebServerExploit = PlayerPrefs.GetInt("XPlayerHasXWebServerExploit");
        XPlayerHasXDataServerExploit = PlayerPrefs.GetInt("XPlayerHasXDataServerExploit");
        XPlayerHasXIrcClientExploit = PlayerPrefs.GetInt("XPlayerHasXIrcClientExploit");
        XPlayerHasXRemoteKeyLoggerPost = PlayerPrefs.GetInt("XPlayerHasXRemoteKeyLoggerPost");
        XPlayerHasXRootPost = PlayerPrefs.GetInt("XPlayerHasXRootPost");
        XPlayerHasXBotNetClientPost = PlayerPrefs.GetInt("XPlayerHasXBotNetClientPost");



        // Cash and free space are reloaded too. Total space is not needed, because software only
        // consumes free space.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");

        XFreeDiskSpace = PlayerPrefs.GetInt("XFreeDiskSpace");




        // The outer switch picks the category and the inner one the item within it. An item number
        // with no case in the chosen category matches nothing, so no state or text changes.
        switch (XSelectedSoftWareCategory)
        {


            case 1:



                switch (XSelectedSoftWareItem) {

                    /////
                    // WiFi Cracker 1.0
                    /////
                    
                    case 1:


                    // The checks run in this order: money, then ownership, then disk space. Only
                    // the first failure is reported, so a player with 80 who already owns this
                    // item sees the money message, not the ownership one.
                    if (XPlayerCash >= 100)
                    {
                            if (XPlayerHasXWifiCracker1 == 0)
                            {
                                if (XFreeDiskSpace >= 50)
                                {
                                    // Both the field and PlayerPrefs are updated, so the flag
                                    // survives the reload at the top of the next call and blocks a
                                    // second purchase.
                                    XPlayerHasXWifiCracker1 = 1;
                                    XPlayerCash = XPlayerCash - 100;
                                    PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
                                    PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                    // This refresh must follow SetFloat. It rereads PlayerPrefs,
                                    // so calling it earlier would show the old balance.
                                    XUpdateSoftWareRepoFunds();




                                    // Free space drops by the same 50 that was checked above, so
                                    // it stays non-negative through this path: 60 GB free becomes
                                    // 10.
                                    XFreeDiskSpace = XFreeDiskSpace - 50;
                                    PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                    // The box is activated first, and then its title and body
                                    // texts are set through its XDeskTopMessageControl component.
                                    XDeskTopMessageBox.SetActive(true);
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN WIFI CRACKER 1.0 FROM THE START MENU!";


                                }
                                else
                                {
                                    // A refusal message replaces the item description. The
                                    // description comes back only when the item's button method
                                    // runs again.
                                    XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS SOFTWARE!";

                            }
                    }
                    else
                    {
                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS SOFTWARE!";

                    }


                        break;


                    /////
                    // WPS Cracker
                    /////


                case 2:


                    // WPS cracker: 200 charged and 35 GB needed, with the same test order and
                    // write-back as item 1.
                    if (XPlayerCash >= 200)
                    {
                            if (XPlayerHasXWPSCracker == 0)
                            {
                                if (XFreeDiskSpace >= 35)
                                {
                                    XPlayerHasXWPSCracker = 1;
                                    XPlayerCash = XPlayerCash - 200;
                                    PlayerPrefs.SetInt("XPlayerHasXWPSCracker", 1);
                                    PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                    XUpdateSoftWareRepoFunds();




                                    XFreeDiskSpace = XFreeDiskSpace - 35;
                                    PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                    XDeskTopMessageBox.SetActive(true);
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN WPS CRACKER FROM THE START MENU!";





                                }
                                else
                                {
                                    XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DISK DRIVES!";

                                }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS SOFTWARE!";

                            }
                    }
                    else
                    {
                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS SOFTWARE!";

                    }


                    break;


                    /////
                    // WiFi Cracker 2.0
                    /////

                    case 3:



                    // Worked case: with 350 cash, the flag at 0 and 120 GB free, all three tests
                    // pass, leaving 50 cash and 20 GB free. With 350 cash and only 90 GB free, it
                    // stops at the space test and nothing is charged.
                    if (XPlayerCash >= 300)
                    {
                            if (XPlayerHasXWifiCracker2 == 0)
                            {
                                    if (XFreeDiskSpace >= 100)
                                    {
                                        XPlayerHasXWifiCracker2 = 1;
                                        XPlayerCash = XPlayerCash - 300;
                                        PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 100;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN WIFI CRACKER 2.0 FROM THE START MENU!";





                                    
                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DISK DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS SOFTWARE!";

                            }
                    }
                    else
                    {
                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS SOFTWARE!";

                    }

                    break;




                }  






            // Ends category 1. C# does not allow falling through into the next case, so each case
            // needs this break.
            break;












            //////////////////////////////////////
            // NET SOFTWARE
            /////////////////////////////////////






            case 2:




                // Networking category: items 1 to 3 are the Net Analyzer, the Exploit Launcher and
                // the Bot Net Server.
                switch (XSelectedSoftWareItem) {



                    /////////////
                    /// NET ANALYZER
                    /////////////


                    case 1:

                        // Net Analyzer: 300 charged and 100 GB required, with the same money,
                        // ownership and space order as category 1.
                        if (XPlayerCash >= 300)
                        {
                            if (XPlayerHasXNetAnalyzer == 0)
                            {
                                    if (XFreeDiskSpace >= 100)
                                    {
                                        XPlayerHasXNetAnalyzer = 1;
                                        XPlayerCash = XPlayerCash - 300;
                                        PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 100;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW THE RUN NET ANALYZER FROM THE START MENU!";





                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS SOFTWARE!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS SOFTWARE!";

                        }

                    break;



                    /////////////
                    /// EXPLOIT LAUNCHER
                    /////////////


                    case 2:



                        // Exploit Launcher: 500 charged and 200 GB required. With 600 cash and 150
                        // GB free, the space test refuses it and nothing is charged.
                        if (XPlayerCash >= 500)
                        {
                            if (XPlayerHasXExploitLauncher == 0)
                            {
                                    if (XFreeDiskSpace >= 200)
                                    {
                                        XPlayerHasXExploitLauncher = 1;
                                        // 500f and the plain 500 used in the other cases give the
                                        // same float result.
                                        XPlayerCash = XPlayerCash - 500f;
                                        PlayerPrefs.SetInt("XPlayerHasXExploitLauncher", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 200;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN THE EXPLOIT LAUNCHER FROM THE START MENU!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS SOFTWARE!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS SOFTWARE!";

                        }
                    break;



                    //////
                    /// BOT NET SERVER
                    //////



                    case 3:


                        // Bot Net Server: 750 charged and 150 GB required.
                        if (XPlayerCash >= 750)
                        {
                            if (XPlayerHasXBotNetServer == 0)
                            {
                                    if (XFreeDiskSpace >= 150)
                                    {
                                        XPlayerHasXBotNetServer = 1;
                                        XPlayerCash = XPlayerCash - 750;
                                        PlayerPrefs.SetInt("XPlayerHasXBotNetServer", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 150;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN THE BOT NET SERVER FROM THE START MENU!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS SOFTWARE!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS SOFTWARE!";

                        }

                    break;







                }  





            break;


            //////////////////////////////////////
            // WEB SOFTWARE
            /////////////////////////////////////






            case 3:




                // Exploit items 1 to 9. None of these cases reads XPlayerHasXExploitLauncher, so
                // buying an exploit does not depend on owning the launcher. Successful purchases
                // here use the title "EXPLOIT PURCHASED!".
                switch (XSelectedSoftWareItem) {



                    //////
                    // WEB BROWSER EXPLOIT
                    //////
                    
                    
                    case 1:

                        // Browser exploit: 400 charged and 10 GB required.
                        if (XPlayerCash >= 400)
                        {
                            if (XPlayerHasXBrowserExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 10)
                                    {
                                        XPlayerHasXBrowserExploit = 1;
                                        XPlayerCash = XPlayerCash - 400;
                                        PlayerPrefs.SetInt("XPlayerHasXBrowserExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 10;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE BROWSER EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }

                    break;




                    //////
                    // ROUTER EXPLOIT
                    //////

                    case 2:


                        // Router exploit: 800 charged and 15 GB required.
                        if (XPlayerCash >= 800)
                        {
                            if (XPlayerHasXRouterExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 15)
                                    {
                                        XPlayerHasXRouterExploit = 1;
                                        XPlayerCash = XPlayerCash - 800;
                                        PlayerPrefs.SetInt("XPlayerHasXRouterExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 15;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE ROUTER EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }
                       

                    break;


                    //////
                    // PRINTER EXPLOIT
                    //////

                            case 3:



                                // Printer exploit: 500 charged and 10 GB required.
                                if (XPlayerCash >= 500)
                                {
                                    if (XPlayerHasXPrinterExploit == 0)
                                    {
                                            if (XFreeDiskSpace >= 10)
                                            {
                                                XPlayerHasXPrinterExploit = 1;
                                                XPlayerCash = XPlayerCash - 500;
                                                PlayerPrefs.SetInt("XPlayerHasXPrinterExploit", 1);
                                                PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                                XUpdateSoftWareRepoFunds();




                                                XFreeDiskSpace = XFreeDiskSpace - 10;
                                                PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                                XDeskTopMessageBox.SetActive(true);
                                                XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                                XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE PRINTER EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                            }
                                            else
                                            {
                                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                            }

                                    }
                                    else
                                    {

                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                                    }
                                }
                                else
                                {
                                    XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                                }

                            break;





                    //////
                    // WAZZAAAP EXPLOIT
                    //////




                    case 4:

                        // Wazzaaap exploit: 900 charged and 15 GB required.
                        if (XPlayerCash >= 900)
                        {
                            if (XPlayerHasXWazzaaapExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 15)
                                    {
                                        XPlayerHasXWazzaaapExploit = 1;
                                        XPlayerCash = XPlayerCash - 900;
                                        PlayerPrefs.SetInt("XPlayerHasXWazzaaapExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 15;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE WAZZAAAP EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }

                    break;




                    //////
                    // OFFICE SUITE EXPLOIT
                    //////




                    case 5:


                        // Office suite exploit: 1100 charged and 25 GB required. Its flag is
                        // stored under "XPlayerHasXOfficeSuiteExploit".
                        if (XPlayerCash >= 1100)
                        {
                            if (XPlayerHasXOfficeSuiteExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 25)
                                    {
                                        XPlayerHasXOfficeSuiteExploit = 1;
                                        XPlayerCash = XPlayerCash - 1100f;
                                        PlayerPrefs.SetInt("XPlayerHasXOfficeSuiteExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 25;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE OFFICE SUITE EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }
                    break;


                    //////
                    // MAIL SERVER EXPLOIT
                    //////



                    case 6:




                        // Mail server exploit: 2000 charged and 35 GB required.
                        if (XPlayerCash >= 2000)
                        {
                            if (XPlayerHasXMailServerExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 35)
                                    {
                                        XPlayerHasXMailServerExploit = 1;
                                        XPlayerCash = XPlayerCash - 2000;
                                        PlayerPrefs.SetInt("XPlayerHasXMailServerExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 35;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE MAIL SERVER EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }
                    break;






                            //////
                            // WEB SERVER EXPLOIT
                            //////




                            case 7:

                        // Web server exploit: 2400 charged and 40 GB required.
                        if (XPlayerCash >= 2400)
                        {
                            if (XPlayerHasXWebServerExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 40)
                                    {
                                        XPlayerHasXWebServerExploit = 1;
                                        XPlayerCash = XPlayerCash - 2400;
                                        PlayerPrefs.SetInt("XPlayerHasXWebServerExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 40;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE WEB SERVER EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }
                    break;






                    //////
                    // DATA SERVER EXPLOIT
                    //////




                    case 8:



                        // Data server exploit: 2800 charged and 45 GB required.
                        if (XPlayerCash >= 2800)
                        {
                            if (XPlayerHasXDataServerExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 45)
                                    {
                                        XPlayerHasXDataServerExploit = 1;
                                        XPlayerCash = XPlayerCash - 2800;
                                        PlayerPrefs.SetInt("XPlayerHasXDataServerExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 45;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE DATA SERVER EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }
                    break;








                    //////
                    // IRC CLIENT EXPLOIT
                    //////




                    case 9:



                        // IRC client exploit: 3000 charged and 55 GB required. Because the test
                        // uses >=, exactly 3000 cash passes and leaves a balance of 0.
                        if (XPlayerCash >= 3000)
                        {
                            if (XPlayerHasXIrcClientExploit == 0)
                            {
                                    if (XFreeDiskSpace >= 55)
                                    {
                                        XPlayerHasXIrcClientExploit = 1;
                                        XPlayerCash = XPlayerCash - 3000;
                                        PlayerPrefs.SetInt("XPlayerHasXIrcClientExploit", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 55;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "EXPLOIT PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "THE IRC CLIENT EXPLOIT IS NOW AVAILABLE IN THE EXPLOIT LAUNCHER!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL HARD DRIVES!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS EXPLOIT!";

                        }
                    break;






                    }  






            break;




            //////////////////////////////////////
            // OTHER SOFTWARE
            /////////////////////////////////////






              case 4:





                    // Post-exploit items 1 to 3. Their success messages use the "ITEM PURCHASED!"
                    // title, as in categories 1 and 2.
                    switch (XSelectedSoftWareItem) {


                        //////
                        // REMOTE K. LOGGER
                        //////
                        
                        
                        
                        case 1:

                        // Keylogger: 300 charged and 5 GB required.
                        if (XPlayerCash >= 300)
                        {
                            if (XPlayerHasXRemoteKeyLoggerPost == 0)
                            {
                                    if (XFreeDiskSpace >= 5)
                                    {
                                        XPlayerHasXRemoteKeyLoggerPost = 1;
                                        XPlayerCash = XPlayerCash - 300f;
                                        PlayerPrefs.SetInt("XPlayerHasXRemoteKeyLoggerPost", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 5;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW INSTALL REMOTE KEYLOGGERS IN HACKED DEVICES!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS POST-EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS POST-EXPLOIT!";

                        }

                    break;




                    //////
                    // ROOT POST EXPLOIT
                    //////

                    case 2:


                        // Root post-exploit: 500 charged and 20 GB required.
                        if (XPlayerCash >= 500)
                        {
                            if (XPlayerHasXRootPost == 0)
                            {
                                    if (XFreeDiskSpace >= 20)
                                    {
                                        XPlayerHasXRootPost = 1;
                                        XPlayerCash = XPlayerCash - 500f;
                                        PlayerPrefs.SetInt("XPlayerHasXRootPost", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 20;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN THE ROOT POST-EXPLOIT ON HACKED DEVICES!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS POST-EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS POST-EXPLOIT!";

                        }

                    break;


                    //////
                    // BOTN CLIENT
                    //////

                    case 3:

                        // Botnet client: 800 charged and 25 GB required.
                        if (XPlayerCash >= 800)
                        {
                            if (XPlayerHasXBotNetClientPost == 0)
                            {
                                    if (XFreeDiskSpace >= 25)
                                    {
                                        XPlayerHasXBotNetClientPost = 1;
                                        XPlayerCash = XPlayerCash - 800f;
                                        PlayerPrefs.SetInt("XPlayerHasXBotNetClientPost", 1);
                                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                        XUpdateSoftWareRepoFunds();




                                        XFreeDiskSpace = XFreeDiskSpace - 25;
                                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);



                                        XDeskTopMessageBox.SetActive(true);
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU CAN NOW RUN THE BOTNET CLIENT ON HACKED DEVICES!";



                                    }
                                    else
                                    {
                                        XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE SUFFICIENT FREE SPACE ON YOUR DISK! BUY ADDITIONAL STORAGE DISKS!";

                                    }

                            }
                            else
                            {

                                XSoftWareRepoLongText.GetComponent<Text>().text = "YOU ALLREADY OWN THIS POST-EXPLOIT!";

                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS POST-EXPLOIT!";

                        }

                    break;






                    }


                    // Ends category 4 and leaves the outer switch.
                    break;
                //////////////////////////////////////
                // SPECIAL SOFTWARE
                /////////////////////////////////////






                    case 5:

                        // Category 5 has no item switch. Any item number simply rewrites both list
                        // texts with the demo notice, and no cash, space or flag changes.
                        XSoftWareRepoShortText.GetComponent<Text>().text = "THIS IS JUST A DEMO!";
                        XSoftWareRepoLongText.GetComponent<Text>().text = "MORE CONTENT COMING SOON - MAKE SURE YOU TURN ON AUTOMATIC UPDATES SO YOU DON'T MISS NEXT WEEK'S VERSION!";

                    break;










        }


    }

	
	public void XardWareBuyIt() {

        // Reloads the cash, both disk figures and all seven slot strings. The slot fields are
        // overwritten from PlayerPrefs on every call.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XTotalDiskSpace = PlayerPrefs.GetInt("XTotalDiskSpace");
        XFreeDiskSpace = PlayerPrefs.GetInt("XFreeDiskSpace");

        XMBSlot1 = PlayerPrefs.GetString("XMBSlot1");
        XMBSlot2 = PlayerPrefs.GetString("XMBSlot2");
        XMBSlot3 = PlayerPrefs.GetString("XMBSlot3");
        XMBSlot4 = PlayerPrefs.GetString("XMBSlot4");
        XMBSlot5 = PlayerPrefs.GetString("XMBSlot5");
        XMBSlot6 = PlayerPrefs.GetString("XMBSlot6");
        XMBSlot7 = PlayerPrefs.GetString("XMBSlot7");

            // Only the item number is switched on. XSelectedHardWareCategory is not read here, so
            // the item number alone decides what happens.
            switch (XSelectedHardWareItem) {
                case 1:
                // The cash test uses >=, as the software buys do, so exact money is enough.
                if (XPlayerCash >= 100)
                    {
                        // Slots are tried in the order 2, 4, 6, and the first one holding exactly
                        // "XEmpty" receives the disk. Any other string, including "XHDD1" from an
                        // earlier purchase, counts as occupied.
                        if (XMBSlot2 == "XEmpty")
                        {
                            // Worked case: total 1000, free 120 and cash 150 with slot 2 empty
                            // give slot 2 = "XHDD1", total 1500, free 620 and cash 50, and the
                            // message reports 620 GB.
                            XMBSlot2 = "XHDD1";
                            XTotalDiskSpace = XTotalDiskSpace + 500;
                            XFreeDiskSpace = XFreeDiskSpace + 500;
                            XPlayerCash = XPlayerCash - 100;
                            // All four values are saved before the funds refresh, which reads the
                            // cash back from PlayerPrefs.
                            PlayerPrefs.SetInt("XTotalDiskSpace", XTotalDiskSpace);
                            PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                            PlayerPrefs.SetString("XMBSlot2", XMBSlot2);
                            XUpdateHardWareRepoFunds();




                            XDeskTopMessageBox.SetActive(true);
                            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                            // The message shows the updated free space, so it reports the full
                            // amount now free rather than only the 500 just added.
                            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU NOW HAVE " + XFreeDiskSpace.ToString() + " GB OF FREE DISK SPACE!";

                               

                        }
                        else
                        
                        
                        if (XMBSlot4 == "XEmpty")
                        {
                            // Reached only when slot 2 is taken. The steps are the same, and the
                            // slot is saved under "XMBSlot4".
                            XMBSlot4 = "XHDD1";
                            XTotalDiskSpace = XTotalDiskSpace + 500;
                            XFreeDiskSpace = XFreeDiskSpace + 500;
                            XPlayerCash = XPlayerCash - 100;
                            PlayerPrefs.SetInt("XTotalDiskSpace", XTotalDiskSpace);
                            PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                            PlayerPrefs.SetString("XMBSlot4", XMBSlot4);
                            XUpdateHardWareRepoFunds();



                            XDeskTopMessageBox.SetActive(true);
                            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU NOW HAVE " + XFreeDiskSpace.ToString() + " GB OF FREE DISK SPACE!";








                        }
                        else

                        if (XMBSlot6 == "XEmpty")
                        {
                            // The last candidate slot. Once slots 2, 4 and 6 all hold something
                            // other than "XEmpty", any further purchase takes the no-slot branch
                            // below.
                            XMBSlot6 = "XHDD1";
                            XTotalDiskSpace = XTotalDiskSpace + 500;
                            XFreeDiskSpace = XFreeDiskSpace + 500;
                            XPlayerCash = XPlayerCash - 100;
                            PlayerPrefs.SetInt("XTotalDiskSpace", XTotalDiskSpace);
                            PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                            PlayerPrefs.SetString("XMBSlot6", XMBSlot6);
                            XUpdateHardWareRepoFunds();


                            XDeskTopMessageBox.SetActive(true);
                            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "ITEM PURCHASED!";
                            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU NOW HAVE " + XFreeDiskSpace.ToString() + " GB OF FREE DISK SPACE!";







                        }
                        else



                        {

                            // Neither cash nor disk figures change on this path, so the player
                            // keeps the money.
                            XHardWareRepoLongText.GetComponent<Text>().text = "NO FREE SLOTS ON YOUR MOTHERBOARD. TIME TO UPGRADE IT!";

                        }
    }
                    else
                    {
                        // The money test failed before any slot was examined, so the player is not
                        // told whether a slot was free.
                        XHardWareRepoLongText.GetComponent<Text>().text = "YOU DO NOT HAVE ENOUGH MONEY TO BUY THIS HARDWARE!";

                  }

                break;

                case 2:


                break;


                case 3:



                break;

                case 4:



                break;

            }


	}
	

    public void XBackToSoftWareStore() {

        // Resets the list scroll before hiding the list, so the next opening starts at value 1.
        XSoftWareScrollBar.GetComponent<Scrollbar>().value = 1;

        // Swaps the item list back to the category page.
        XSoftWareRepo.SetActive(false);
        XSoftWareStore.SetActive(true);

        // Both labels are refreshed: the category page label through the XStoreFundsText alias,
        // and the list label directly.
        XUpdateStoreFunds();
        XUpdateSoftWareRepoFunds();
    }


    public void XBackToHardWareStore()
    {

        XHardWareScrollBar.GetComponent<Scrollbar>().value = 1;

        XHardWareRepo.SetActive(false);
        XHardWareStore.SetActive(true);

        XUpdateStoreFunds();
        XUpdateHardWareRepoFunds();
    }





    public void XUpdateStoreFunds()
    {

        // Reads the saved cash and writes it through the XStoreFundsText alias, so it updates
        // whichever section the last store button bound. This label puts two line breaks after the
        // heading; the list labels use one.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");

        XStoreFundsText.GetComponent<Text>().text = "MONEY\n\n" + XPlayerCash.ToString() + " $";
        
    }






    public void XSoftWareStoreSelect()
    {

        // Refreshes the list money label before the page becomes visible.
        XUpdateSoftWareRepoFunds();

        // Hides all five panels first, so at most one category's items show after the switch. A
        // category outside 1 to 5 leaves all of them hidden and the page unchanged.
        XSoftWareContent1.SetActive(false);
        XSoftWareContent2.SetActive(false);
        XSoftWareContent3.SetActive(false);
        XSoftWareContent4.SetActive(false);
        XSoftWareContent5.SetActive(false);


        // Resets the scroll so the newly opened list starts at value 1.
        XSoftWareScrollBar.GetComponent<Scrollbar>().value = 1;



        // Each case swaps the category page for the list, titles it and shows its own panel. Cases
        // 1 to 4 write a welcome text and case 5 the demo notice, replacing any leftover item text
        // or refusal message.
        switch (XSelectedSoftWareCategory)
        {

            case 1:





                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "WIRELESS  RELATED SOFTWARE";
                XSoftWareContent1.SetActive(true);

                XSoftWareRepoShortText.GetComponent<Text>().text = "WELCOME!";
                XSoftWareRepoLongText.GetComponent<Text>().text = "PICK A SOFTWARE FROM THE LIST ON THE LEFT!\nYOU CAN SEE WHAT YOU NEED FOR YOUR JOB IN THE MISSIONS MENU!";






                break;



                case 2:





                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "NETWORKING RELATED SOFTWARE";
                XSoftWareContent2.SetActive(true);

                XSoftWareRepoShortText.GetComponent<Text>().text = "WELCOME!";
                XSoftWareRepoLongText.GetComponent<Text>().text = "PICK A SOFTWARE FROM THE LIST ON THE LEFT!\nYOU CAN SEE WHAT YOU NEED FOR YOUR JOB IN THE MISSIONS MENU!";






                break;




                case 3:


                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "EXPLOITATION SOFTWARE";
                XSoftWareContent3.SetActive(true);

                XSoftWareRepoShortText.GetComponent<Text>().text = "WELCOME!";
                XSoftWareRepoLongText.GetComponent<Text>().text = "PICK A SOFTWARE FROM THE LIST ON THE LEFT!\nYOU CAN SEE WHAT YOU NEED FOR YOUR JOB IN THE MISSIONS MENU!";


                    break;




                case 4:





                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "OTHER SOFTWARE";
                XSoftWareContent4.SetActive(true);

                XSoftWareRepoShortText.GetComponent<Text>().text = "WELCOME!";
                XSoftWareRepoLongText.GetComponent<Text>().text = "PICK A SOFTWARE FROM THE LIST ON THE LEFT!\nYOU CAN SEE WHAT YOU NEED FOR YOUR JOB IN THE MISSIONS MENU!";








            break;




                case 5:


                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "SPECIAL SOFTWARE";
                XSoftWareContent5.SetActive(true);

                XSoftWareRepoShortText.GetComponent<Text>().text = "THIS IS JUST A DEMO!";
                XSoftWareRepoLongText.GetComponent<Text>().text = "MORE CONTENT COMING SOON - MAKE SURE YOU TURN ON AUTOMATIC UPDATES SO YOU DON'T MISS NEXT WEEK'S VERSION!";







                break;


        }


    }


    public void XHardWareStoreSelect()
    {

        // Refreshes the list money label first, so it is current whichever category is chosen.
        XUpdateHardWareRepoFunds();

    XHardWareScrollBar.GetComponent<Scrollbar>().value = 1;



        // Only case 1 swaps to the item list. Cases 2 to 5 stay on the category page and write the
        // demo notice through the alias text fields.
        switch (XSelectedHardWareCategory)
        {

            case 1:



                // Unlike the software version, the list texts are not reset here, so they still
                // show the last item description or refusal message.
                XHardWareStore.SetActive(false);
                XHardWareRepo.SetActive(true);







                break;


            case 2:

                XStoreCategory.GetComponent<Text>().text = "JUST A\nDEMO";
                XStoreTipText.GetComponent<Text>().text = "THIS GAME IS STILL A DEMO! CHECK OUT NEXT WEEK'S UPDATE!";

                break;



            case 3:


                XStoreCategory.GetComponent<Text>().text = "JUST A\nDEMO";
                XStoreTipText.GetComponent<Text>().text = "THIS GAME IS STILL A DEMO! CHECK OUT NEXT WEEK'S UPDATE!";



                break;




            case 4:


                XStoreCategory.GetComponent<Text>().text = "JUST A\nDEMO";
                XStoreTipText.GetComponent<Text>().text = "THIS GAME IS STILL A DEMO! CHECK OUT NEXT WEEK'S UPDATE!";





                break;





            case 5:


                XStoreCategory.GetComponent<Text>().text = "JUST A\nDEMO";
                XStoreTipText.GetComponent<Text>().text = "THIS GAME IS STILL A DEMO! CHECK OUT NEXT WEEK'S UPDATE!";




                break;



        }

    }









    //SOFTWARE STORE CATEGORIES




        public void XWifiSoftware() {


        // Records the software category used by XSoftWareStoreSelect and XSoftWareBuyIt.
        // XSelectedSoftWareItem is left as it was, so a buy pressed before choosing an item
        // applies the old number to the new category.
        XSelectedSoftWareCategory = 1;
        XUpdateStoreFunds();

        // Writes through the alias fields, which XSoftWareStoreButton points at the software
        // objects. If this runs before that button, the text lands on whatever objects the aliases
        // hold.
        XStoreCategory.GetComponent<Text>().text = "WIRELESS\nSOFTWARE";
        XStoreTipText.GetComponent<Text>().text = "WIRELESS RELATED SOFTWARE - PASSWORD CRACKERS, DICCTIONARIES & MORE!";
        






    }



    public void XNetworkingSoftWare() {


        // Category 2 selects the networking list, items 1 to 3, in both the select and buy
        // methods.
        XSelectedSoftWareCategory = 2;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "NETWORKING\nSOFTWARE";
        XStoreTipText.GetComponent<Text>().text = "SOFTWARE FOR GENERAL NETWORKING TASKS LIKE MONITORING AND SCANNING!";






            

    }





    public void XAnalysisSoftWare() {


        // Category 3 selects the exploitation list, items 1 to 9, in XSoftWareStoreSelect and
        // XSoftWareBuyIt.
        XSelectedSoftWareCategory = 3;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "EXPLOITATION\nSOFTWARE";
        XStoreTipText.GetComponent<Text>().text = "A WIDE RANGE OF EXPLOITS TO USE FOR HACKING ANY DEVICE YOU CAN IMMAGINE!";






    }




    public void XOtherSoftWare() {


        // Category 4 selects the post-exploit list, items 1 to 3.
        XSelectedSoftWareCategory = 4;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "POST EXPLOIT\nSOFTWARE";
        XStoreTipText.GetComponent<Text>().text = "A LIST OF POST EXPLOITATION TOOLS FOR YOUR DAILY HACKING TASKS!";








    }




    public void XSpecialSoftWare() {




        // Category 5 only leads to the demo notice, both in the list and in the buy method.
        XSelectedSoftWareCategory = 5;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "SPECIAL\nSOFTWARE";
        XStoreTipText.GetComponent<Text>().text = "SPECIAL SOFTWARE FOR THOSE SPECIAL SITUATIONS!";








    }






    //HARDWARE STORE CATEGORIZZ












    public void XHDD() {



        // Records hardware category 1, the only category that XHardWareStoreSelect opens as a
        // list. XSelectedHardWareItem is not reset.
        XSelectedHardWareCategory = 1;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "DISK\nSTORAGE";
        XStoreTipText.GetComponent<Text>().text = "BUY HARD DISK DRIVES & OTHER STORAGE DEVICES IN ORDER TO STORE MORE AND LARGER FILES!";
        






            

    }




    public void XRAM() {


        // Categories 2 to 5 change only the category and tip texts here. XHardWareStoreSelect
        // answers them with the demo notice instead of a list.
        XSelectedHardWareCategory = 2;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "RAM\n(MEMORY)";
        XStoreTipText.GetComponent<Text>().text = "INCREASE YOUR MACHINE'S MEMORY TO RUN BIGGER AND MORE COMPLEX HACKING SOFTWARE!";






    }




    public void XCPU() {



        // Sets category 3 and its texts through the aliases. Nothing else depends on this value
        // beyond XHardWareStoreSelect.
        XSelectedHardWareCategory = 3;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "CPU\n(PROCESSOR)";
        XStoreTipText.GetComponent<Text>().text = "INCREASING YOUR CPU SPEED WILL ALLOW YOU TO HACK ITEMS FASTER (LIKE PASSWORDS)!";







    }





    public void XNET() {



        // Sets category 4, with the same alias writes and funds refresh as the other hardware
        // categories.
        XSelectedHardWareCategory = 4;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "NETWORKING\nHARDWARE";
        XStoreTipText.GetComponent<Text>().text = "BUYING FASTER AND LONGER-RANGED NETWORKING DEVICES IN ORDER TO RULE THE INTERNET!";








    }




    public void XMOTHERBOARDS() {


        // Sets category 5, the last one XHardWareStoreSelect recognises.
        XSelectedHardWareCategory = 5;
        XUpdateStoreFunds();

        XStoreCategory.GetComponent<Text>().text = "MOTHER\nBOARDS";
        XStoreTipText.GetComponent<Text>().text = "BUYING A BETTER MOTHERBOARD WILL INCREASE YOUR OVERALL HARDWARE MAXIMUM CAPACITY!";





    }




    public void XStoreBackToMainStoreButton()
    {

        // The desktop methods are reached through GameObject.Find, which searches only active
        // objects by name. An object named "XDeskTop" must be active, or this line throws.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        // Shows the main panel and hides both sections, so the next visit starts from section
        // choice.
        XStoreMainPanel.SetActive(true);
        XHardWareStore.SetActive(false);
        XSoftWareStore.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XNonStartAreaMethod2();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderAppear();

    }

    public void XHardWareStoreButton()
    {

        // Rebinds the alias fields to the hardware objects before anything writes through them.
        // The category methods, and XUpdateStoreFunds at the end, depend on this binding.
        XStoreCategory = XHardWareCategory;
        XStoreTipText = XHardWareTipText;
        XStoreFundsText = XHardWareFundsText;


        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        XStoreMainPanel.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderVanish();
        XHardWareStore.SetActive(true);
        // Runs after the rebinding, so the hardware funds label receives the saved cash.
        XUpdateStoreFunds();

    }

    public void XSoftWareStoreButton()
    {

        // The software counterpart of the rebinding. After this, the category methods and
        // XUpdateStoreFunds write to the software section's texts.
        XStoreCategory = XSoftWareCategory;
        XStoreTipText = XSoftWareTipText;
        XStoreFundsText = XSoftWareFundsText;



        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        XStoreMainPanel.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XIconzSliderVanish();
        XSoftWareStore.SetActive(true);
        // Fills the software funds label now that the alias points at it.
        XUpdateStoreFunds();


    }

    public void XStoreExitButton() {

        // Resets the store to its main panel before hiding the holder, so reopening the store
        // shows the section choice.
        XStoreMainPanel.SetActive(true);
        XStoreHolder.SetActive(false);
        // Hands control back to the desktop component. The same GameObject.Find lookup applies, so
        // "XDeskTop" must be active.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XAnonHQButton();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XAnonHQ.SetActive(true);
        // GameObject.Find returns only active objects, so this call depends on an object named
        // "ANONHQ" being active when it runs; otherwise the component lookup throws.
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XShoppingButton();
    }


    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
