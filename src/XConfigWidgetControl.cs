/*
 * Drives a settings widget with a main panel and two sub-panels, one for wallpaper and one for
 * color theme. Wallpaper, theme and sound choices are saved to PlayerPrefs as soon as they are
 * made, so the desktop can preview them. Wallpaper browsing changes XSelectedWallpaper and calls
 * XUpdateWallpapersPanel, which shows one thumbnail, saves the index and refreshes the desktop.
 * XApplyWallpaper commits the preview, while the back button restores the last committed one.
 * Theme buttons save a theme name and make each XSmallThemeR re-read it; backing out writes back
 * the theme recorded on entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class XConfigWidgetControl : MonoBehaviour {
	
	public GameObject XPreviewImage1;
	public GameObject XPreviewImage2;
	public GameObject XPreviewImage3;
	public GameObject XPreviewImage4;
	public GameObject XPreviewImage5;
	public GameObject XPreviewImage6;
	public GameObject XPreviewImage7;
	public GameObject XPreviewImage8;
	public GameObject XPreviewImage9;
	/// <summary>
	/// Theme name saved under the XSelectedTheme key. XThemeDefault, XThemeRed, XThemeBlue and
	/// XThemeGreen each set it.
	/// </summary>
	public string XSelectedTheme;
	/// <summary>
	/// Theme saved when the theme panel was opened. The theme back button writes it back to undo
	/// previews.
	/// </summary>
	public string XOldSelectedTheme;
	public GameObject XChangeThemePanel;
	
	public GameObject XMusicAndSoundOnOffButtonText;

	
	
	public GameObject XMainPanel;
	public GameObject XChangeWallpapersPanel;
	
	public string XOptionsMusicOnOff;
	public string XOptionsLanguage;
	
	public GameObject XThumbnail1;
	public GameObject XThumbnail2;
	public GameObject XThumbnail3;
	public GameObject XThumbnail4;
	public GameObject XThumbnail5;
	public GameObject XThumbnail6;
	public GameObject XThumbnail7;
	public GameObject XThumbnail8;
	public GameObject XThumbnail9;
	public GameObject XThumbnail10;
	public GameObject XThumbnail11;
	public GameObject XThumbnail12;
	public GameObject XThumbnail13;
	public GameObject XThumbnail14;
	public GameObject XThumbnail15;
	public GameObject XThumbnail16;
	public GameObject XThumbnail17;
	public GameObject XThumbnail18;
	public GameObject XThumbnail19;
	public GameObject XThumbnail20;
	public GameObject XThumbnail21;
	public GameObject XThumbnail22;
	public GameObject XThumbnail23;
	public GameObject XThumbnail24;
	
	/// <summary>
	/// Saved wallpaper index, read on enable and updated by XApplyWallpaper. It is the fallback
	/// when nothing has been applied yet.
	/// </summary>
	public int XOldWallpaper;
	public GameObject XWidgetTitleText;

	/// <summary>
	/// Last wallpaper committed by XApplyWallpaper. A value of 0 means none this session, which
	/// makes XRestoreConfigWidgetState fall back to XOldWallpaper.
	/// </summary>
	public int XTempWallpaper;
	/// <summary>
	/// Wallpaper index being previewed: 1 to 24 shows a thumbnail, while XStyle3Button sets 25,
	/// which shows none.
	/// </summary>
	public int XSelectedWallpaper;
	
	public void OnEnable(){
		
		
		// PlayerPrefs.GetInt returns 0 when the key is missing, and the restore logic treats 0 as
		// unset.
		XOldWallpaper=PlayerPrefs.GetInt("XSelectedWallpaper");
		
	}
	
	/// <summary>
	/// Reverts to the last committed wallpaper and returns to the main panel. Worked example: with
	/// 5 saved at enable and nothing applied, browsing to 8 and then backing out leaves
	/// XTempWallpaper at 0, so 5 is restored and saved. If neither value is set, it falls back to
	/// 2.
	/// </summary>
	public void XRestoreConfigWidgetState(){	
		
		
		XSelectedTheme=PlayerPrefs.GetString("XSelectedTheme");

		if (XTempWallpaper==0)
		{
			
			XTempWallpaper=XOldWallpaper;

			if (XOldWallpaper==0)
			{

				XTempWallpaper=2;


			}
			
		}
		
		XSelectedWallpaper=XTempWallpaper;
		
		// Shows the restored thumbnail. This call already saves the index and refreshes the
		// desktop, and the lines below repeat both.
		XUpdateWallpapersPanel();
		
		XMainPanel.SetActive(true);
		
		XChangeWallpapersPanel.SetActive(false);
		
		PlayerPrefs.SetInt("XSelectedWallpaper",XSelectedWallpaper);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript>().XShowWallPapers();
		XWidgetTitleText.GetComponent<Text>().text="SETTINGS";
		// Main-panel size; the sub-panels use 900 by 800.
		GetComponent<RectTransform>().sizeDelta = new Vector2(470f,714f);
		
		XChangeThemePanel.SetActive(false);
		
		
		// Re-applies the saved theme to this widget. This matters after XChangeThemeBackButton has
		// written the old theme back.
		GetComponent<XSmallThemeR>().OnEnable();
		
		
	}
	
	public void XStyle1Button(){
		
		
		XSelectedWallpaper=1;
		
		
		
		XUpdateWallpapersPanel();
		
		
		
		
	}

	/// <summary>
	/// Saves the theme immediately, then has this widget and all nine preview images re-read it
	/// through their XSmallThemeR.
	/// </summary>
	public void XThemeDefault(){

		XSelectedTheme="XDefault";
		PlayerPrefs.SetString("XSelectedTheme",XSelectedTheme);
		GetComponent<XSmallThemeR>().OnEnable();
		
		XPreviewImage1.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage2.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage3.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage4.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage5.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage6.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage7.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage8.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage9.GetComponent<XSmallThemeR>().OnEnable();

	}
	
	public void XThemeRed(){
		
		XSelectedTheme="XRed";
		PlayerPrefs.SetString("XSelectedTheme",XSelectedTheme);
		GetComponent<XSmallThemeR>().OnEnable();

		XPreviewImage1.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage2.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage3.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage4.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage5.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage6.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage7.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage8.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage9.GetComponent<XSmallThemeR>().OnEnable();
		
	}
	
	public void XThemeBlue(){
		
		XSelectedTheme="XBlue";
		PlayerPrefs.SetString("XSelectedTheme",XSelectedTheme);
		GetComponent<XSmallThemeR>().OnEnable();

		XPreviewImage1.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage2.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage3.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage4.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage5.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage6.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage7.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage8.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage9.GetComponent<XSmallThemeR>().OnEnable();
		
	}

	/// <summary>
	/// The chosen theme is already saved, so this only loads the XHackOS scene.
	/// </summary>
	public void XApplyTheme(){

		
		Application.LoadLevel ("XHackOS");

	}
	
	public void XThemeGreen(){
		
		XSelectedTheme="XGreen";
		PlayerPrefs.SetString("XSelectedTheme",XSelectedTheme);
		GetComponent<XSmallThemeR>().OnEnable();

		XPreviewImage1.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage2.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage3.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage4.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage5.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage6.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage7.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage8.GetComponent<XSmallThemeR>().OnEnable();
		XPreviewImage9.GetComponent<XSmallThemeR>().OnEnable();
		
	}
	

	public void XStyle2Button(){
		
		
		XSelectedWallpaper=3;
		
		

		XUpdateWallpapersPanel();
		

		
	}
	
	
	
	public void XStyle3Button(){
		
		
		// No thumbnail exists for 25, so the panel shows none, but 25 is still saved and passed to
		// the desktop.
		XSelectedWallpaper=25;
		
		XUpdateWallpapersPanel();
	}


	/// <summary>
	/// Hides all 24 thumbnails first, so exactly one stays visible, or none for indexes outside 1
	/// to 24.
	/// </summary>
	public void XUpdateWallpapersPanel(){
		
		XThumbnail1.SetActive(false);
		XThumbnail2.SetActive(false);
		XThumbnail3.SetActive(false);
		XThumbnail4.SetActive(false);
		XThumbnail5.SetActive(false);
		XThumbnail6.SetActive(false);
		XThumbnail7.SetActive(false);
		XThumbnail8.SetActive(false);
		XThumbnail9.SetActive(false);
		XThumbnail10.SetActive(false);
		XThumbnail11.SetActive(false);
		XThumbnail12.SetActive(false);
		XThumbnail13.SetActive(false);
		XThumbnail14.SetActive(false);
		XThumbnail15.SetActive(false);
		XThumbnail16.SetActive(false);
		XThumbnail17.SetActive(false);
		XThumbnail18.SetActive(false);
		XThumbnail19.SetActive(false);
		XThumbnail20.SetActive(false);
		XThumbnail21.SetActive(false);
		XThumbnail22.SetActive(false);
		XThumbnail23.SetActive(false);
		XThumbnail24.SetActive(false);
		
		switch(XSelectedWallpaper){
			
		case 1:
			XThumbnail1.SetActive(true);
			break;
		case 2:
			XThumbnail2.SetActive(true);
			break;
		case 3:
			XThumbnail3.SetActive(true);
			break;
		case 4:
			XThumbnail4.SetActive(true);
			break;
		case 5:
			XThumbnail5.SetActive(true);
			break;
		case 6:
			XThumbnail6.SetActive(true);
			break;
		case 7:
			XThumbnail7.SetActive(true);
			break;
		case 8:
			XThumbnail8.SetActive(true);
			break;
		case 9:
			XThumbnail9.SetActive(true);
			break;
		case 10:
			XThumbnail10.SetActive(true);
			break;
		case 11:
			XThumbnail11.SetActive(true);
			break;
		case 12:
			XThumbnail12.SetActive(true);
			break;
		case 13:
			XThumbnail13.SetActive(true);
			break;
		case 14:
			XThumbnail14.SetActive(true);
			break;
		case 15:
			XThumbnail15.SetActive(true);
			break;
		case 16:
			XThumbnail16.SetActive(true);
			break;
		case 17:
			XThumbnail17.SetActive(true);
			break;
		case 18:
			XThumbnail18.SetActive(true);
			break;
		case 19:
			XThumbnail19.SetActive(true);
			break;
		case 20:
			XThumbnail20.SetActive(true);
			break;
		case 21:
			XThumbnail21.SetActive(true);
			break;
		case 22:
			XThumbnail22.SetActive(true);
			break;
		case 23:
			XThumbnail23.SetActive(true);
			break;
		case 24:
			XThumbnail24.SetActive(true);
			break;
		case 26:
			break;
			
			
		}
		
		
		
		// Saving on every change is what lets the desktop preview a wallpaper before it is
		// applied.
		PlayerPrefs.SetInt("XSelectedWallpaper",XSelectedWallpaper);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript>().XShowWallPapers();

	}
	
	
	/// <summary>
	/// Commits the previewed wallpaper. It is already in PlayerPrefs, so this only records it as
	/// the restore target and returns to the main panel.
	/// </summary>
	public void XApplyWallpaper(){
		
		
		
		
		XMainPanel.SetActive(true);
		
		XChangeWallpapersPanel.SetActive(false);
		XWidgetTitleText.GetComponent<Text>().text="SETTINGS";
		GetComponent<RectTransform>().sizeDelta = new Vector2(470f,714f);
		
		XOldWallpaper=XSelectedWallpaper;

		XTempWallpaper=XSelectedWallpaper;

		
	}
	
	public void XNextWallpaper(){
		
		
		
		
		// Stops at 24, the last thumbnail.
		if (XSelectedWallpaper <24)
		{
			
			XSelectedWallpaper=XSelectedWallpaper+1;
			
			
			XUpdateWallpapersPanel();
			
		}
		
		
	}
	
	
	
	/// <summary>
	/// Moves one wallpaper back, stopping at 1; from 25 it steps to 24.
	/// </summary>
	public void XLastWallpaper(){
		
		if (XSelectedWallpaper>1)
		{
			
			XSelectedWallpaper=XSelectedWallpaper-1;

			XUpdateWallpapersPanel();
			
		}
		
		
	}
	/// <summary>
	/// Records the current theme before any preview, so the back button can restore it.
	/// </summary>
	public void XChangeThemeButton(){


		XSelectedTheme=PlayerPrefs.GetString("XSelectedTheme");
		XOldSelectedTheme=XSelectedTheme;


		XMainPanel.SetActive(false);
		
		XChangeThemePanel.SetActive(true);
		
		XWidgetTitleText.GetComponent<Text>().text="COLOR THEMES";
		GetComponent<RectTransform>().sizeDelta = new Vector2(900f,800f);
		
	}
	
	/// <summary>
	/// Shows the thumbnail for the current selection as the wallpaper panel opens.
	/// </summary>
	public void XChangeWallpapersButton(){
		
		XMainPanel.SetActive(false);
		
		XChangeWallpapersPanel.SetActive(true);
		
		XWidgetTitleText.GetComponent<Text>().text="CHANGE WALLPAPER";
		GetComponent<RectTransform>().sizeDelta = new Vector2(900f,800f);
		XUpdateWallpapersPanel();



		
	}
	
	public void XChangeWallpapersBackButton(){
		
		XRestoreConfigWidgetState();

	}

	
	/// <summary>
	/// Writes the theme recorded on entry back to PlayerPrefs, undoing previews. The restore then
	/// re-applies it to this widget only, not to the preview images.
	/// </summary>
	public void XChangeThemeBackButton(){
		
		XSelectedTheme=XOldSelectedTheme;
		PlayerPrefs.SetString("XSelectedTheme",XSelectedTheme);
		
		XRestoreConfigWidgetState();

		
	}
	
	// Use this for initialization
	void Start () {
		
		XSelectedWallpaper=PlayerPrefs.GetInt("XSelectedWallpaper");
		XSelectedTheme=PlayerPrefs.GetString("XSelectedTheme");

		// 0 means no saved wallpaper, so this defaults to 1 and saves it; the restore method's own
		// fallback is 2.
		if (XSelectedWallpaper==0)
		{
			
			XSelectedWallpaper=1;
			
			PlayerPrefs.SetInt("XSelectedWallpaper",1);
			
		}
		
		
		
		
		
		XOptionsMusicOnOff=PlayerPrefs.GetString("XOptionsMusicOnOff");
		XOptionsLanguage=PlayerPrefs.GetString("XOptionsLanguage");
		
		
		// The label names the action a press will take. Any value other than ON or OFF leaves the
		// label as it is.
		switch (XOptionsMusicOnOff){
			
		case "ON":
		{
			
			XMusicAndSoundOnOffButtonText.GetComponent<Text>().text="SOUND OFF";
			
		}
			break;
			
		case "OFF":
		{
			
			XMusicAndSoundOnOffButtonText.GetComponent<Text>().text="SOUND ON";
			
		}
			break;
		}
		
		
	}
	
	/// <summary>
	/// Flips the saved sound setting, then updates the label, the desktop music and the main
	/// camera's AudioSource to match. A stored value other than ON or OFF matches neither case, so
	/// nothing changes.
	/// </summary>
	public void XMusicAndSoundOnOff(){
		
		XOptionsMusicOnOff=PlayerPrefs.GetString("XOptionsMusicOnOff");
		
		switch (XOptionsMusicOnOff){
			
		case "ON":
		{
			
			XOptionsMusicOnOff="OFF";
			PlayerPrefs.SetString("XOptionsMusicOnOff",XOptionsMusicOnOff);
			
			
			XMusicAndSoundOnOffButtonText.GetComponent<Text>().text="SOUND ON";
			
			
			
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript>().XStopMusic();
			
			GameObject.Find ("Main Camera").GetComponent<AudioSource>().enabled = false;
			
			
			
		}
			break;
			
		case "OFF":
		{
			
			XOptionsMusicOnOff="ON";
			PlayerPrefs.SetString("XOptionsMusicOnOff",XOptionsMusicOnOff);
			
			XMusicAndSoundOnOffButtonText.GetComponent<Text>().text="SOUND OFF";
			
			
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript>().XStartMusic();
			
			GameObject.Find ("Main Camera").GetComponent<AudioSource>().enabled = true;
			
			
		}
			break;
		}
		
		
		
	}
	
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
