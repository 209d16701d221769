// The start: does the host's part for the first scene, XHackIntro, on a fresh save.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Text objects that PrintLabels reads by name; they must stay active, because GameObject.Find
	/// skips inactive ones.
	/// </summary>
	static readonly string[] Labels = {
		"XSelectedLanguageText", "XLanguagePanelBackButtonText", "XEnglishText", "XSpanishText", "XChineseText",
		"XRussianText", "XGermanText", "XRomanianText", "XPortugueseText", "XLanguagePanelTitleText"
	};

	static void Main(string[] args)
	{
		Host.Reset();
		XIntroMechanism intro = Host.Create<XIntroMechanism>("XIntroMechanism");
		foreach (string label in Labels)
			new GameObject(label).transform.parent = intro.XLanguagePanel.transform;
		Host.Frame();
		PrintLabels();
		Console.WriteLine("Cash: " + PlayerPrefs.GetFloat("XPlayerCash"));
		if (args.Length > 0) {
			// Builds a method name, English giving XEnglishButton, and calls it with no arguments;
			// a name with no such public method makes GetMethod give null and Invoke throw.
			typeof(XIntroMechanism).GetMethod("X" + args[0] + "Button").Invoke(intro, null);
			PrintLabels();
		}
		intro.XShowDisclaimer();
		intro.XDisclaimerContinue();
		// A scene asked for by LoadLevel is swapped in only at the end of a Frame, so the printed
		// scene name needs this frame.
		Host.Frame();
		Console.WriteLine("Scene: " + Application.loadedLevelName);
		Console.WriteLine("XFirstRun: " + PlayerPrefs.GetString("XFirstRun"));
	}

	static void PrintLabels()
	{
		foreach (string label in Labels)
			Console.WriteLine(label + ": " + GameObject.Find(label).GetComponent<Text>().text.Replace("\n", " | "));
	}
}
