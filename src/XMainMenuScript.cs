using UnityEngine;
using System.Collections;

using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class XMainMenuScript : MonoBehaviour {

	// Options Language System
	public string XOptionsLanguage;
	public GameObject XOptionsMainPanel;
	public GameObject XOptionsLanguagePanel;
	public GameObject XOptionsGraphicsPanel;
	public GameObject XOptionsGamePlayPanel;

	// Thank You Panel
	public string XSkipThankYouPanel;

	public GameObject XThankYouPanel;




	// Scene Loading
	public string XCurrentLocation;
	
	public GameObject XLoading;
	

	
	
		// Load Variables: 
		public int XTotalDiskSpace;
		public int XFreeDiskSpace;
	
		public int XPlayerHasXWifiCracker1;
		public int XPlayerHasXWifiCracker2;
		public int XPlayerHasXNetAnalyzer;

		public int XNewAvailableMissions;
		public int XNewAvailableStore;
		public int XNewAvailableRanking;
		public int XNewAvailableNews;
	
		public string XMBSlot1;
		public string XMBSlot2;
		public string XMBSlot3;
		public string XMBSlot4;
		public string XMBSlot5;
		public string XMBSlot6;
		public string XMBSlot7;

public GameObject XLIsConnectedText;
public GameObject XLIsNotConnectedText;
public GameObject XIsConnectedText;
public GameObject XIsNotConnectedText;
public GameObject XMainMenuPanel;
public GameObject XOptionsPanel;
public GameObject XNewGameCanvas;
public GameObject XLoadGameCanvas;
public GameObject XOverWriteGameCanvas;

public GameObject XNGConnectToServerButton;
public GameObject XNGDisconnectFromServerButton;
public GameObject XNGPlayOnlineButton;
public GameObject XNGPlayOfflineButton;

public GameObject XLConnectToServerButton;
public GameObject XLDisconnectFromServerButton;
public GameObject XLPlayOnlineButton;
public GameObject XLPlayOfflineButton;

public string XOptionsMusicOnOff;
public string XOptionsSFXOnOff;

public string XSaveGameStartingState = "XStartingNewGame";
public float XPlayerCash = 3000;
public string XSaveGameXP = "0";
public string XSaveGameHackerLevel = "1";




public float XTimer;


public bool XPlayerLoggedIn;

	public void XUpdateLanguagePanel(){
	
	}
	
	public void XEnglishButton(){
		PlayerPrefs.SetString("XOptionsLanguage", "English");
		XUpdateLanguagePanel();
	}
	
	public void XSpanishButton(){
		PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
		XUpdateLanguagePanel();
	}
	
	public void XChineseButton(){
		PlayerPrefs.SetString("XOptionsLanguage", "Chinese");
		XUpdateLanguagePanel();
	}
	
	public void XRussianButton(){
		PlayerPrefs.SetString("XOptionsLanguage", "Russian");
		XUpdateLanguagePanel();
	}
	
	public void XGermanButton(){
		PlayerPrefs.SetString("XOptionsLanguage", "German");
		XUpdateLanguagePanel();
	}
	
	public void XRomanianButton(){
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		XUpdateLanguagePanel();
	}
	
	public void XLanguageOptionsButton(){
		PlayerPrefs.SetString("XFirstRun", "XChangingLanguage");
		XOptionsMainPanel.SetActive(false);
		XLoading.SetActive(true);
		Application.LoadLevel("XHackIntro");
	}
	
	public void XGraphicsOptionsButton(){
		XOptionsMainPanel.SetActive(false);
		XOptionsGraphicsPanel.SetActive(true);
	}
	
	public void XGamePlayOptionsButton(){
		XOptionsMainPanel.SetActive(false);
		XOptionsGamePlayPanel.SetActive(true);
	}
	
	public void XBackToOptionsMainPanel(){
		XOptionsMainPanel.SetActive(true);
		XOptionsLanguagePanel.SetActive(false);
		XOptionsGamePlayPanel.SetActive(false);
		XOptionsGraphicsPanel.SetActive(false);
		XUpdateOptionsPanel();
	}
	
	public void XThankYouPopUp(){
	XSkipThankYouPanel = PlayerPrefs.GetString("XSkipThankYouPanel");
	
				if(XSkipThankYouPanel == string.Empty){
					XThankYouPanel.SetActive (true);
				}
	
	}
	
	public void ThankYouContinue(){
		XThankYouPanel.SetActive (false);
		 
	}
	
	public void ThankYouContinueDontShowAgain(){
		PlayerPrefs.SetString("XSkipThankYouPanel", "XSkipIt");
		XThankYouPanel.SetActive (false);
	}

	void Start () {
	
	XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");
	XOptionsSFXOnOff = PlayerPrefs.GetString("XOptionsSFXOnOff");
	XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
	XUpdateMainPanel();
	
	XSaveGameStartingState = PlayerPrefs.GetString("XSaveGameStartingState");
	XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
	XSaveGameXP = PlayerPrefs.GetInt("XTotalXPPoints").ToString();
	XSaveGameHackerLevel = PlayerPrefs.GetString("XSaveGameHackerLevel");
	XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");

	
	if(XOptionsMusicOnOff == "OFF"){
		if(GameObject.Find("Main Camera")){
		GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;
		}
		if(GameObject.Find("Camera")){
		GameObject.Find("Camera").GetComponent<AudioSource>().enabled = false;
		}
	}
	

	
	

 
 // try signing in

         GetComponent<XGPG>().XGPGLogIn();
 
		StartCoroutine(XWaitForConnectionTimer());
		XUpdateConnectionStatus();
 }

 public void XQuality1(){
QualitySettings.SetQualityLevel(0, true);
GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "VERY LOW QUALITY";
 }
 
public void XQuality2(){
GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "LOW QUALITY";
QualitySettings.SetQualityLevel(1, true);
}
 
 public void XQuality3(){
QualitySettings.SetQualityLevel(2, true);
GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "MEDIUM QUALITY";
 }
 
 public void XQuality4(){
QualitySettings.SetQualityLevel(3, true);
GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "GOOD QUALITY";
 }
 
 public void XQuality5(){
QualitySettings.SetQualityLevel(4, true);
GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "HIGH QUALITY";
 }
 
 public void XQuality6(){
QualitySettings.SetQualityLevel(5, true);
GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "EXTREME HD QUALITY";
 }

 public void XResetGame(){
	XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
	PlayerPrefs.DeleteAll();
	PlayerPrefs.SetString("XFirstRun", "second");
	PlayerPrefs.SetInt("XTotalDiskSpace", 250);
	PlayerPrefs.SetInt("XFreeDiskSpace", 250);
	
	PlayerPrefs.SetInt("XEmail1Status", 1);
	PlayerPrefs.SetInt("XNewMail", 1);
	
	PlayerPrefs.SetString("XMBSlot1", "XAntenna1");
	PlayerPrefs.SetString("XMBSlot2", "XEmpty");
	PlayerPrefs.SetString("XMBSlot3", "XHDD1");
	PlayerPrefs.SetString("XMBSlot4", "XEmpty");
	PlayerPrefs.SetString("XMBSlot5", "XRAM1");
	PlayerPrefs.SetString("XMBSlot6", "XEmpty");
	PlayerPrefs.SetString("XMBSlot7", "XCPU1");
	
	PlayerPrefs.SetInt("XUnreadEmail", 1);
	
	PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
	PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);

	PlayerPrefs.SetFloat("XPlayerCash", 3000);

	
	PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 0);
	PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 0);
	PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 0);
	
	PlayerPrefs.SetInt("XNewAvailableMissions", 1);
	PlayerPrefs.SetInt("XNewAvailableStore", 2);
	PlayerPrefs.SetInt("XNewAvailableRanking", 0);
	PlayerPrefs.SetInt("XNewAvailableNews", 0);
	
	PlayerPrefs.SetInt("XTotalMail", 1);
	PlayerPrefs.SetInt("XNewMail", 1);

	
	PlayerPrefs.SetInt("XNewTransaction", 0);
	PlayerPrefs.SetInt("XNewFiles", 0);
	PlayerPrefs.SetInt("XNewSettings", 0);
	PlayerPrefs.SetInt("XNewSearches", 0);
	Application.LoadLevel("Simple Move Rotate Scale Relative"); 
 }

    void Update () {
	
	  XTimer = XTimer + Time.deltaTime;
		
		if(XTimer > 3){
			XTimer = 0;
			XUpdateConnectionStatus();
		}
	
	

    }


	public void XPlayOnline(){

PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);

			if(null != XLoading){
				XMainMenuPanel.SetActive(false);
				XNewGameCanvas.SetActive(false);
				XLoadGameCanvas.SetActive(false);
				XLoading.SetActive(true);	
			}
				
				XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
				
					if(XCurrentLocation == string.Empty){
						Application.LoadLevel("Simple Move Rotate Scale Relative");
					}else if(XCurrentLocation != string.Empty){
						 Application.LoadLevel("XHackOS");
					}


}

	public void XPlayOffline(){
	
	PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);
		
			if(null != XLoading){
				XMainMenuPanel.SetActive(false);
				XNewGameCanvas.SetActive(false);
				XLoadGameCanvas.SetActive(false);
				XLoading.SetActive(true);	
			}
		
				XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
					
					if(XCurrentLocation == string.Empty){
						Application.LoadLevel("Simple Move Rotate Scale Relative");
					}else if(XCurrentLocation != string.Empty){
						 Application.LoadLevel("XHackOS"); 

					}
		
	}

	
	public void XConnectToServer(){


XNGConnectToServerButton.SetActive(false);
XNGDisconnectFromServerButton.SetActive(true);
XNGPlayOnlineButton.SetActive(true);
XNGPlayOfflineButton.SetActive(false);

XLConnectToServerButton.SetActive(false);
XLDisconnectFromServerButton.SetActive(true);
XLPlayOnlineButton.SetActive(true);
XLPlayOfflineButton.SetActive(false);

XIsConnectedText.SetActive(true);
XLIsConnectedText.SetActive(true);
XLIsNotConnectedText.SetActive(false);
XIsNotConnectedText.SetActive(false);


GetComponent<XGPG>().XGPGLogIn();

StartCoroutine(XWaitForConnectionTimer());
XUpdateConnectionStatus();

}
	
	public void XDisconnectFromServer(){
	
	XNGConnectToServerButton.SetActive(true);
	XNGDisconnectFromServerButton.SetActive(false);
	XNGPlayOnlineButton.SetActive(false);
	XNGPlayOfflineButton.SetActive(true);

	XLConnectToServerButton.SetActive(true);
	XLDisconnectFromServerButton.SetActive(false);
	XLPlayOnlineButton.SetActive(false);
	XLPlayOfflineButton.SetActive(true);

	XIsConnectedText.SetActive(false);
	XLIsConnectedText.SetActive(false);
	XLIsNotConnectedText.SetActive(true);
	XIsNotConnectedText.SetActive(true);
	
	GetComponent<XGPG>().XGPGLogOut();
	
	StartCoroutine(XWaitForConnectionTimer());
	XUpdateConnectionStatus();
	
	}
	

	 public void XOverWriteGame(){
	 XMainMenuPanel.SetActive(false);
	 XLoadGameCanvas.SetActive(false);
	 XOverWriteGameCanvas.SetActive(true);
	 }
	 
	 public void XOverWriteGameBack(){
	 XLoadGameCanvas.SetActive(true);
	 XOverWriteGameCanvas.SetActive(false);
	 }
	
	public void XUpdateConnectionStatus(){
	
	XPlayerLoggedIn = GetComponent<XGPG>().XPlayerLoggedIn;

if(XPlayerLoggedIn){

// update the variables and buttons inside the main menu
	XNGConnectToServerButton.SetActive(false);
	XNGDisconnectFromServerButton.SetActive(true);
	XNGPlayOnlineButton.SetActive(true);
	XNGPlayOfflineButton.SetActive(false);

	XLConnectToServerButton.SetActive(false);
	XLDisconnectFromServerButton.SetActive(true);
	XLPlayOnlineButton.SetActive(true);
	XLPlayOfflineButton.SetActive(false);

	XIsConnectedText.SetActive(true);
	XLIsConnectedText.SetActive(true);
	XLIsNotConnectedText.SetActive(false);
	XIsNotConnectedText.SetActive(false);	
	
	XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
	
	if(GameObject.Find("XPlayOnlineButtonText")){
			switch(XOptionsLanguage) {
				case "English":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    LOG OUT    ";
					break;
					
					case "Spanish":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTADO AL SERVIDOR";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "JUGAR";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    DESCONECTAR    ";
					break;
					
					case "Chinese":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "连接的服务器";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "开始";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "登出";
					break;
					
					case "Russian":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "ПОДКЛЮЧЕН К СЕРВЕРУ";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "НАЧАЛО";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "ВЫЙТИ";
					break;
					
					case "German":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "VERBUNDEN ZUM GLOBALEN SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "ANFANG";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    AUSLOGGEN    ";
					break;
				
					case "Romanian":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTAT LA SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "START";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "LOG OUT";
					break;	
					
					case "Portuguese":
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTADO AO SERVIDOR";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "COMEÇAR";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "DESCONECTAR";
					break;	
				
					default:
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    LOG OUT    ";
					break;
			}
					
       	}
	
	
	 if(GameObject.Find("XNGPlayOnlineButton")){
  switch( XOptionsLanguage ){
    case "English":
	GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
	GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="LOG OUT";
	GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
    break;
	
    case "Spanish":
	GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "J U G A R";
	GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="DESCONECTAR";
		GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTADO AL SERVIDOR";
    break;
	
		case "Chinese":
		GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "玩";
		GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="断开";
		GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "连接的服务器";
		break;
	
		case "Russian":
		GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "ИГРАТЬ";
		GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="ОТКЛЮЧИТЬ";
		GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "ПОДКЛЮЧЕН К СЕРВЕРУ";
		break;
	
		case "German":
		GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "ABSPIELEN";
		GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="TRENNEN";
		GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "VERBUNDEN ZUM GLOBALEN SERVER";
		break;
		
		case "Romanian":
		GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "S T A R T";
		GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="LOG OUT";
		GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTAT LA SERVER";
		break;
		
		case "Portuguese":
		GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "COMEÇAR";
		GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="DESCONECTAR";
		GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTADO AO SERVIDOR";
		break;
		
    default:
	GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
	GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text ="LOG OUT";
	GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
    break;
  }
  }

	
}
 
 
 
  if(!XPlayerLoggedIn){

  XNGConnectToServerButton.SetActive(true);
	XNGDisconnectFromServerButton.SetActive(false);
	XNGPlayOnlineButton.SetActive(false);
	XNGPlayOfflineButton.SetActive(true);

	XLConnectToServerButton.SetActive(true);
	XLDisconnectFromServerButton.SetActive(false);
	XLPlayOnlineButton.SetActive(false);
	XLPlayOfflineButton.SetActive(true);

	XIsConnectedText.SetActive(false);
	XLIsConnectedText.SetActive(false);
	XLIsNotConnectedText.SetActive(true);
	XIsNotConnectedText.SetActive(true);
	
if(GameObject.Find("XPlayOfflineButtonText")){

					switch(XOptionsLanguage) {
				case "English":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONNECT NOW!";
					break;
					
					case "Spanish":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NO CONECTADO AL SERVIDOR !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "JUGAR OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONECTAR!";
					break;
					
					case "Chinese":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "没有连接到服务器！";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "离线游戏";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "签到";
					break;
					
					case "Russian":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "НЕ ПОДКЛЮЧЕН К СЕРВЕРУ !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "ОФЛАЙН-ИГРА";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "ВЫЙТИ";
					break;
					
					case "German":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NICHT MIT SERVER VERBUNDEN !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "OFFLINE SPIELEN";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "VERBINDEN";
					break;
				
					case "Romanian":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "DESCONECTAT DE LA SERVER";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "JOC OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "LOG IN";
					break;	
					
					case "Portuguese":
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "DESCONECTADO DO SERVIDOR";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "JOGAR OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONECTAR";
					break;	
				
					default:
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONNECT NOW!";
					break;
			}
					
       	}
	
		if(GameObject.Find("XNGPlayOfflineButton")){
 

  switch( XOptionsLanguage ){
    case "English":
	GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
	GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text ="CONNECT";
	GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
    break;
	
    case "Spanish":
	GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "JUGAR OFFLINE";
	GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text ="CONECTAR";
	GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NO CONECTADO AL SERVIDOR !!!";
    break;
	
			case "Chinese":
		GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "离线游戏";
		GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text ="签到";
		GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "没有连接到服务器！";
		break;
	
		case "Russian":
		GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "ОФЛАЙН-ИГРА";
		GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text ="соединять";
		GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "НЕ ПОДКЛЮЧЕН К СЕРВЕРУ !!!";
		break;
	
		case "German":
		GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "OFFLINE SPIELEN";
		GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text ="VERBINDEN";
		GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NICHT MIT SERVER VERBUNDEN !!!";
		break;
		
		case "Romanian":
		GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "JOC OFFLINE";
		GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "CONECTARE";
		GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "DESCONECTAT DE LA SERVER";
		break;
		
		case "Portuguese":
		GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "JOGAR OFFLINE";
		GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "CONECTAR";
		GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "DESCONECTADO DO SERVIDOR";
		break;
		
    default:
	GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
	GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text ="CONNECT";
	GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
    break;
  }
  
  }
  
  }
  
	}

