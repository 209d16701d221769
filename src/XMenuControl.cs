/*
 * Drives a menu that shows one label at a time: the text of the XMenuTitle object is the only
 * record of the current position, and XRightButtonPressed and XLeftButtonPressed match that text
 * against known labels and write the next or previous one. Start must run before any press, since
 * it finds both objects by name. XMenuLevel2 records which submenu a "B A C K" label belongs to,
 * and both methods read and set it. Audio and graphics labels come from the XGraphics, XSound and
 * XMusic ints in PlayerPrefs, where 1 shows ON or HIGH and 2 shows OFF or LOW.
 */
using UnityEngine;
using UnityEngine.UI;

public class XMenuControl : MonoBehaviour {

	/// <summary>
	/// Set in Start by name lookup, which replaces any value assigned in the Inspector; its Text
	/// component holds the current menu label.
	/// </summary>
	public GameObject XMenuTitle;
	/// <summary>
	/// Object whose Animation is played on each press, but only in XIntroScene.
	/// </summary>
	public GameObject XMenuAnim;

	/// <summary>
	/// Label read at the start of each press; every comparison in that press uses this snapshot,
	/// not the text written during it.
	/// </summary>
	public string Xtitle;
	/// <summary>
	/// Submenu that the B A C K label belongs to: "options", "audio" or "graphics".
	/// </summary>
	public string XMenuLevel2;
	
	/// <summary>
	/// Copies of the PlayerPrefs settings, refreshed at the start of each press.
	/// </summary>
	public int XOGraphics;
	public int XOSound;
	public int XOMusic;

	// Use this for initialization
	void  Start (){
		
		XMenuTitle = GameObject.Find("XMenuTitle");
		XMenuAnim = GameObject.Find("XStartNewGameButton");
		// Reset on each Start, so a B A C K label shown before any submenu has set this acts as
		// the options-level B A C K.
		XMenuLevel2 = "options";
	}
	
	// Update is called once per frame
	void  Update (){
	
	}
	
	public void  XRightButtonPressed (){

		XOGraphics = PlayerPrefs.GetInt("XGraphics");  		
		XOSound = PlayerPrefs.GetInt("XSound"); // kludge		
		XOMusic = PlayerPrefs.GetInt("XMusic"); // kludge		
		// Because Xtitle is captured once here, the following if blocks act like a switch: START
		// NEW GAME becomes O P T I O N S, and the next check for O P T I O N S still sees START
		// NEW GAME, so only one step happens per press.
		Xtitle = XMenuTitle.GetComponent<Text>().text;

		if (Application.loadedLevelName == "XIntroScene") // starting menu 
		{
			
			if (Xtitle == "START NEW GAME")
			{
				XMenuTitle.GetComponent<Text>().text = "O P T I O N S";
			}

			if (Xtitle == "O P T I O N S")
			{
				XMenuTitle.GetComponent<Text>().text = "C R E D I T S";
			}

			if (Xtitle == "C R E D I T S")
			{
				XMenuTitle.GetComponent<Text>().text = " Q U I T ";
			}

			if (Xtitle == " Q U I T ")
			{
				XMenuTitle.GetComponent<Text>().text = "START NEW GAME";
			}

		} // xintroscene
	
		// Options submenu, moving right: A U D I O, GRAPHICS, B A C K, then A U D I O again; these
		// checks run in any scene.
		if (Xtitle == "A U D I O")
		{
			XMenuTitle.GetComponent<Text>().text = "GRAPHICS";
		}

		if (Xtitle == "GRAPHICS")
		{
			XMenuTitle.GetComponent<Text>().text = "B A C K";
			XMenuLevel2 = "options";
		}

		// The label after B A C K depends on XMenuLevel2; if the stored setting is neither 1 nor
		// 2, for example 0 from GetInt on a missing key, the title stays B A C K.
		if (Xtitle == "B A C K") // back button				
		{
			
			if (XMenuLevel2 == "options")
			{
				XMenuTitle.GetComponent<Text>().text = "A U D I O";			
			}

			if (XMenuLevel2 == "audio")    // special code for menu LEVEL 3 // back button				
			{
				if (XOMusic == 1)
				{
					XMenuTitle.GetComponent<Text>().text = "MUSIC : ON";
				}
				
				if (XOMusic == 2)
				{
					XMenuTitle.GetComponent<Text>().text = "MUSIC : OFF";
				}
			
			} // xmenulevel2
				
			if (XMenuLevel2 == "graphics")    // special code for menu LEVEL 3 // back button				
			{
				if (XOGraphics == 1)
				{
					XMenuTitle.GetComponent<Text>().text = "HIGH QUALITY";
				}
				
				if (XOGraphics == 2)
				{
					XMenuTitle.GetComponent<Text>().text = "LOW QUALITY";
				}
			
			} // xmenulevel2
			
		} // back button

		// Audio submenu, moving right: MUSIC, SOUND FX, B A C K, then MUSIC again through the
		// audio branch above.
		if (Xtitle == "SOUND FX : ON" || Xtitle == "SOUND FX : OFF")  // sound fx 
		{
			
			XMenuTitle.GetComponent<Text>().text = "B A C K";
			XMenuLevel2 = "audio";
			
		} // sound fx


		if (Xtitle == "MUSIC : OFF" || Xtitle == "MUSIC : ON") // music
		{
			
			if (XOSound == 1)
			{
				XMenuTitle.GetComponent<Text>().text = "SOUND FX : ON";
			}
			
			if (XOSound == 2)
			{
				XMenuTitle.GetComponent<Text>().text = "SOUND FX : OFF";
			}
			
			XMenuLevel2 = "audio";
			
		} // music


		// The graphics submenu has two positions, the quality label and B A C K, so both
		// directions alternate between them.
		if (Xtitle == "HIGH QUALITY" || Xtitle == "LOW QUALITY") // lo graphics 
		{
			
			XMenuTitle.GetComponent<Text>().text = "B A C K";
			XMenuLevel2 = "graphics";
			
		} // lo graphics


		
// WITHIN GAME 


		if (Application.loadedLevelName != "XIntroScene") // in-game menu
		{
			
			// In-game top level cycles three entries: R E S U M E, O P T I O N S, Q U I T.
			if (Xtitle == "R E S U M E")
			{
				XMenuTitle.GetComponent<Text>().text = "O P T I O N S";
			}

			if (Xtitle == "O P T I O N S")
			{
				XMenuTitle.GetComponent<Text>().text = " Q U I T ";
			}

			if (Xtitle == " Q U I T ")
			{
				XMenuTitle.GetComponent<Text>().text = "R E S U M E";
			}

		} // xintroscene
	
	
		if (Application.loadedLevelName == "XIntroScene")  // don't move this button during the game
		{		
			// Plays on every press in the intro scene, even when no label matched and the title
			// did not change.
			XMenuAnim.GetComponent<Animation>().Play();
		}
		
	} // end xrightbuttonpressed



