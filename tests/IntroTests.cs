/*
 * Covers the start-up scene driven by XIntroMechanism. It checks what a first run seeds into
 * PlayerPrefs, how the system UI culture picks the language labels, the path from picking a
 * language through the disclaimer to loading "Hackintosh", and what later launches do. Intro
 * builds the scene with the label objects the mechanism fills in. StartIn swaps the current UI
 * culture only around creating the scene and its first frame, so the culture is read during that
 * frame.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class IntroTests
{
	/// <summary>
	/// Names of the objects Intro places under XLanguagePanel. Label finds them by name, so each
	/// entry must match a name the mechanism writes text to.
	/// </summary>
	internal static readonly string[] Labels = {
		"XSelectedLanguageText", "XLanguagePanelBackButtonText", "XEnglishText", "XSpanishText", "XChineseText",
		"XRussianText", "XGermanText", "XRomanianText", "XPortugueseText", "XLanguagePanelTitleText"
	};

	/// <summary>The intro scene: the mechanism with the language labels inside its panel.</summary>
	internal static XIntroMechanism Intro()
	{
		XIntroMechanism intro = Host.Create<XIntroMechanism>("XIntroMechanism");
		// Both panels start hidden, so later asserts that they become active show that the
		// mechanism turned them on.
		intro.XDisclaimerPanel.SetActive(false);
		intro.XLoadingPanel.SetActive(false);
		foreach (string label in Labels)
			new GameObject(label).transform.parent = intro.XLanguagePanel.transform;
		return intro;
	}

	internal static string Label(string name)
	{
		// A name that is not found, or an object without a Text component, makes this call throw
		// instead of returning an empty label.
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	static void StartIn(string culture)
	{
		CultureInfo saved = CultureInfo.CurrentUICulture;
		// Set before Intro and the first frame so start-up sees this culture. The finally block
		// restores it even when start-up throws, so other tests run under the usual culture.
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		try {
			Intro();
			Host.Frame();
		} finally {
			CultureInfo.CurrentUICulture = saved;
		}
	}

	[Fact]
	public void FirstRunSeedsTheSaveAndLabelsThePanelInTheSystemLanguage()
	{
		Host.Reset();
		// "de-DE" is a culture with its own panel, so it is saved as "German" and the labels come
		// out in German.
		StartIn("de-DE");
		Assert.Equal(250, PlayerPrefs.GetInt("XTotalDiskSpace"));
		Assert.Equal(250, PlayerPrefs.GetInt("XFreeDiskSpace"));
		Assert.Equal(3000f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(1, PlayerPrefs.GetInt("XNewMail"));
		Assert.Equal(1, PlayerPrefs.GetInt("XEmail1Status"));
		// Expected contents of XMBSlot1 to XMBSlot7 in order; index i is checked against key i +
		// 1, so slots[0] goes with XMBSlot1.
		string[] slots = { "XAntenna1", "XEmpty", "XHDD1", "XEmpty", "XRAM1", "XEmpty", "XCPU1" };
		for (int i = 0; i < slots.Length; i++)
			Assert.Equal(slots[i], PlayerPrefs.GetString("XMBSlot" + (i + 1)));
		Assert.Equal("ON", PlayerPrefs.GetString("XOptionsMusicOnOff"));
		Assert.Equal("German", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal("DEUTSCHE\n-\nÜBERSETZUNG IN FORTSCHRITT", Label("XSelectedLanguageText"));
		Assert.Equal("ANFANG", Label("XLanguagePanelBackButtonText"));
		Assert.Equal("SPRACHE", Label("XLanguagePanelTitleText"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ASystemLanguageWithoutAPanelIsSavedAsEnglish()
	{
		Host.Reset();
		// French has no panel here, so both the saved language and the title fall back to English.
		StartIn("fr-FR");
		Assert.Equal("English", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal("GAME LANGUAGE", Label("XLanguagePanelTitleText"));
	}

	[Fact]
	public void PickingALanguageAndContinuingLoadsTheMainMenu()
	{
		Host.Reset();
		XIntroMechanism intro = Intro();
		Host.Frame();
		// Labels change as soon as the button is pressed, with no extra frame; the saved language
		// is checked only after XShowDisclaimer.
		intro.XSpanishButton();
		Assert.Equal("ESPAÑOL\n-\nTRADUCCION EN CURSO!", Label("XSelectedLanguageText"));
		Assert.Equal("EMPEZAR", Label("XLanguagePanelBackButtonText"));
		Assert.Equal("IDIOMA DEL JUEGO", Label("XLanguagePanelTitleText"));
		intro.XShowDisclaimer();
		Assert.Equal("Spanish", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.False(intro.XLanguagePanel.activeSelf);
		Assert.True(intro.XDisclaimerPanel.activeSelf);
		intro.XDisclaimerContinue();
		Assert.False(intro.XDisclaimerPanel.activeSelf);
		Assert.True(intro.XLoadingPanel.activeSelf);
		// The level is seen as loaded only after the frame that follows XDisclaimerContinue.
		Host.Frame();
		Assert.Equal("Hackintosh", Application.loadedLevelName);
		// "second" is the same marker the later-launch tests preset to skip seeding.
		Assert.Equal("second", PlayerPrefs.GetString("XFirstRun"));
	}

	[Fact]
	public void ALaterLaunchSeedsNothingAndGoesOnToTheMainMenu()
	{
		Host.Reset();
		// With XFirstRun already "second", cash keeps the preset 1234 instead of the 3000 a first
		// run writes.
		PlayerPrefs.SetString("XFirstRun", "second");
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		PlayerPrefs.SetFloat("XPlayerCash", 1234f);
		Intro();
		Host.Frame();
		Assert.Equal(1234f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal("Hackintosh", Application.loadedLevelName);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ALaterLaunchWithNoLanguageSavedStaysOnTheLabelledPanel()
	{
		Host.Reset();
		PlayerPrefs.SetString("XFirstRun", "second");
		// No saved language, so the panel stays up with "CONTINUE" on its button, and an empty
		// loadedLevelName shows that no level was loaded.
		XIntroMechanism intro = Intro();
		Host.Frame();
		Assert.True(intro.XLanguagePanel.activeSelf);
		Assert.Equal("CONTINUE", Label("XLanguagePanelBackButtonText"));
		Assert.Equal("", Application.loadedLevelName);
		Assert.Empty(Host.Errors);
	}
}