public void XNewGame(){
	

	
	XMainMenuPanel.SetActive(false);
	
				if(XSaveGameStartingState == string.Empty || XSaveGameStartingState == "XStartingNewGame"){
					
					XNewGameCanvas.SetActive(true);
					

			
	XSaveGameStartingState = "XStartingNewGame";
	

	
	PlayerPrefs.SetString("XMBSlot1", "XAntenna1");
	PlayerPrefs.SetString("XMBSlot2", "XEmpty");
	PlayerPrefs.SetString("XMBSlot3", "XHDD1");
	PlayerPrefs.SetString("XMBSlot4", "XEmpty");
	PlayerPrefs.SetString("XMBSlot5", "XRAM1");
	PlayerPrefs.SetString("XMBSlot6", "XEmpty");
	PlayerPrefs.SetString("XMBSlot7", "XCPU1");
	
	PlayerPrefs.SetInt("XEmail1Status", 1);
	PlayerPrefs.SetInt("XNewMail", 1);
	
	PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");


	PlayerPrefs.SetFloat("XPlayerCash", 3000);


	
	PlayerPrefs.SetInt("XMission1Accepted", 0);
	PlayerPrefs.SetInt("XMission1Completed", 0);
	PlayerPrefs.SetInt("XMission2Accepted", 0);
	PlayerPrefs.SetInt("XMission2Completed", 0);
	PlayerPrefs.SetInt("XMission3Accepted", 0);
	PlayerPrefs.SetInt("XMission3Completed", 0);
	PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 0);
	PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 0);
	PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 0);
	
	PlayerPrefs.SetInt("XNewAvailableMissions", 1);
	PlayerPrefs.SetInt("XNewAvailableStore", 2);
	PlayerPrefs.SetInt("XNewAvailableRanking", 0);
	PlayerPrefs.SetInt("XNewAvailableNews", 0);
	
	PlayerPrefs.SetInt("XTotalMail", 1);
	PlayerPrefs.SetInt("XNewMail", 1);
	

	
	PlayerPrefs.SetInt("XNewTransaction", 0);
	PlayerPrefs.SetInt("XNewFiles", 0);
	PlayerPrefs.SetInt("XNewSettings", 0);
	PlayerPrefs.SetInt("XNewSearches", 0);
	PlayerPrefs.SetInt("XTotalDiskSpace", 250);

	PlayerPrefs.SetInt("XFreeDiskSpace", 250);
		

		
					XUpdateNewGameCanvas();
					XUpdateConnectionStatus();
					
					XNewGameCanvas.SetActive(false);
						XLoading.SetActive(true);
					
					XPlayOffline();
			}
			else if(XSaveGameStartingState == "XLoadingSavedGame"){
					XLoadGameCanvas.SetActive(true);
					XUpdateConnectionStatus();
					XUpdateLoadGameCanvas();
			}
}
 
 
 
 public void XNewGamePanelBackButton(){
 // Main Menu Panel 
XNewGameCanvas.SetActive(false);
XLoadGameCanvas.SetActive(false);
XMainMenuPanel.SetActive(true);
XUpdateMainPanel();
 }
 
 public void XQuitGame(){
    #if UNITY_EDITOR
        // Application.Quit() does not work in the editor so
        // UnityEditor.EditorApplication.isPlaying need to be set to false to end the game
        UnityEditor.EditorApplication.isPlaying = false;
    #else
         Application.Quit();
    #endif

 }
	
 
 public void XCredits(){
 Application.LoadLevel ("XCredits");
 }
 
 

 
 public void XUpdateNewGameCanvas(){
XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");


  switch( XOptionsLanguage ){
    case "English":
	//Update New Game Canvas Panel
	GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NEW GAME";
	GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "An internet connection to the GOOGLE PLAY SERVICES server is required in order to win achievements, access ranking lists and other in-game features!";
	GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< BACK"; 
    break;
	
    case "Spanish":
	//Update New Game Canvas Panel
	GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NUEVA PARTIDA";
	GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Se requiere una conexión al servidor de GOOGLE PLAY SERVICES para poder conseguir logros, ver las clasificaciones y otras funcciones del juego!";
	GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< ATRÁS"; 
    break;
	
			case "Chinese":
		//Update New Game Canvas Panel
		GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "新游戏";
		GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "此游戏需要通过互联网连接到 Google Play 服务，以便：\n\n解锁成就\n排名榜";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< 背部"; 
		break;
	
		case "Russian":
		//Update New Game Canvas Panel
		GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "НОВАЯ ИГРА";
		GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Для этой игры требуется подключение к Интернету в Google Play Services для:\nразблокировка достижений\nсписок рейтингов";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< назад"; 
		break;
	
		case "German":
		//Update New Game Canvas Panel
		GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NEUES SPIEL";
		GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Dieses Spiel benötigt eine Internetverbindung zu Google Play Services für:\nErrungenschaften freischalten\nRangliste";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< ZURÜCK"; 
		break;
		
		case "Romanian":
		GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "JOC NOU";
		GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Jocul are nevoie de o conexiune la serverul GOOGLE PLAY SERVICES pentru a putea castiga premii, pentru a accesa lista de ranking si alte functii online!";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< INAPOI"; 
		break;
		
		case "Portuguese":
		GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NOVO JOGO";
		GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "É necessário ter uma conexão com a Internet para o servidor do GOOGLE PLAY Services para acessar listas de classificação e outros recursos do jogo.";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< REGRESSAR"; 
		break;
		
    default:
	GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NEW GAME";
	GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "An internet connection to the GOOGLE PLAY SERVICES server is required in order to win achievements, access ranking lists and other in-game features!";
	GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< BACK"; 
    break;
  }
 }
 
  
 public void XUpdateLoadGameCanvas(){
 XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
 XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
 XSaveGameXP = PlayerPrefs.GetInt("XTotalXPPoints").ToString();

 
  switch( XOptionsLanguage ){
    case "English":
	//Update Load Game Canvas Panel
	GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PLAYER PROFILE";
	GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "MONEY : " + XPlayerCash.ToString() + " $";
	GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENCE : " + XSaveGameXP + " XP";
	GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : BEGGINER";
	GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NEW GAME";
	GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< BACK"; 
    break;
	
    case "Spanish":
	//Update Load Game Canvas Panel
	GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PERFIL DE JUGADOR";
	GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "DINERO : " + XPlayerCash.ToString() + " $";
	GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENCIA : " + XSaveGameXP + " XP";
	GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANGO : PRINCIPIANTE";
	GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "REINICIAR";
	GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< ATRÁS"; 
    break;
	
			case "Chinese":
		//Update Load Game Canvas Panel
		GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "球员简介";
		GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "钱 : " + XPlayerCash.ToString() + " $";
		GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "经验 : " + XSaveGameXP + " XP";
		GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "排行 : 初学者";
		GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "新游戏";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< 背部"; 
		break;
	
		case "Russian":
		//Update Load Game Canvas Panel
		GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "ПРОФИЛЬ ИГРОКА";
		GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "ДЕНЬГИ : " + XPlayerCash.ToString() + " $";
		GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "ОПЫТ : " + XSaveGameXP + " XP";
		GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "РЕЙТИНГ : начинающий";
		GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "НОВАЯ ИГРА";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< назад"; 
		break;
	
		case "German":
		//Update Load Game Canvas Panel
		GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "SPIELER PROFIL";
		GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "GELD : " + XPlayerCash.ToString() + " $";
		GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "ERFAHRUNG : " + XSaveGameXP + " XP";
		GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANG : ANFÄNGER";
		GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NEUES SPIEL";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< ZURÜCK"; 
		break;
		
		case "Romanian":
		//Update Load Game Canvas Panel
		GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "CONTUL TAU";
		GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "BANI IN CONT : " + XPlayerCash.ToString() + " $";
		GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENTA : " + XSaveGameXP + " XP";
		GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : INCEPATOR";
		GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "JOC NOU";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< INAPOI"; 
		break;
		
		case "Portuguese":
		//Update Load Game Canvas Panel
		GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PERFIL DO JOGADOR";
		GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "DINHEIRO : " + XPlayerCash.ToString() + " $";
		GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIÊNCIA : " + XSaveGameXP + " XP";
		GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : PRINCIPIANTE";
		GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NOVO JOGO";
		GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< REGRESSAR"; 
		break;
	
    default:
	//Update Load Game Canvas Panel
	GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PLAYER PROFILE";
	GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "MONEY : " + XPlayerCash.ToString() + " $";
	GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENCE : " + XSaveGameXP + " XP";
	GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : BEGGINER";
	GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NEW GAME";
	GameObject.Find("XBackButtonText2").GetComponent<Text>().text ="<< BACK"; 
    break;
  }
 }
 
 
 public void XUpdateMainPanel(){
XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");


  switch( XOptionsLanguage ){
    case "English":
	GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "PLAY GAME";
	GameObject.Find("XOptionsButtonText").GetComponent<Text>().text ="OPTIONS"; 
	GameObject.Find("XExitButtonText").GetComponent<Text>().text = "E X I T"; 
	GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "GET MORE\nFREE GAMES!"; 
	GameObject.Find("XGameTitleText").GetComponent<Text>().text = "WELCOME!"; 
    break;
	
    case "Spanish":
	GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "JUGAR";
	GameObject.Find("XOptionsButtonText").GetComponent<Text>().text ="OPCIONES"; 
	GameObject.Find("XExitButtonText").GetComponent<Text>().text = "SALIR"; 
	GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "CONSIGUE MÁS\nJUEGOS GRATIS!"; 
	GameObject.Find("XGameTitleText").GetComponent<Text>().text = "BIENVENIDO!"; 
    break;
	
			case "Chinese":
		GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "玩";
		GameObject.Find("XOptionsButtonText").GetComponent<Text>().text ="游戏选项"; 
		GameObject.Find("XExitButtonText").GetComponent<Text>().text = "出 口"; 
		GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "获得更多的免费游戏"; 
		GameObject.Find("XGameTitleText").GetComponent<Text>().text = "欢迎"; 
		break;
	
		case "Russian":
		GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "ИГРАТЬ";
		GameObject.Find("XOptionsButtonText").GetComponent<Text>().text ="ВАРИАНТЫИГРЫ"; 
		GameObject.Find("XExitButtonText").GetComponent<Text>().text = "ВЫХОД"; 
		GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "ПОЛУЧИТЕ БОЛЬШЕ\nБЕСПЛАТНЫХ ИГР"; 
		GameObject.Find("XGameTitleText").GetComponent<Text>().text = "Добро пожаловать"; 
		break;
	
		case "German":
		GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "ABSPIELEN";
		GameObject.Find("XOptionsButtonText").GetComponent<Text>().text ="OPTIONEN"; 
		GameObject.Find("XExitButtonText").GetComponent<Text>().text = "AUSGANG"; 
		GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "ERHALTEN SIE MEHR\nFREIE SPIELE"; 
		GameObject.Find("XGameTitleText").GetComponent<Text>().text = "HACKER\nMASTER"; 
		break;
		
		case "Romanian":
		GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "START";
		GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPTIUNI"; 
		GameObject.Find("XExitButtonText").GetComponent<Text>().text = "IESIRE"; 
		GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "MAI MULTE\nJOCURI GRATIS!"; 
		GameObject.Find("XGameTitleText").GetComponent<Text>().text = "BINE AI VENIT!"; 
		break;
		
		case "Portuguese":
		GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "COMEÇAR";
		GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPÇÕES"; 
		GameObject.Find("XExitButtonText").GetComponent<Text>().text = "SAÍDA"; 
		GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "MAIS JOGOS GRÁTIS!"; 
		GameObject.Find("XGameTitleText").GetComponent<Text>().text = "BEM VINDA!"; 
		break;
	
    default:
	GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "PLAY GAME";
	GameObject.Find("XOptionsButtonText").GetComponent<Text>().text ="OPTIONS"; 
	GameObject.Find("XExitButtonText").GetComponent<Text>().text = "E X I T"; 
	GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "GET MORE\nFREE GAMES!"; 
	GameObject.Find("XGameTitleText").GetComponent<Text>().text = "WELCOME!"; 
    break;
  }
 }
 
 
 public void XUpdateOptionsPanel(){
 XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");


  switch( XOptionsLanguage ){
    case "English":
	//Update Options Panel
	GameObject.Find("XMusicText").GetComponent<Text>().text = "MUSIC";
	GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SOUND FX";
	GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text ="<< BACK"; 
	GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="OPTIONS PANEL"; 
	GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="GAMEPLAY"; 
	GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="LANGUAGE"; 
	GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="GRAPHICS"; 
    break;
	
    case "Spanish":
	//Update Options Panel
	GameObject.Find("XMusicText").GetComponent<Text>().text = "MÚSICA";
	GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SONIDOS";
	GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text ="<< ATRÁS"; 
	GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="OPTIONS PANEL"; 
	GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="JUGABILIDAD"; 
	GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="IDIOMA"; 
	GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="GRAPHICS"; 
    break;
	
			case "Chinese":
		//Update Options Panel
		GameObject.Find("XMusicText").GetComponent<Text>().text = "音乐";
		GameObject.Find("XSoundFXText").GetComponent<Text>().text = "声音";
		GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text ="<< 背部"; 
		GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="游戏选项"; 
		GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="游戏"; 
		GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="游戏的语言"; 
		GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="图像质量"; 
		break;
	
		case "Russian":
		//Update Options Panel
		GameObject.Find("XMusicText").GetComponent<Text>().text = "МУЗЫКА";
		GameObject.Find("XSoundFXText").GetComponent<Text>().text = "ЗВУКИ";
		GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text ="<< назад"; 
		GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="ВАРИАНТЫ ИГРЫ"; 
		GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="Геймплей"; 
		GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="ЯЗЫК ИГРЫ"; 
		GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="ГРАФИКА"; 
		break;
	
		case "German":
		//Update Options Panel
		GameObject.Find("XMusicText").GetComponent<Text>().text = "MUSIK";
		GameObject.Find("XSoundFXText").GetComponent<Text>().text = "GERÄUSCHE";
		GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text ="<< ZURÜCK"; 
		GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="OPTIONEN"; 
		GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="SPIELABLAUF"; 
		GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="SPRACHE"; 
		GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="GRAFIK"; 
		break;
		
		case "Romanian":
		//Update Options Panel
		GameObject.Find("XMusicText").GetComponent<Text>().text = "MUZICA";
		GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SUNETE";
		GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< ÎNAPOI"; 
		GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="OPTIUNI"; 
		GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="MOD DE JOC"; 
		GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="LIMBA"; 
		GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="GRAFICE"; 
		break;
	
    default:
	//Update Options Panel
	GameObject.Find("XMusicText").GetComponent<Text>().text = "MUSIC";
	GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SOUND FX";
	GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text ="<< BACK"; 
	GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text ="OPTIONS PANEL"; 
	GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text ="GAMEPLAY"; 
	GameObject.Find("XLanguageButtonText").GetComponent<Text>().text ="LANGUAGE"; 
	GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text ="GRAPHICS"; 
    break;
  }
 
 
 XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");
	XOptionsSFXOnOff = PlayerPrefs.GetString("XOptionsSFXOnOff");
	
 switch(XOptionsMusicOnOff){
	case "ON":
	GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable = false;
	GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable = true;
	break;
	
	case "OFF":
	GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable = true;
	GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable = false;
	break;
	
	default:
	GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable = false;
	GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable = true;
	
	PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
	break;
	}
	
	switch(XOptionsSFXOnOff){
	case "ON":
	GameObject.Find("XSFXOnButton").GetComponent<Button>().interactable = false;
	GameObject.Find("XSFXOffButton").GetComponent<Button>().interactable = true;
	break;
	
	case "OFF":
	GameObject.Find("XSFXOnButton").GetComponent<Button>().interactable = true;
	GameObject.Find("XSFXOffButton").GetComponent<Button>().interactable = false;
	break;
	
	default:
	GameObject.Find("XSFXOnButton").GetComponent<Button>().interactable = false;
	GameObject.Find("XSFXOffButton").GetComponent<Button>().interactable = true;
	
	PlayerPrefs.SetString("XOptionsSFXOnOff", "ON");
	break;
	}
 
 }
 
 public void XMusicOnButton(){
 PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
 		GameObject.Find("Camera").GetComponent<AudioSource>().enabled = true;
		XUpdateOptionsPanel();
 }
 
  public void XMusicOffButton(){
 PlayerPrefs.SetString("XOptionsMusicOnOff", "OFF");
 		GameObject.Find("Camera").GetComponent<AudioSource>().enabled = false;
    XUpdateOptionsPanel();
 }
 
  public void XSFXOnButton(){
 PlayerPrefs.SetString("XOptionsSFXOnOff", "ON");
 XUpdateOptionsPanel();
 }
 
  public void XSFXOffButton(){
 PlayerPrefs.SetString("XOptionsSFXOnOff", "OFF");
  XUpdateOptionsPanel();
 }
 
 public void XOptions(){
 XMainMenuPanel.SetActive(false);
 XOptionsPanel.SetActive(true);
 
 XUpdateOptionsPanel();
 }
 
 public void XOptionsCancel(){
 XMainMenuPanel.SetActive(true);
 XOptionsPanel.SetActive(false);
 
  XUpdateMainPanel();
 }
 
   IEnumerator XWaitForConnectionTimer() {
yield return new WaitForSeconds(2);
XUpdateConnectionStatus();

}	
}