	public void  XLeftButtonPressed (){

		XOGraphics = PlayerPrefs.GetInt("XGraphics");  		
		XOSound = PlayerPrefs.GetInt("XSound"); // kludge		
		XOMusic = PlayerPrefs.GetInt("XMusic"); // kludge		
		// The rest of this method mirrors XRightButtonPressed with every cycle reversed, using the
		// same one-snapshot matching.
		Xtitle = XMenuTitle.GetComponent<Text>().text;

		if (Application.loadedLevelName == "XIntroScene") // starting menu 
		{
			
			if (Xtitle == "START NEW GAME")
			{
				XMenuTitle.GetComponent<Text>().text = " Q U I T ";
			}

			if (Xtitle == "O P T I O N S")
			{
				XMenuTitle.GetComponent<Text>().text = "START NEW GAME";
			}

			if (Xtitle == "C R E D I T S")
			{
				XMenuTitle.GetComponent<Text>().text = "O P T I O N S";
			}

			if (Xtitle == " Q U I T ")
			{
				XMenuTitle.GetComponent<Text>().text = "C R E D I T S";
			}
		}

		if (Application.loadedLevelName != "XIntroScene") // in-game menu
		{
			
			if (Xtitle == "R E S U M E")
			{
				XMenuTitle.GetComponent<Text>().text = " Q U I T ";
			}

			if (Xtitle == "O P T I O N S")
			{
				XMenuTitle.GetComponent<Text>().text = "R E S U M E";
			}

			if (Xtitle == " Q U I T ")
			{
				XMenuTitle.GetComponent<Text>().text = "O P T I O N S";
			}

		} // xintroscene
	
		// Moving left from A U D I O lands on the options-level B A C K, so XMenuLevel2 is set
		// here rather than at GRAPHICS.
		if (Xtitle == "A U D I O")
		{
			XMenuTitle.GetComponent<Text>().text = "B A C K";
			XMenuLevel2 = "options";
		}

		if (Xtitle == "GRAPHICS")
		{
			XMenuTitle.GetComponent<Text>().text = "A U D I O";
		}


		if (Xtitle == "B A C K") // back button				
		{
			
			if (XMenuLevel2 == "options")
			{
				XMenuTitle.GetComponent<Text>().text = "GRAPHICS";			
			}
			
			if (XMenuLevel2 == "audio")    // special code for menu LEVEL 3 // back button				
			{
				if (XOSound == 1)
				{
					XMenuTitle.GetComponent<Text>().text = "SOUND FX : ON";
				}
				
				if (XOSound == 2)
				{
					XMenuTitle.GetComponent<Text>().text = "SOUND FX : OFF";
				}

			} // xmenulevel2
			
			if (XMenuLevel2 == "graphics")    // special code for menu LEVEL 3 // back button				
			{
				if (XOGraphics == 1)
				{
					XMenuTitle.GetComponent<Text>().text = "HIGH QUALITY";
				}
				
				if (XOGraphics == 2)
				{
					XMenuTitle.GetComponent<Text>().text = "LOW QUALITY";
				}		
				
			} // xmenulevel2

		} // back button


		// Moving left from MUSIC gives the audio B A C K, whose next left step shows SOUND FX.
		if (Xtitle == "MUSIC : ON" || Xtitle == "MUSIC : OFF")
		{
			XMenuTitle.GetComponent<Text>().text = "B A C K";
			XMenuLevel2 = "audio";
		}

		if (Xtitle == "SOUND FX : ON" || Xtitle == "SOUND FX : OFF")
		{
			if (XOMusic == 1)
			{
				XMenuTitle.GetComponent<Text>().text = "MUSIC : ON";
			}
			
			if (XOMusic == 2)
			{
				XMenuTitle.GetComponent<Text>().text = "MUSIC : OFF";
			}
			
			XMenuLevel2 = "audio";
			
		} // music


		if (Xtitle == "HIGH QUALITY" || Xtitle == "LOW QUALITY")
		{
			XMenuTitle.GetComponent<Text>().text = "B A C K";
			XMenuLevel2 = "graphics";
			
		} // "low quality"


	
		if (Application.loadedLevelName == "XIntroScene")   // don't move this button during the game
		{
			XMenuAnim.GetComponent<Animation>().Play();
		}
	
	} // xleftbuttonpressed 
	
}
