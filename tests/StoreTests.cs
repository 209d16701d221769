/*
 * Drives the store window on a desktop built from a saved game. Store seeds cash, a 250 GB disk
 * with a chosen amount free and empty board slots 2, 4 and 6, then builds the desktop and
 * activates the store. The tests follow the store's sequence of category, select, item and buy,
 * then check cash, disk space, ownership flags and the message or long text explaining a refusal.
 * BuyDisk repeats that sequence for the first hardware item.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoreTests
{
	static XStoreScript Store(float cash, int free = 250)
	{
		PlayerPrefs.SetString("XSaveGameStartingState", "XLoadingSavedGame");
		PlayerPrefs.SetFloat("XPlayerCash", cash);
		PlayerPrefs.SetInt("XTotalDiskSpace", 250);
		PlayerPrefs.SetInt("XFreeDiskSpace", free);
		// These three slots start empty, so disk purchases have exactly three places to go.
		foreach (string slot in new[] { "XMBSlot2", "XMBSlot4", "XMBSlot6" })
			PlayerPrefs.SetString(slot, "XEmpty");
		XDesktopScript desk = Desk.Build();
		Host.Frame();
		desk.XStoreHolder.SetActive(true);
		return desk.XStoreHolder.GetComponent<XStoreScript>();
	}

	static string Message(XStoreScript store)
	{
		return store.XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text;
	}

	static string Long(XStoreScript store)
	{
		return store.XSoftWareRepoLongText.GetComponent<Text>().text;
	}

	[Fact]
	public void BuyingSoftwareChargesCashAndDiskSpace()
	{
		Host.Reset();
		XStoreScript store = Store(3000);
		store.XSoftWareStoreButton();
		store.XWifiSoftware();
		store.XSoftWareStoreSelect();
		store.XItemXWifiCracker1();
		// The Wi-Fi cracker costs 100 and takes 50 GB: 3000 cash becomes 2900 and 250 GB free
		// becomes 200.
		store.XSoftWareBuyIt();
		Assert.Equal(2900f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(200, PlayerPrefs.GetInt("XFreeDiskSpace"));
		Assert.Equal(1, PlayerPrefs.GetInt("XPlayerHasXWifiCracker1"));
		Assert.Equal("MONEY\n2900 $", store.XSoftWareRepoFundsText.GetComponent<Text>().text);
		Assert.Equal("ITEM PURCHASED!", Message(store));

		store.XBackToSoftWareStore();
		store.XNetworkingSoftWare();
		store.XSoftWareStoreSelect();
		store.XItemXExploitLauncher();
		store.XSoftWareBuyIt();
		// The exploit launcher costs 500 and takes 200 GB: 2900 becomes 2400 and 200 GB free
		// becomes 0.
		Assert.Equal(2400f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(0, PlayerPrefs.GetInt("XFreeDiskSpace"));

		store.XBackToSoftWareStore();
		store.XAnalysisSoftWare();
		store.XSoftWareStoreSelect();
		store.XItemXBrowserExploit();
		store.XSoftWareBuyIt();
		// With 0 GB free the browser exploit is refused for space, and cash and ownership are
		// unchanged.
		Assert.StartsWith("YOU DO NOT HAVE SUFFICIENT FREE SPACE", Long(store));
		Assert.Equal(0, PlayerPrefs.GetInt("XPlayerHasXBrowserExploit"));
		Assert.Equal(2400f, PlayerPrefs.GetFloat("XPlayerCash"));
	}

	[Fact]
	public void SoftwareIsRefusedForMoneyThenOwnershipThenSpace()
	{
		Host.Reset();
		// With 50 cash the cracker is refused for money and nothing is charged.
		XStoreScript store = Store(50);
		store.XSoftWareStoreButton();
		store.XWifiSoftware();
		store.XSoftWareStoreSelect();
		store.XItemXWifiCracker1();
		store.XSoftWareBuyIt();
		Assert.StartsWith("YOU DO NOT HAVE ENOUGH MONEY", Long(store));
		Assert.Equal(0, PlayerPrefs.GetInt("XPlayerHasXWifiCracker1"));
		Assert.Equal(50f, PlayerPrefs.GetFloat("XPlayerCash"));

		Host.Reset();
		PlayerPrefs.SetInt("XPlayerHasXWPSCracker", 1);
		// With the WPS cracker already owned, 3000 cash and 10 GB free, the purchase is refused as
		// already owned. A cracker that needs 50 GB is then refused for space, and cash stays at
		// 3000.
		store = Store(3000, 10);
		store.XSoftWareStoreButton();
		store.XWifiSoftware();
		store.XSoftWareStoreSelect();
		store.XItemXWPSCracker();
		store.XSoftWareBuyIt();
		Assert.StartsWith("YOU ALLREADY OWN", Long(store));
		Assert.Equal(3000f, PlayerPrefs.GetFloat("XPlayerCash"));
		store.XItemXWifiCracker1();
		store.XSoftWareBuyIt();
		Assert.StartsWith("YOU DO NOT HAVE SUFFICIENT FREE SPACE", Long(store));
		Assert.Equal(3000f, PlayerPrefs.GetFloat("XPlayerCash"));
	}

	static void BuyDisk(XStoreScript store)
	{
		store.XHardWareStoreButton();
		store.XHDD();
		store.XHardWareStoreSelect();
		store.XHardWare1();
		store.XardWareBuyIt();
	}

	[Fact]
	public void StorageDisksFillTheFreeSlotsForExactlyTheirPrice()
	{
		// The first disk goes into slot 2. It adds 500 GB to both the total and the free space
		// (250 becomes 750) and costs 100.
		Host.Reset();
		XStoreScript store = Store(3000);
		BuyDisk(store);
		Assert.Equal("XHDD1", PlayerPrefs.GetString("XMBSlot2"));
		Assert.Equal(750, PlayerPrefs.GetInt("XTotalDiskSpace"));
		Assert.Equal(750, PlayerPrefs.GetInt("XFreeDiskSpace"));
		Assert.Equal(2900f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal("YOU NOW HAVE 750 GB OF FREE DISK SPACE!",
			store.XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text);
		// Slots 4 and 6 take the next two disks. The fourth buy finds no free slot and is not
		// charged, leaving 3000 − 3 × 100 = 2700.
		BuyDisk(store);
		BuyDisk(store);
		BuyDisk(store);
		Assert.StartsWith("NO FREE SLOTS ON YOUR MOTHERBOARD", store.XHardWareRepoLongText.GetComponent<Text>().text);
		Assert.Equal(2700f, PlayerPrefs.GetFloat("XPlayerCash"));

		Host.Reset();
		// Exactly 100 cash buys a disk and leaves 0. With 99 the purchase is refused and slot 2
		// stays XEmpty.
		store = Store(100);
		BuyDisk(store);
		Assert.Equal("XHDD1", PlayerPrefs.GetString("XMBSlot2"));
		Assert.Equal(0f, PlayerPrefs.GetFloat("XPlayerCash"));

		Host.Reset();
		store = Store(99);
		BuyDisk(store);
		Assert.Equal("XEmpty", PlayerPrefs.GetString("XMBSlot2"));
		Assert.StartsWith("YOU DO NOT HAVE ENOUGH MONEY", store.XHardWareRepoLongText.GetComponent<Text>().text);
	}

	[Fact]
	public void BrowsingTheStoreAndLeavingForTheHeadquarters()
	{
		Host.Reset();
		XStoreScript store = Store(3000);
		store.XHardWareStoreButton();
		Assert.True(store.XHardWareStore.activeSelf);
		Assert.False(store.XStoreMainPanel.activeSelf);
		store.XHDD();
		Assert.Equal("DISK\nSTORAGE", store.XHardWareCategory.GetComponent<Text>().text);
		// Hardware funds are printed with a blank line between the heading and the amount, unlike
		// the software funds line.
		Assert.Equal("MONEY\n\n3000 $", store.XHardWareFundsText.GetComponent<Text>().text);
		store.XStoreBackToMainStoreButton();
		Assert.True(store.XStoreMainPanel.activeSelf);
		Assert.False(store.XHardWareStore.activeSelf);
		store.XSoftWareStoreButton();
		store.XSpecialSoftWare();
		Assert.Equal(5, store.XSelectedSoftWareCategory);

		// Leaving the store hides it and shows the ANONHQ object with item 2 selected and its
		// second link active.
		store.XStoreExitButton();
		GameObject hq = GameObject.Find("ANONHQ");
		Assert.False(store.gameObject.activeSelf);
		Assert.NotNull(hq);
		Assert.Equal(2, hq.GetComponent<XAnonHQControl>().XSelectedAnonHQItem);
		Assert.True(hq.GetComponent<XAnonHQControl>().XLink2.activeSelf);
	}

	[Fact]
	public void TheHardwareExplorerShowsTheBoardSlots()
	{
		Host.Reset();
		XStoreScript store = Store(3000);
		BuyDisk(store);
		XDesktopScript desk = GameObject.Find("XDeskTop").GetComponent<XDesktopScript>();
		// After one disk purchase, the explorer shows an HDD in slot 2 but not in slot 4. Slot 2's
		// info gives 500 GB, and slot 4's begins "EMPLY SLOT". Exiting hides the explorer and
		// shows the world map icon.
		desk.XStartButton.GetComponent<XStartPanelControl>().XHardWareExplorer();
		XHardWareExplorerControl explorer = desk.XHardWareExplorer.GetComponent<XHardWareExplorerControl>();
		Assert.True(desk.XHardWareExplorer.activeSelf);
		Assert.True(explorer.XFreeSlot2HDD.activeSelf);
		Assert.False(explorer.XFreeSlot4HDD.activeSelf);
		explorer.XSlot2();
		Assert.StartsWith("DISK STORAGE\n\n500 GB", explorer.XHardWareExplorerInfoText.GetComponent<Text>().text);
		explorer.XSlot4();
		Assert.StartsWith("EMPLY SLOT", explorer.XHardWareExplorerInfoText.GetComponent<Text>().text);
		explorer.XHardWareExplorerExit();
		Assert.False(desk.XHardWareExplorer.activeSelf);
		Assert.True(desk.XWorldMapIcon.activeSelf);
		Assert.Empty(Host.Errors);
	}
}
