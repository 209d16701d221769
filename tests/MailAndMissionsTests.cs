/*
 * Covers the mail inbox XNewEmailWidget, the paging mail widget with its reader XReadEmailControl,
 * and the two mission windows. Per these asserts, an email status of 1 marks unread, 2 read and 3
 * deleted, and XNewMail follows the number of unread mails as they are read or deleted. Accepting
 * a mission writes mission status and adds a mail, so these screens share state only through
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MailAndMissionsTests
{
	static XNewEmailWidget Inbox(XDesktopScript desk)
	{
		desk.XMailWidgetButton();
		return desk.XMailWidget.GetComponent<XNewEmailWidget>();
	}

	[Fact]
	public void ReadingTheWelcomeMailMarksItReadAndStopsTheBlinkers()
	{
		Host.Reset();
		// One unread mail and an XNewMail of 1 turn on the widget blinker; reading the mail sets
		// its status to 2, drops the count to 0 and turns the blinker off.
		PlayerPrefs.SetInt("XEmail1Status", 1);
		PlayerPrefs.SetInt("XNewMail", 1);
		PlayerPrefs.SetInt("XTotalMail", 1);
		XDesktopScript desk = Desk.Loaded();
		XWidgetPanelNotifier notifier = GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>();
		Assert.True(notifier.XMailWidgetBlinker.activeSelf);
		XNewEmailWidget inbox = Inbox(desk);
		Assert.True(inbox.XEMail1.activeSelf);
		Assert.False(inbox.XEMail2.activeSelf);
		Assert.True(inbox.XReadEmailButton.GetComponent<XBlink3>().enabled);
		inbox.XReadEmail();
		Assert.True(inbox.XReadEmailWindow.activeSelf);
		Assert.True(inbox.XEMail1Body.activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("XEmail1Status"));
		Assert.Equal(0, PlayerPrefs.GetInt("XNewMail"));
		Assert.False(notifier.XMailWidgetBlinker.activeSelf);
	}

	[Fact]
	public void DeletingAnUnreadMailLowersTheUnreadCount()
	{
		Host.Reset();
		// Mail 1 is already read while mails 2 and 3 are unread, so only deleting 2 and 3 lowers
		// XNewMail: 2 → 1, stays at 1 for mail 1, then 0.
		PlayerPrefs.SetInt("XEmail1Status", 2);
		PlayerPrefs.SetInt("XEmail2Status", 1);
		PlayerPrefs.SetInt("XEmail3Status", 1);
		PlayerPrefs.SetInt("XNewMail", 2);
		XDesktopScript desk = Desk.Loaded();
		XNewEmailWidget inbox = Inbox(desk);
		inbox.XEMail2Clicked();
		inbox.XDeleteEmail();
		Assert.Equal(3, PlayerPrefs.GetInt("XEmail2Status"));
		Assert.False(inbox.XEMail2.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
		inbox.XEMail1Clicked();
		inbox.XDeleteEmail();
		Assert.Equal(3, PlayerPrefs.GetInt("XEmail1Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
		inbox.XEMail3Clicked();
		// The second delete path also closes the reader and returns to the main panel.
		inbox.XDeleteEmail2();
		Assert.Equal(3, PlayerPrefs.GetInt("XEmail3Status"));
		Assert.Equal(0, PlayerPrefs.GetInt("XNewMail"));
		Assert.True(inbox.XMainManel.activeSelf);
		Assert.False(inbox.XReadEmailWindow.activeSelf);
	}

	[Fact]
	public void TheMailWidgetPagesAndOpensTheShownMailInTheReader()
	{
		Host.Reset();
		// With three mails the widget opens on the newest. Paging stops at 1 on the left and at 3
		// on the right, and reopening goes back to 3 even after paging to 1.
		PlayerPrefs.SetInt("XTotalMail", 3);
		XDesktopScript desk = Desk.Loaded();
		XMailWidget widget = desk.XMailWidget.GetComponent<XMailWidget>();
		XReadEmailControl reader = desk.XEmailWindow.GetComponent<XReadEmailControl>();
		// The typing component is given the full text to reveal; the body Text itself starts
		// empty.
		Host.Add<TW_MultiStrings_Regular>(reader.XEmailText3).GetComponent<Text>().text = "MISSION ONE DONE";
		Text shown = widget.XMailWidgetLongText.GetComponent<Text>();
		desk.XMailWidgetButton();
		Assert.StartsWith("- 3 -", shown.text);
		widget.XMailWidgetLeft();
		widget.XMailWidgetLeft();
		widget.XMailWidgetLeft();
		Assert.Equal(1, widget.XSelectedEmail);
		Assert.StartsWith("- 1 -", shown.text);
		widget.XMailWidgetRight();
		widget.XMailWidgetRight();
		widget.XMailWidgetRight();
		Assert.Equal(3, widget.XSelectedEmail);
		widget.XMailWidgetLeft();
		widget.XMailWidgetLeft();
		desk.XMailWidgetButton();
		desk.XMailWidgetButton();
		Assert.StartsWith("- 3 -", shown.text);

		widget.XReadEmail();
		Assert.True(widget.XReadEmailWindow.activeSelf);
		Assert.False(desk.XMailWidget.activeSelf);
		Assert.StartsWith("E-MAIL NUMBER 3", reader.XReadEmailShortText.GetComponent<Text>().text);
		Assert.True(reader.XReadEmail3.activeSelf);
		Text body = reader.XEmailText3.GetComponent<Text>();
		Assert.Equal("", body.text);
		// Seven frames reveal the seven letters of "MISSION", and one more second shows the whole
		// line.
		for (int frame = 0; frame < 7; frame++)
			Host.Frame();
		Assert.Equal("MISSION", body.text);
		Host.Run(1);
		Assert.Equal("MISSION ONE DONE", body.text);
		reader.XQuitEmailWindow();
		Assert.False(widget.XReadEmailWindow.activeSelf);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheMissionBoardAcceptsAMissionOnlyAfterTheOneBefore()
	{
		Host.Reset();
		XDesktopScript desk = Desk.Loaded();
		XNewMissionWindow board = Desk.Window<XNewMissionWindow>(desk.XMissionsWindow);
		Host.Add<XBlink3>(board.XAcceptButton);
		// Activating the window opens it on mission 1, which pays 100 $ and can be accepted
		// straight away.
		desk.XMissionsWindow.SetActive(true);
		Assert.Equal(1, board.XSelectedMission);
		Assert.Contains("PAYMENT : 100 $", board.XDescriptionShortDetailsText.GetComponent<Text>().text);
		Assert.True(board.XAcceptButton.GetComponent<Button>().interactable);
		// Accepting sets mission 1 to status 2, sends mail 2 as unread and slides the widgets
		// panel out.
		board.XAcceptButtonPressed();
		Assert.Equal(2, PlayerPrefs.GetInt("XMission1Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XEmail2Status"));
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
		Assert.True(desk.XWidgetsPanelOnOff);
		Assert.True(GameObject.Find("XWidgetsPanel").GetComponent<Animation>().IsPlaying("WidgetsPanelOut"));

		// Mission 1 done (3) and mission 2 available (1) make mission 2 acceptable, but mission 3
		// is not, since mission 2 is not done.
		PlayerPrefs.SetInt("XMission1Status", 3);
		PlayerPrefs.SetInt("XMission2Status", 1);
		board.XMission2Select();
		Assert.True(board.XAcceptButton.GetComponent<Button>().interactable);
		board.XMission3Select();
		Assert.False(board.XAcceptButton.GetComponent<Button>().interactable);

		board.XMission2Select();
		board.XDetailsButtonPressed();
		Assert.True(board.XMissionDetailsPanel.activeSelf);
		Assert.True(board.XMission2Details.activeSelf);
		Assert.False(board.XMissionSelectPanel.activeSelf);
		board.XBackToMissionSelectPanel();
		Assert.True(board.XMissionSelectPanel.activeSelf);
		board.XExitButtonPressed();
		Assert.False(desk.XMissionsWindow.activeSelf);
	}

	[Fact]
	public void TheOlderMissionWindowGatesEachMissionOnThePreviousOne()
	{
		Host.Reset();
		PlayerPrefs.SetInt("XTotalMail", 1);
		PlayerPrefs.SetInt("XNewMail", 0);
		Desk.Loaded();
		// The older window keeps the selection between 1 and 3 and hides the arrow at each end.
		// Right three times goes 1 → 2 → 3 → 3, and left three times goes 3 → 2 → 1 → 1.
		XMissionsControl missions = Host.Create<XMissionsControl>("XMissionsWindow");
		Host.Frame();
		missions.XMissionSelectorRightButton();
		Assert.Equal("REQUIRES:\n   COMPLETE MISSION 1!", missions.XMissionCheckText.GetComponent<Text>().text);
		Assert.False(missions.AcceptMissionButton.GetComponent<Button>().interactable);
		missions.XMissionSelectorRightButton();
		missions.XMissionSelectorRightButton();
		Assert.Equal(3, missions.XSelectedMission);
		Assert.False(missions.XMissionRightButton.activeSelf);
		missions.XMissionSelectorLeftButton();
		missions.XMissionSelectorLeftButton();
		missions.XMissionSelectorLeftButton();
		Assert.Equal(1, missions.XSelectedMission);
		Assert.False(missions.XMissionLeftButton.activeSelf);

		// The first accept adds one mail (total 1 → 2, new 0 → 1) and closes the window; a second
		// accept adds nothing.
		missions.XAcceptMission();
		Assert.Equal(1, PlayerPrefs.GetInt("XMission1Accepted"));
		Assert.Equal(2, PlayerPrefs.GetInt("XTotalMail"));
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
		Assert.False(missions.gameObject.activeSelf);
		missions.XAcceptMission();
		Assert.Equal(2, PlayerPrefs.GetInt("XTotalMail"));
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
	}
}
