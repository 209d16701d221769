/*
 * Exercises the IRC client XmIRC, the headquarters screen XAnonHQControl, the games menu
 * XGamesControl and the level menu XSmileyMenu on a loaded desktop. Irc opens the client after
 * fitting its two blinking buttons, and Chat runs the fixed sequence of joining channel 1,
 * choosing a member and opening the chat. Delayed replies are reached with Host.Run for set spans
 * of seconds, so the timing asserts depend on these durations. Money, stock, missions and mail are
 * read back from PlayerPrefs after each action.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class IrcHeadquartersAndGamesTests
{
	static XmIRC Irc(XDesktopScript desk)
	{
		// XBlink3 is attached to both buttons before the client opens, so the components later
		// checked through GetComponent are present.
		XmIRC irc = desk.XmIRC.GetComponent<XmIRC>();
		Host.Add<XBlink3>(irc.XChatButton);
		Host.Add<XBlink3>(irc.XSellNowButton);
		desk.XmIRCButton();
		Host.Frame();
		return irc;
	}

	static string Text(GameObject label)
	{
		return label.GetComponent<Text>().text;
	}

	/// <summary>Joins channel 1 and opens the chat with a member.</summary>
	static void Chat(XmIRC irc, System.Action select)
	{
		// The order matters: a member can be chosen only after joining, and the chat button acts
		// on the member chosen.
		irc.XChannel1();
		irc.XJoinChannelButton();
		select();
		irc.XChatButtonPressed();
	}

	[Fact]
	public void ChannelsShowTheirBannerAndMembers()
	{
		Host.Reset();
		XmIRC irc = Irc(Desk.Loaded());
		irc.XChannel3();
		Assert.StartsWith("* Connected to irc.chinaunderground.cn (9992)", Text(irc.XChannelInfoText));
		irc.XChannel5();
		irc.XJoinChannelButton();
		Assert.True(irc.XChatPanel.activeSelf);
		Assert.False(irc.XChannelsPanel.activeSelf);
		Assert.Equal("@LEVIN", Text(irc.XHacker1NickText));
		// Channel 5 fills fewer than sixteen member slots, so slot 16 stays empty.
		Assert.Equal("", Text(irc.XHacker16NickText));
		Assert.StartsWith("* Now talking in #RUSSIAN ELITE HACKERS *", Text(irc.XChatContentText));
	}

	[Fact]
	public void MembersOfTheFirstChannelAnswerWhenPresent()
	{
		Host.Reset();
		XmIRC irc = Irc(Desk.Loaded());
		irc.XChannel1();
		irc.XJoinChannelButton();
		irc.XSelectHacker3();
		Assert.True(irc.XChatButton.activeSelf);
		Assert.True(irc.XChatButton.GetComponent<XBlink3>().enabled);
		irc.XChatButtonPressed();
		Assert.True(irc.XHackerPanel.activeSelf);
		Assert.False(irc.XActionSellItemsButton.GetComponent<Button>().interactable);
		// Just past a two-second wait, the member's reply is there: splitting on '\n' gives three
		// lines. Selling is enabled only once that reply has come.
		Host.Run(2.1f);
		Assert.Equal(3, Text(irc.XHackerChatText).Split('\n').Length);
		Assert.Contains("<RTM>", Text(irc.XHackerChatText));
		Assert.True(irc.XActionSellItemsButton.GetComponent<Button>().interactable);

		irc.XBackToChannelButton();
		irc.XSelectHacker6();
		irc.XChatButtonPressed();
		// Member 6 answers only with an automated message after about four seconds, and selling
		// stays disabled for them.
		Host.Run(4.1f);
		Assert.Contains("This is an automated message!", Text(irc.XHackerChatText));
		Assert.False(irc.XActionSellItemsButton.GetComponent<Button>().interactable);

		irc.XChannelButton();
		irc.XChannel2();
		irc.XJoinChannelButton();
		// Channel 2 refuses to chat: the chat button stays hidden and the channel text explains
		// the ranking requirement.
		irc.XSelectHacker1();
		Assert.False(irc.XChatButton.activeSelf);
		Assert.Contains("YOU DO NOT HAVE ENOUGH RANKING", Text(irc.XChatContentText));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void EveryGreetingOfAChatCanBeChosen()
	{
		Host.Reset();
		XmIRC irc = Irc(Desk.Loaded());
		HashSet<string> greetings = new HashSet<string>();
		// The greeting is picked at random. If the three are equally likely, the chance that 30
		// tries miss one is about 3 × (2/3)^30, around 1.6e-5.
		for (int i = 0; i < 30; i++) {
			Chat(irc, irc.XSelectHacker3);
			// Read right after the chat opens, before any reply, so the text holds only the
			// greeting line.
			greetings.Add(Text(irc.XHackerChatText));
		}
		Assert.Equal(new HashSet<string> { "<YOU> Hello RTM!", "<YOU> Hello!", "<YOU> Hi there!" }, greetings);
	}

	[Fact]
	public void OnlyMasterCardXBuysAndSellingUpdatesStockAndCash()
	{
		Host.Reset();
		PlayerPrefs.SetInt("XTotalWEPKeysInCollection", 5);
		PlayerPrefs.SetFloat("XPlayerCash", 100);
		XmIRC irc = Irc(Desk.Loaded());
		Chat(irc, irc.XSelectHacker3);
		Host.Run(2.1f);
		// Member 3 answers the sale offer by naming MasterCardX and never opens the sale panel.
		irc.XSellItemsButtonPressed();
		Host.Run(4.1f);
		Assert.Contains("MasterCardX", Text(irc.XHackerChatText));
		Assert.False(irc.XSellItemsPanel.activeSelf);

		irc.XBackToChannelButton();
		irc.XSelectHacker16();
		irc.XChatButtonPressed();
		Host.Run(2.1f);
		irc.XSellItemsButtonPressed();
		// Member 16 opens the panel after a delay between 6.5 and 7.1 seconds after the offer.
		Host.Run(6.5f);
		Assert.False(irc.XSellItemsPanel.activeSelf);
		Host.Run(0.6f);
		Assert.True(irc.XSellItemsPanel.activeSelf);

		// Each key is worth 10$. One key shows 10$; selling 3 of 5 raises cash from 100 to 130,
		// leaves 2 in stock and resets the count to 1/2. Selling the last 2 gives 150, shows 0/0
		// and disables the sell button.
		irc.XSelectItem1();
		Assert.Equal("1/5", Text(irc.XNumberOfItemsToSellText));
		Assert.Equal("TOTAL VALUE\n\n10$", Text(irc.XTotalSaleValueText));
		irc.XIncreaseNrOffItemsToSell();
		irc.XIncreaseNrOffItemsToSell();
		Assert.Equal("3/5", Text(irc.XNumberOfItemsToSellText));
		irc.XSellItemsNOW();
		Assert.Equal(2, PlayerPrefs.GetInt("XTotalWEPKeysInCollection"));
		Assert.Equal(130f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal("1/2", Text(irc.XNumberOfItemsToSellText));
		irc.XIncreaseNrOffItemsToSell();
		irc.XSellItemsNOW();
		Assert.Equal(0, PlayerPrefs.GetInt("XTotalWEPKeysInCollection"));
		Assert.Equal(150f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal("0/0", Text(irc.XNumberOfItemsToSellText));
		Assert.False(irc.XSellNowButton.GetComponent<Button>().interactable);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void SellingWepKeysCompletesMissionTwoAndKeepsTheProceeds()
	{
		Host.Reset();
		PlayerPrefs.SetInt("XTotalWEPKeysInCollection", 3);
		PlayerPrefs.SetInt("XMission2Status", 2);
		PlayerPrefs.SetFloat("XPlayerCash", 1000);
		PlayerPrefs.SetInt("XTotalXPPoints", 100);
		XmIRC irc = Irc(Desk.Loaded());
		// Mail counters are read after the desktop loads, so the asserts check one added mail
		// whatever loading did.
		int mail = PlayerPrefs.GetInt("XNewMail"), total = PlayerPrefs.GetInt("XTotalMail");
		// The panel is switched on directly, which skips the chat and its delays.
		irc.XSellItemsPanel.SetActive(true);
		irc.XSelectItem1();
		irc.XIncreaseNrOffItemsToSell();
		irc.XIncreaseNrOffItemsToSell();
		irc.XSellItemsNOW();
		Assert.Equal(3, PlayerPrefs.GetInt("XMission2Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XMission3Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XEmail5Status"));
		// 1230 is 1000 plus 30 for three keys, plus another 200 credited when mission 2 is
		// completed.
		Assert.Equal(1230f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(mail + 1, PlayerPrefs.GetInt("XNewMail"));
		Assert.Equal(total + 1, PlayerPrefs.GetInt("XTotalMail"));
		Assert.Equal(600, Assert.Single(GooglePlayGames.PlayGamesPlatform.Instance.scores).Value);
	}

	[Fact]
	public void HeadquartersSectionsShowTheirCountsAndOpenTheirWindows()
	{
		Host.Reset();
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		PlayerPrefs.SetInt("XNewAvailableMissions", 1);
		PlayerPrefs.SetInt("XNewAvailableStore", 2);
		XDesktopScript desk = Desk.Loaded();
		XAnonHQControl hq = desk.XAnonHQ.GetComponent<XAnonHQControl>();
		desk.XAnonHQButton();
		Assert.True(desk.XAnonHQ.activeSelf);
		hq.XShoppingButton();
		Assert.True(hq.XLink2.activeSelf);
		Assert.Equal("INTRA LA MAGAZINUL HACKERILOR PENTRU A CUMPARA HARDWARE SI SOFTWARE SPECIAL!", Text(hq.XWelcomeText));
		// Each section shows its own count from PlayerPrefs: 2 new store items for shopping, 1 new
		// mission for missions.
		Assert.Equal("2 NEW \nITEMS", Text(hq.XNewItemsIndicatorText));
		Assert.True(hq.XNewItemsBlinker.activeSelf);
		hq.XMissionsButton();
		Assert.Equal("1 NEW \nMISSIONS", Text(hq.XNewItemsIndicatorText));
		hq.XShoppingButton();
		hq.XEnter();
		Assert.True(desk.XStoreHolder.activeSelf);
		Assert.False(desk.XAnonHQ.activeSelf);

		XNewMissionWindow board = Desk.Window<XNewMissionWindow>(desk.XMissionsWindow);
		// The mission board's accept button gets its XBlink3 before the board is entered through
		// the headquarters.
		Host.Add<XBlink3>(board.XAcceptButton);
		desk.XAnonHQButton();
		hq.XMissionsButton();
		hq.XEnter();
		Assert.True(desk.XMissionsWindow.activeSelf);
		Assert.True(board.XMissionSelectPanel.activeSelf);
		Assert.False(desk.XAnonHQ.activeSelf);

		desk.XAnonHQButton();
		hq.XNewsButton();
		Assert.True(hq.XEnterPanel.activeSelf);
		// Leaving and reopening resets the screen: the enter panel is hidden, the fifth link is
		// shown and the welcome text returns.
		desk.XAnonHQExitButton();
		desk.XAnonHQButton();
		Assert.False(hq.XEnterPanel.activeSelf);
		Assert.True(hq.XLink5.activeSelf);
		Assert.Equal("BINE AI VENIT LA CARTIERUL GENERAL AL HACKERILOR!", Text(hq.XWelcomeText));
		hq.XNewsButton();
		Assert.True(hq.XEnterPanel.activeSelf);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void HeadquartersRankingWaitsForTheSignIn()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XGPG gpg = desk.XGPGHolder.GetComponent<XGPG>();
		// Starting logged out makes the ranking section show the connect button and keep checking
		// the connection. One span of 3.1 seconds after logging in is enough for it to report the
		// connection and stop checking.
		gpg.XGPGLogOut();
		XAnonHQControl hq = desk.XAnonHQ.GetComponent<XAnonHQControl>();
		desk.XAnonHQButton();
		hq.XRankingButton();
		Assert.True(hq.XConnectButton.activeSelf);
		Assert.True(hq.XMonitorConnection);
		Host.Run(3.1f);
		Assert.True(hq.XMonitorConnection);
		gpg.XGPGLogIn();
		Host.Run(3.1f);
		Assert.Equal("CONNECTED\nTO SERVER", Text(hq.XNewItemsIndicatorText));
		Assert.False(hq.XMonitorConnection);
		Assert.False(hq.XConnectButton.activeSelf);
		hq.XOfflineRankings();
		Assert.StartsWith("THIS IS JUST A DEMO", Text(hq.XWelcomeText));
	}

	[Fact]
	public void TheGamesMenuStartsTheChosenGame()
	{
		Host.Reset();
		// A new menu is created for each choice: Missions loads "XDecypherMenu", Shopping loads
		// "XDM" and Ranking loads "memoryGame", each seen after one frame.
		XGamesControl games = Host.Create<XGamesControl>("XGamez");
		games.XMissionsButton();
		games.XEnter();
		Host.Frame();
		Assert.Equal("XDecypherMenu", Application.loadedLevelName);

		games = Host.Create<XGamesControl>("XGamez");
		games.XShoppingButton();
		games.XEnter();
		Host.Frame();
		Assert.Equal("XDM", Application.loadedLevelName);

		games = Host.Create<XGamesControl>("XGamez");
		games.XRankingButton();
		Assert.True(games.XEnterPanel2.activeSelf);
		// Hiding the ranking's second panel still leaves Enter able to start its game.
		games.XRetractWelcomePanel();
		Assert.False(games.XEnterPanel2.activeSelf);
		games.XEnter();
		Host.Frame();
		Assert.Equal("memoryGame", Application.loadedLevelName);
	}

	[Fact]
	public void TheLevelMenuUnlocksSavedLevels()
	{
		Host.Reset();
		// With 3 unlocked, the first frame enables levels 2 and 3 and removes lock 3, while level
		// 4 stays disabled and locked.
		PlayerPrefs.SetInt("XMaxUnlockedLevel", 3);
		XSmileyMenu menu = Host.Create<XSmileyMenu>("XSmileyMenu");
		menu.XLevel2Button.GetComponent<Button>().interactable = false;
		menu.XLevel3Button.GetComponent<Button>().interactable = false;
		menu.XLevel4Button.GetComponent<Button>().interactable = false;
		Host.Frame();
		Assert.True(menu.XLevel2Button.GetComponent<Button>().interactable);
		Assert.True(menu.XLevel3Button.GetComponent<Button>().interactable);
		Assert.False(menu.XLevel4Button.GetComponent<Button>().interactable);
		Assert.False(menu.XLock3.activeSelf);
		Assert.True(menu.XLock4.activeSelf);
		menu.XPlayButton();
		Assert.True(menu.XLevelChooser.activeSelf);
		Assert.False(menu.XAnon.activeSelf);
		menu.XBackButton();
		Assert.True(menu.XMainMenuItems.activeSelf);
		Assert.False(menu.XLevelChooser.activeSelf);
		Assert.True(menu.XAnon.activeSelf);
		menu.XLevel2();
		Assert.Equal(2, PlayerPrefs.GetInt("XPlayingLevel"));
		Host.Frame();
		Assert.Equal("Level 2", Application.loadedLevelName);
		// Quitting is done from a new menu instance and loads "XHackOS" one frame later.
		Host.Create<XSmileyMenu>("XSmileyMenu").XQuitGame();
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
	}
}
