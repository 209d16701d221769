/*
 * Runs the intro scene. On the first launch it seeds the starting save data in PlayerPrefs and
 * picks a language from the system setting; later launches either go straight on to the
 * "Hackintosh" scene or show the language panel again. PlayerPrefs is the shared state: the
 * language buttons write "XOptionsLanguage", XUpdateLanguagePanel reads it back into the
 * XOptionsLanguage field and relabels the panel, and XOKContinue saves that field and marks
 * XFirstRun so the seeding never repeats. XShowDisclaimer swaps the language panel for the
 * disclaimer, and XDisclaimerContinue then ends in XOKContinue, the same call Start makes directly
 * when a language is already stored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SimpleJSON; 
using System.Collections.Generic;
using UnityEngine.Networking;


public class XIntroMechanism : MonoBehaviour {
	/// <summary>
	/// Mirror of the PlayerPrefs key "XOptionsLanguage". XUpdateLanguagePanel reloads it from
	/// there, and XShowDisclaimer and XOKContinue write it back, so after any of these calls the
	/// field and the stored value match.
	/// </summary>
	public string XOptionsLanguage;
	public GameObject XLanguagePanel;
	public GameObject XLoadingPanel;
	public GameObject XDisclaimerPanel;
	/// <summary>
	/// Holds the stored "XFirstRun". It is an empty string until XOKContinue first writes "second",
	/// and Start also reacts to the value "XChangingLanguage".
	/// </summary>
	public string XFirstRun;
	static Dictionary<string, int> vm;
	/// <summary>
	/// Saves the field before swapping panels. A button choice has already been copied into the
	/// field by XUpdateLanguagePanel, so that choice is what gets stored here.
	/// </summary>
	public void XShowDisclaimer(){
		PlayerPrefs.SetString ("XOptionsLanguage", XOptionsLanguage);		
		XLanguagePanel.SetActive (false);
		XDisclaimerPanel.SetActive (true);
	}

	/// <summary>
	/// Only hides the disclaimer; saving the language, showing the loading panel and changing scene
	/// are all left to XOKContinue.
	/// </summary>
	public void XDisclaimerContinue(){
		XDisclaimerPanel.SetActive (false);
		XOKContinue ();
	}

	/// <summary>
	/// An empty XFirstRun means nothing was ever saved, and only then is the starting progress
	/// seeded. "XChangingLanguage" (set by the main menu's language option) seeds nothing: it only
	/// shows the language panel again.
	/// </summary>
	void Start () {
		// PlayerPrefs.GetString returns an empty string for a key that was never set, which is
		// what both empty-string checks below depend on.
		XFirstRun = PlayerPrefs.GetString ("XFirstRun");
		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
		if (XFirstRun == string.Empty){
			// Starting save: 250 total and 250 free disk space, 3000 cash, one email that is both
			// new and unread, odd motherboard slots 1, 3, 5 and 7 filled and slots 2, 4 and 6 set
			// to "XEmpty", all three missions neither accepted nor completed, and the three
			// XPlayerHas flags at 0.
			PlayerPrefs.SetInt("XTotalDiskSpace",250);
			PlayerPrefs.SetInt("XFreeDiskSpace",250);
			PlayerPrefs.SetInt("XNewMail",1);
			PlayerPrefs.SetInt("XEmail1Status",1);
			PlayerPrefs.SetString("XMBSlot1","XAntenna1");
			PlayerPrefs.SetString("XMBSlot2","XEmpty");
			PlayerPrefs.SetString("XMBSlot3","XHDD1");
			PlayerPrefs.SetString("XMBSlot4","XEmpty");
			PlayerPrefs.SetString("XMBSlot5","XRAM1");
			PlayerPrefs.SetString("XMBSlot6","XEmpty");
			PlayerPrefs.SetString("XMBSlot7","XCPU1");
			PlayerPrefs.SetInt("XUnreadEmail",1);
			PlayerPrefs.SetString("XOptionsMusicOnOff","ON");
			PlayerPrefs.SetFloat("XPlayerCash",3000f);
			PlayerPrefs.SetInt("XMission1Accepted",0);
			PlayerPrefs.SetInt("XMission1Completed",0);
			PlayerPrefs.SetInt("XMission2Accepted",0);
			PlayerPrefs.SetInt("XMission2Completed",0);
			PlayerPrefs.SetInt("XMission3Accepted",0);
			PlayerPrefs.SetInt("XMission3Completed",0);
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker1",0);
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker2",0);
			PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer",0);
			PlayerPrefs.SetInt("XNewAvailableMissions",1);
			// The store starts with a new-item count of 2 and the missions tab with 1; the other
			// "XNew" counters start at 0.
			PlayerPrefs.SetInt("XNewAvailableStore",2);
			PlayerPrefs.SetInt("XNewAvailableRanking",0);
			PlayerPrefs.SetInt("XNewAvailableNews",0);
			PlayerPrefs.SetInt("XTotalMail",1);
			PlayerPrefs.SetInt("XNewMail",1);
			PlayerPrefs.SetInt("XNewTransaction",0);
			PlayerPrefs.SetInt("XNewFiles",0);
			PlayerPrefs.SetInt("XNewSettings",0);
			PlayerPrefs.SetInt("XNewSearches",0);
			Debug.Log(Application.systemLanguage);
			// Detect from the system only when no language has been stored.
			if(XOptionsLanguage == string.Empty){
				// All three Chinese system settings map to the single "Chinese" value. A system
				// language with no branch, such as Japanese, falls through to "English".
				if(Application.systemLanguage ==  SystemLanguage.Spanish){XOptionsLanguage = "Spanish";
				}else if(Application.systemLanguage ==  SystemLanguage.English){XOptionsLanguage = "English";
				}else if(Application.systemLanguage ==  SystemLanguage.Catalan){XOptionsLanguage = "Catalan";
				}else if(Application.systemLanguage ==  SystemLanguage.Romanian){XOptionsLanguage = "Romanian";
				}else if(Application.systemLanguage ==  SystemLanguage.Chinese | Application.systemLanguage ==  SystemLanguage.ChineseSimplified | Application.systemLanguage ==  SystemLanguage.ChineseTraditional){XOptionsLanguage = "Chinese";
				}else if(Application.systemLanguage ==  SystemLanguage.Danish){XOptionsLanguage = "Danish";
				}else if(Application.systemLanguage ==  SystemLanguage.Dutch){XOptionsLanguage = "Dutch";
				}else if(Application.systemLanguage ==  SystemLanguage.French){XOptionsLanguage = "French";
				}else if(Application.systemLanguage ==  SystemLanguage.German){XOptionsLanguage = "German";
				}else if(Application.systemLanguage ==  SystemLanguage.Italian){XOptionsLanguage = "Italian";
				}else if(Application.systemLanguage ==  SystemLanguage.Portuguese){XOptionsLanguage = "Portuguese";
				}else if(Application.systemLanguage ==  SystemLanguage.Russian){XOptionsLanguage = "Russian";
				}else if(Application.systemLanguage ==  SystemLanguage.Arabic){XOptionsLanguage = "Arabic";
				}else if(Application.systemLanguage ==  SystemLanguage.Bulgarian){XOptionsLanguage = "Bulgarian";
				}else{XOptionsLanguage = "English";
				}
				Debug.Log("XOptionsLanguage was : "+XOptionsLanguage);
				// Catalan, Danish, Dutch, French, Arabic and Bulgarian have no button and no case
				// in XUpdateLanguagePanel, so they are stored as English. For example, a French
				// system gives "French" above and "English" here. Italian is kept as it is, and
				// XUpdateLanguagePanel shows its default English labels for it.
				if(XOptionsLanguage == "Catalan" | XOptionsLanguage == "Danish"  | XOptionsLanguage == "Dutch"  | XOptionsLanguage == "French"  |  XOptionsLanguage == "Arabic" | XOptionsLanguage == "Bulgarian"){
					Debug.Log("XOptionsLanguage forced to English, was : "+XOptionsLanguage);
					XOptionsLanguage = "English";
				}
			}
			// Saved before the refresh because XUpdateLanguagePanel reads the language from
			// PlayerPrefs, not from the field.
			PlayerPrefs.SetString ("XOptionsLanguage", XOptionsLanguage);
			XUpdateLanguagePanel();
			Debug.Log("first run detected,settings saved");
		}else{
			Debug.Log(XOptionsLanguage);
			Debug.Log("settins loaded, not first run");
			// A stored language skips the selection panel entirely, unless the player asked to
			// change it. Otherwise the player stays on the panel to choose one.
			if(XOptionsLanguage != string.Empty & XFirstRun != "XChangingLanguage"){
				XOKContinue();
				return;
			}
		}
		// Runs only where the panel stays shown (XOKContinue hides it and its labels). On a first
		// run this refreshes the panel a second time with the same saved value.
		XUpdateLanguagePanel ();
	}

	/// <summary>
	/// Stores the language, swaps the language panel for the loading panel and loads the
	/// "Hackintosh" scene. Writing "second" to XFirstRun also replaces "XChangingLanguage", so the
	/// next Start skips the panel whenever a language is stored.
	/// </summary>
	public void XOKContinue(){
		PlayerPrefs.SetString ("XOptionsLanguage", XOptionsLanguage);
		XLanguagePanel.SetActive (false);
		XLoadingPanel.SetActive (true);
		Application.LoadLevel ("Hackintosh");
		PlayerPrefs.SetString ("XFirstRun", "second");
	}

	/// <summary>
	/// Each language button stores its exact name in PlayerPrefs and lets XUpdateLanguagePanel copy
	/// it into the field. The names must match the switch cases there, or the default English
	/// labels are shown.
	/// </summary>
	public void XEnglishButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "English");
		XUpdateLanguagePanel ();
	}

	public void XSpanishButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "Spanish");
		XUpdateLanguagePanel ();
	}

	public void XChineseButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "Chinese");
		XUpdateLanguagePanel ();
	}

	public void XRussianButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "Russian");
		XUpdateLanguagePanel ();
	}

	public void XGermanButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "German");
		XUpdateLanguagePanel ();
	}

	public void XRomanianButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "Romanian");
		XUpdateLanguagePanel ();
	}

	public void XPortugueseButton(){
		PlayerPrefs.SetString ("XOptionsLanguage", "Portuguese");
		XUpdateLanguagePanel ();
	}

	/// <summary>
	/// Reads the language from PlayerPrefs and sets the same ten labels in every case: the
	/// selected-language text, the continue button, the seven language names and the title, each
	/// written in the chosen language. GameObject.Find returns only active objects, so the language
	/// panel must be active when this runs. If any named label is missing, Find returns null and
	/// the GetComponent call throws a NullReferenceException.
	/// </summary>
	public void XUpdateLanguagePanel(){
		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");
		switch(XOptionsLanguage)
		{
		case "English":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="ENGLISH\n\nORIGINAL";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "CONTINUE";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="ENGLISH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="SPANISH";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="CHINESE";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="RUSSIAN";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="GERMAN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="ROMANIAN";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="PORTUGUESE";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "GAME LANGUAGE";
			break;
		case "Spanish":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="ESPAÑOL\n-\nTRADUCCION EN CURSO!";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "EMPEZAR";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="INGLÉS";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="ESPAÑOL";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="CHINO";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="RUSO";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="ALEMÁN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="RUMANO";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="PORTUGUES";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "IDIOMA DEL JUEGO";
			break;
		case "Chinese":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="中文\n-\n残缺";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "开始";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="英语";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="西班牙";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="中文";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="俄语";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="德语";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="罗马尼亚语";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="葡萄牙语";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "游戏的语言";
			break;
		case "Russian":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="РУССКИЙ\n-\nнеполный";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "НАЧАЛО";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="АНГЛИЙСКИЙ";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="ИСПАНСКИЙ";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="КИТАЙСКИЙ";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="РУССКИЙ";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="НЕМЕЦКИЙ";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="РУМЫНСКИЙ";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="ПОРТУГАЛЬСКИЙ";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "ЯЗЫК ИГРЫ";
			break;
		case "German":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="DEUTSCHE\n-\nÜBERSETZUNG IN FORTSCHRITT";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "ANFANG";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="ENGLISCH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="SPANISCH";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="CHINESISCH";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="RUSSISCH";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="DEUTSCHE";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="RUMÄNISCH";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="PORTUGIESISCH";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "SPRACHE";
			break;
		case "Romanian":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="ROMÂNA\n-\nTRADUCERE ÎN CURS!";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "S T A R T";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="ENGLEZA";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="SPANIOLA";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="CHINEZA";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="RUSA";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="GERMANA";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="ROMÂNA";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="PORTUGHEZA";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "LIMBA JOCULUI";
			break;
		case "Portuguese":
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="PORTUGUÊS\n-\nTRADUÇÃO EM PROGRESSO";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "CONTINUAR";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="INGLÊS";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="ESPANHOL";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="CHINÊS";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="RUSSO";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="ALEMÃO";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="ROMANIAN";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="PORTUGUÊS";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "LINGUAGEM DO JOGO";
			break;
		// Used for an empty value, for "Italian" and for any other unlisted name. It repeats the
		// English labels but leaves the stored value unchanged.
		default:
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text ="ENGLISH\n\nORIGINAL";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text> ().text = "CONTINUE";
			GameObject.Find("XEnglishText").GetComponent<Text>().text ="ENGLISH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text ="SPANISH";
			GameObject.Find("XChineseText").GetComponent<Text>().text ="CHINESE";
			GameObject.Find("XRussianText").GetComponent<Text>().text ="RUSSIAN";
			GameObject.Find("XGermanText").GetComponent<Text>().text ="GERMAN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text ="ROMANIAN";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text ="PORTUGUESE";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text> ().text = "GAME LANGUAGE";
			break;
		}
	}
	
	void Update () {
	}
}
