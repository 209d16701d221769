/*
 * Covers small scripts, each created alone on a named object with Host.Create: scene-hop buttons,
 * panel swaps, timers, blinkers, a fader, an auto-scroller, a sound and a records screen. Asks
 * presses a callback, runs a frame and returns the loaded scene. The time-based checks advance the
 * clock with Host.Run or with a Host.Frame of a given length. They put their bounds just either
 * side of each script's switching point.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmallScriptsTests
{
	static string Asks(System.Action press)
	{
		press();
		Host.Frame();
		return Application.loadedLevelName;
	}

	[Fact]
	public void ShutDownPromptLoadsTheMainMenuOrHides()
	{
		Host.Reset();
		XShutDownScript prompt = Host.Create<XShutDownScript>("XShutDown");
		prompt.XNo();
		Assert.False(prompt.gameObject.activeSelf);
		// XNo only hides the prompt. XYes loads Hackintosh.
		Assert.Equal("Hackintosh", Asks(prompt.XYes));
	}

	[Fact]
	public void SceneHopsLoadTheirScenes()
	{
		Host.Reset();
		// Each hop is a new object. Note the mapping the assertions fix: XBackToXHackOS2 loads
		// XHackOS, while XBackToXHackOS loads XDecypherMenu.
		Assert.Equal("Simple Move Rotate Scale Relative", Asks(() => Host.Create<XBackToHackOS>("A").XGoToWorldMap()));
		Assert.Equal("XGibsonTest1", Asks(() => Host.Create<XBackToHackOS>("A").XGoToXGibsonTest1()));
		Assert.Equal("XHackOS", Asks(() => Host.Create<XBackToHackOS>("A").XBackToXHackOS2()));
		Assert.Equal("XDecypherMenu", Asks(() => Host.Create<XBackToHackOS>("A").XBackToXHackOS()));
		Assert.Equal("Hackintosh", Asks(() => Host.Create<xtesting>("A").XLoadGame()));
	}

	[Fact]
	public void GlobeSwapsItsPanelsAndExitsToTheDesktop()
	{
		Host.Reset();
		XGlobeController globe = Host.Create<XGlobeController>("XGlobe");
		// Both panels start inactive, so the asserts show XGotIt turning the main panel on and
		// XExitGlobe turning the loading panel on before XHackOS loads.
		globe.XGlobeMainPanel.SetActive(false);
		globe.XLoadingPanel.SetActive(false);
		globe.XGotIt();
		Assert.False(globe.XGlobeHowToPanel.activeSelf);
		Assert.True(globe.XGlobeMainPanel.activeSelf);
		globe.XExitGlobe();
		Assert.False(globe.XGlobeMainPanel.activeSelf);
		Assert.True(globe.XLoadingPanel.activeSelf);
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
	}

	[Fact]
	public void DesktopMessageBoxCloses()
	{
		Host.Reset();
		XDeskTopMessageControl box = Host.Create<XDeskTopMessageControl>("XDeskTopMessage");
		box.XCloseMessage();
		Assert.False(box.gameObject.activeSelf);
	}

	[Fact]
	public void TipTimerHidesAfterOneAndAHalfSecondsAndCountsAfreshWhenShownAgain()
	{
		Host.Reset();
		XTipTimer tip = Host.Create<XTipTimer>("XTip");
		// The tip is still shown at 1.4 s and hidden by 1.6 s. Once shown again it counts from
		// zero: it is visible 1.4 s later and hidden 0.2 s after that.
		Host.Run(1.4f);
		Assert.True(tip.gameObject.activeSelf);
		Host.Run(0.2f);
		Assert.False(tip.gameObject.activeSelf);
		tip.gameObject.SetActive(true);
		Host.Run(1.4f);
		Assert.True(tip.gameObject.activeSelf);
		Host.Run(0.2f);
		Assert.False(tip.gameObject.activeSelf);
	}

	[Fact]
	public void PuzzleTimerShowsMinutesAndSeconds()
	{
		Host.Reset();
		XPuzzleTimer timer = Host.Create<XPuzzleTimer>("XTimer");
		// A zero-length frame shows "00:00". A 125.7 s frame is 2 minutes and 5.7 seconds and
		// shows "02:05", so the fraction is dropped.
		Host.Frame(0);
		Assert.Equal("00:00", timer.GetComponent<Text>().text);
		Host.Frame(125.7f);
		Assert.Equal("02:05", timer.GetComponent<Text>().text);
	}

	[Fact]
	public void BlinkIsOffUntilTheFirstTimerThenOnUntilTheSecondThenStartsOver()
	{
		Host.Reset();
		XBlink blink = Host.Create<XBlink>("XBlink");
		// With timers 1 and 2, the blinker is off at 0.9 s, on at 1.4 s and off at 2.1 s. At 3.2
		// s, which is 1.2 s into the next 2 s cycle, it is on again.
		blink.XTimer1 = 1;
		blink.XTimer2 = 2;
		Host.Run(0.9f);
		Assert.False(blink.XBlinker.activeSelf);
		Host.Run(0.5f);
		Assert.True(blink.XBlinker.activeSelf);
		Host.Run(0.7f);
		Assert.False(blink.XBlinker.activeSelf);
		Host.Run(1.1f);
		Assert.True(blink.XBlinker.activeSelf);
	}

	[Fact]
	public void Blink2RaisesThenLowersItsAlphaTurningEveryPeriod()
	{
		Host.Reset();
		XBlink2 blink = Host.Create<XBlink2>("XBlink2");
		// Flashing with a 0.5 s period, the alpha rises over the first 0.3 s. XSwitch is set by
		// 0.6 s, and the alpha then falls.
		blink.XBlinkerState = State.flashing;
		blink.XNewItemsTimer = 0.5f;
		CanvasGroup group = blink.GetComponent<CanvasGroup>();
		group.alpha = 0;
		Host.Run(0.3f);
		Assert.True(group.alpha > 0);
		Host.Run(0.3f);
		Assert.True(blink.XSwitch);
		float raised = group.alpha;
		Host.Run(0.3f);
		Assert.True(group.alpha < raised);
	}

	[Fact]
	public void Blink3PulsesBetweenThreeTenthsAndOne()
	{
		Host.Reset();
		XBlink3 blink = Host.Create<XBlink3>("XBlink3");
		// With a delay of 1, over 240 frames the alpha never leaves the range 0.3 to 1 and reaches
		// both ends exactly.
		blink.XDelay = 1;
		CanvasGroup group = blink.GetComponent<CanvasGroup>();
		float low = 1, high = 0;
		for (int frame = 0; frame < 240; frame++) {
			Host.Frame();
			low = System.Math.Min(low, group.alpha);
			high = System.Math.Max(high, group.alpha);
			Assert.InRange(group.alpha, 0.3f, 1f);
		}
		Assert.Equal(0.3f, low);
		Assert.Equal(1f, high);
	}

	[Fact]
	public void FaderFadesInAtHalfASecondAndHidesAtTheCutoff()
	{
		Host.Reset();
		XFader fader = Host.Create<XFader>("XFader");
		// With fadetimer 1, the alpha is about half after 1 s while XF is still active. By 2 s the
		// state has become "X" and XF is inactive.
		fader.XFaderState = "XFadeIn";
		fader.fadetimer = 1;
		CanvasGroup group = fader.GetComponent<CanvasGroup>();
		Host.Run(1);
		Assert.InRange(group.alpha, 0.49f, 0.51f);
		Assert.True(fader.XF.activeSelf);
		Host.Run(1);
		Assert.Equal("X", fader.XFaderState);
		Assert.False(fader.XF.activeSelf);
	}

	[Fact]
	public void ScrollSlidesFromOneToZeroInItsDelayAndStops()
	{
		Host.Reset();
		XScrollFuck scroll = Host.Create<XScrollFuck>("XScroll");
		// With a 2 s delay the bar moves linearly: 1 at the start and about 0.5 at 1 s. By 2.1 s
		// it is at or below 0 and XAutoSlide has been cleared.
		scroll.XAutoSlide = true;
		scroll.XDelay = 2;
		Scrollbar bar = scroll.XFuckinScrollbar.GetComponent<Scrollbar>();
		Host.Frame(0);
		Assert.Equal(1f, bar.value);
		Host.Run(1);
		Assert.InRange(bar.value, 0.49f, 0.51f);
		Host.Run(1.1f);
		Assert.False(scroll.XAutoSlide);
		Assert.True(bar.value <= 0);
	}

	[Fact]
	public void BlipPlaysItsClipOnce()
	{
		Host.Reset();
		XPlayBlip blip = Host.Create<XPlayBlip>("XBlip");
		Assert.Same(blip, XPlayBlip.PB);
		blip.blip = new AudioClip();
		XPlayBlip.PB.PlayBlip();
		Assert.Same(blip.blip, blip.GetComponent<AudioSource>().oneShotClip);
	}

	[Fact]
	public void RecordsScreenListsEighteenLevels()
	{
		Host.Reset();
		// Level 1 takes its saved time and moves. Levels with nothing saved show 00:00 and 0, and
		// the text ends with a thank-you line after level 18.
		PlayerPrefs.SetString("XL1RTime", "01:30");
		PlayerPrefs.SetString("XL1RMoves", "42");
		XDisplayRecords records = Host.Create<XDisplayRecords>("XRecords");
		Host.Frame();
		string text = records.GetComponent<Text>().text;
		Assert.StartsWith("LEVEL 1\nTIME 01:30\nMOVES 42\n\nLEVEL 2\nTIME 00:00\nMOVES 0\n\n", text);
		Assert.Contains("LEVEL 18\nTIME 00:00\nMOVES 0\n\nTHANK YOU FOR PLAYING!", text);
	}
}
