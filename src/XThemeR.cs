/*
 * Restyles a UI panel from a theme name saved in PlayerPrefs, each time the component is enabled.
 * The Image on this object gets the theme's window sprite, and also its main colour when
 * XPaintWindow is set. Each assigned button gets the theme's button sprite and main colour. Each
 * assigned additional image gets one of the theme's additional colours, while its sprite is left
 * alone. Every value comes from inspector fields; the only persisted state is the "XSelectedTheme"
 * key, which is read on every enable and written here only when it is empty.
 */
using UnityEngine.UI;
using UnityEngine;

public class XThemeR : MonoBehaviour
{
	//Common	
		public bool XPaintWindow;
		/// <summary>
		/// Button sprites, one per theme; the matching case puts the same sprite on every assigned
		/// button slot.
		/// </summary>
		public Sprite XDefaultButton;
		public Sprite XDRedButton;
		public Sprite XBlueButton;
		public Sprite XGreenButton;
		public Sprite XOrangeButton;
		public Sprite XPinkButton;
		
		/// <summary>
		/// Window sprites, one per theme, placed on the Image of the object this component sits on.
		/// </summary>
		public Sprite XDefaultWindow;
		public Sprite XRedWindow;
		public Sprite XGreenWindow;
		public Sprite XBlueWindow;
		public Sprite XOrangeWindow;
		public Sprite XPinkWindow;
		
		/// <summary>
		/// Main theme colours. Each case tints all assigned buttons with one of these, and tints
		/// the window with it when XPaintWindow is true.
		/// </summary>
		public Color XDefault;	
		public Color XRed;
		public Color XBlue;
		public Color XGreen;	
		public Color XOrange;
		public Color XPink;
		
		
		/// <summary>
		/// First set of additional colours. In the red, green and blue themes, every assigned
		/// additional image takes this set's entry for that theme; in the default theme only
		/// XAditionalImage1 takes it.
		/// </summary>
		public Color XAditionalColor1Default;	
		public Color XAditionalColor1Red;
		public Color XAditionalColor1Blue;
		public Color XAditionalColor1Green;	
		public Color XAditionalColor1Orange;
		public Color XAditionalColor1Pink;
		
		/// <summary>
		/// In the default theme, XAditionalImage2 takes XAditionalColor2Default from this set.
		/// </summary>
		public Color XAditionalColor2Default;	
		public Color XAditionalColor2Red;
		public Color XAditionalColor2Blue;
		public Color XAditionalColor2Green;	
		public Color XAditionalColor2Orange;
		public Color XAditionalColor2Pink;
		
		/// <summary>
		/// In the default theme, XAditionalImage3 through XAditionalImage10 all take
		/// XAditionalColor3Default from this set.
		/// </summary>
		public Color XAditionalColor3Default;	
		public Color XAditionalColor3Red;
		public Color XAditionalColor3Blue;
		public Color XAditionalColor3Green;	
		public Color XAditionalColor3Orange;
		public Color XAditionalColor3Pink;
		
		/// <summary>
		/// Overwritten from PlayerPrefs in OnEnable, so a value typed in the inspector is replaced
		/// on every enable. The names the switch recognises are "XDefault", "XRed", "XGreen" and
		/// "XBlue".
		/// </summary>
		public string XSelectedTheme;
		

		/// <summary>
		/// Fifteen optional button slots. An empty slot is skipped, but a filled one must hold an
		/// Image component.
		/// </summary>
		public GameObject XButton1;
		public GameObject XButton2;
		public GameObject XButton3;
		public GameObject XButton4;
		public GameObject XButton5;
		public GameObject XButton6;
		public GameObject XButton7;
		public GameObject XButton8;
		public GameObject XButton9;
		public GameObject XButton10;
		public GameObject XButton11;
		public GameObject XButton12;
		public GameObject XButton13;
		public GameObject XButton14;
		public GameObject XButton15;
		
		/// <summary>
		/// Ten optional image slots whose colour changes with the theme; their sprites are never
		/// touched here.
		/// </summary>
		public GameObject XAditionalImage1;
		public GameObject XAditionalImage2;
		public GameObject XAditionalImage3;
		public GameObject XAditionalImage4;
		public GameObject XAditionalImage5;
		public GameObject XAditionalImage6;
		public GameObject XAditionalImage7;
		public GameObject XAditionalImage8;
		public GameObject XAditionalImage9;
		public GameObject XAditionalImage10;
		


	/// <summary>
	/// Unity calls OnEnable on first activation and again on every re-enable, so the theme is
	/// re-read and reapplied each time. A new value written to the key while this object stays
	/// enabled shows only after it is disabled and enabled again.
	/// </summary>
	public void OnEnable()
    {
		
		// PlayerPrefs.GetString returns an empty string when the key has never been saved.
		XSelectedTheme = PlayerPrefs.GetString("XSelectedTheme");
		
		// On a first run the key is missing, so "XDefault" is chosen and saved. Later enables then
		// read "XDefault" back instead of an empty string.
		if(XSelectedTheme == string.Empty)
		{
			XSelectedTheme = "XDefault";
			PlayerPrefs.SetString("XSelectedTheme", XSelectedTheme);
		}
		
		// Matching is exact and case-sensitive. A stored "xred", or any other unlisted name,
		// matches no case, so nothing is restyled and every Image keeps its current sprite and
		// colour.
		switch (XSelectedTheme)
		{
			case "XDefault":
			
				// This object must carry an Image. Otherwise GetComponent returns null and setting
				// its sprite throws a NullReferenceException, which aborts the rest of the
				// restyle.
				GetComponent<Image>().sprite = XDefaultWindow;
			
			
				// Only the colour depends on the flag; the window sprite above is swapped in every
				// case.
				if(XPaintWindow ==true)
				GetComponent<Image>().color = XDefault;
				
				// Unity's bool conversion on an Object is false for an unassigned or destroyed
				// reference, so empty slots are skipped instead of throwing.
				if(XButton1)
				{
				// The sprite is set before the colour. The Image's colour acts as a tint that
				// multiplies the sprite's pixels, so a white sprite shows exactly XDefault.
				XButton1.GetComponent<Image>().sprite = XDefaultButton;
				XButton1.GetComponent<Image>().color = XDefault;
				}
				
				if(XButton2)
				{
				XButton2.GetComponent<Image>().sprite = XDefaultButton;
				XButton2.GetComponent<Image>().color = XDefault;
				}

				if(XButton3)
				{
				XButton3.GetComponent<Image>().sprite = XDefaultButton;
				XButton3.GetComponent<Image>().color = XDefault;
				}

				if(XButton4)
				{
				XButton4.GetComponent<Image>().sprite = XDefaultButton;
				XButton4.GetComponent<Image>().color = XDefault;
				}

				if(XButton5)
				{
				XButton5.GetComponent<Image>().sprite = XDefaultButton;
				XButton5.GetComponent<Image>().color = XDefault;
				}				

				if(XButton6)
				{
				XButton6.GetComponent<Image>().sprite = XDefaultButton;
				XButton6.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton7)
				{
				XButton7.GetComponent<Image>().sprite = XDefaultButton;
				XButton7.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton8)
				{
				XButton8.GetComponent<Image>().sprite = XDefaultButton;
				XButton8.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton9)
				{
				XButton9.GetComponent<Image>().sprite = XDefaultButton;
				XButton9.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton10)
				{
				XButton10.GetComponent<Image>().sprite = XDefaultButton;
				XButton10.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton11)
				{
				XButton11.GetComponent<Image>().sprite = XDefaultButton;
				XButton11.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton12)
				{
				XButton12.GetComponent<Image>().sprite = XDefaultButton;
				XButton12.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton13)
				{
				XButton13.GetComponent<Image>().sprite = XDefaultButton;
				XButton13.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton14)
				{
				XButton14.GetComponent<Image>().sprite = XDefaultButton;
				XButton14.GetComponent<Image>().color = XDefault;
				}
	
				if(XButton15)
				{
				XButton15.GetComponent<Image>().sprite = XDefaultButton;
				XButton15.GetComponent<Image>().color = XDefault;
				}
	
				
				// Additional images change colour only. In this theme they get three different
				// colours: image 1 takes set 1, image 2 takes set 2, and images 3 to 10 take set
				// 3.
				if(XAditionalImage1)
				{
				XAditionalImage1.GetComponent<Image>().color = XAditionalColor1Default;
				}	
	
				if(XAditionalImage2)
				{
				XAditionalImage2.GetComponent<Image>().color = XAditionalColor2Default;
				}	
	
				if(XAditionalImage3)
				{
				XAditionalImage3.GetComponent<Image>().color = XAditionalColor3Default;	
				}
			
				// Images 4 to 10 share XAditionalColor3Default with image 3, so a single field
				// recolours all eight at once.
				if(XAditionalImage4)
				{
				XAditionalImage4.GetComponent<Image>().color = XAditionalColor3Default;	
				}
				
				if(XAditionalImage5)
				{
				XAditionalImage5.GetComponent<Image>().color = XAditionalColor3Default;	
				}
				
				if(XAditionalImage6)
				{
				XAditionalImage6.GetComponent<Image>().color = XAditionalColor3Default;	
				}
				
				if(XAditionalImage7)
				{
				XAditionalImage7.GetComponent<Image>().color = XAditionalColor3Default;	
				}
				
				if(XAditionalImage8)
				{
				XAditionalImage8.GetComponent<Image>().color = XAditionalColor3Default;	
				}
				if(XAditionalImage9)
				{
				XAditionalImage9.GetComponent<Image>().color = XAditionalColor3Default;	
				}
				
				if(XAditionalImage10)
				{
				XAditionalImage10.GetComponent<Image>().color = XAditionalColor3Default;	
				}
			// Ends the default theme. The branches share no code, so a change made here must be
			// repeated in each of the other cases.
			break;
			
			// Same order as the default case: the window sprite, the optional window tint, then
			// the buttons, then the additional images.
			case "XRed":
			
				GetComponent<Image>().sprite = XRedWindow;
				
				if(XPaintWindow ==true)
				GetComponent<Image>().color = XRed;
				
				// The red button sprite comes from the field named XDRedButton and is paired with
				// the main colour XRed.
				if(XButton1)
				{
				XButton1.GetComponent<Image>().sprite = XDRedButton;
				XButton1.GetComponent<Image>().color = XRed;
				}
				
				if(XButton2)
				{
				XButton2.GetComponent<Image>().sprite = XDRedButton;
				XButton2.GetComponent<Image>().color = XRed;
				}
			
				if(XButton3)
				{
				XButton3.GetComponent<Image>().sprite = XDRedButton;
				XButton3.GetComponent<Image>().color = XRed;
				}
				
				if(XButton4)
				{
				XButton4.GetComponent<Image>().sprite = XDRedButton;
				XButton4.GetComponent<Image>().color = XRed;
				}
				
				if(XButton5)
				{
				XButton5.GetComponent<Image>().sprite = XDRedButton;
				XButton5.GetComponent<Image>().color = XRed;
				}					
				
				if(XButton6)
				{
				XButton6.GetComponent<Image>().sprite = XDRedButton;
				XButton6.GetComponent<Image>().color = XRed;
				}
				
				if(XButton7)
				{
				XButton7.GetComponent<Image>().sprite = XDRedButton;
				XButton7.GetComponent<Image>().color = XRed;
				}	
				
				if(XButton8)
				{
				XButton8.GetComponent<Image>().sprite = XDRedButton;
				XButton8.GetComponent<Image>().color = XRed;
				}
				
				if(XButton9)
				{
				XButton9.GetComponent<Image>().sprite = XDRedButton;
				XButton9.GetComponent<Image>().color = XRed;
				}
				
				if(XButton10)
				{
				XButton10.GetComponent<Image>().sprite = XDRedButton;
				XButton10.GetComponent<Image>().color = XRed;
				}
				
				if(XButton11)
				{
				XButton11.GetComponent<Image>().sprite = XDRedButton;
				XButton11.GetComponent<Image>().color = XRed;
				}
				
				if(XButton12)
				{
				XButton12.GetComponent<Image>().sprite = XDRedButton;
				XButton12.GetComponent<Image>().color = XRed;
				}
				
				if(XButton13)
				{
				XButton13.GetComponent<Image>().sprite = XDRedButton;
				XButton13.GetComponent<Image>().color = XRed;
				}
				
				if(XButton14)
				{
				XButton14.GetComponent<Image>().sprite = XDRedButton;
				XButton14.GetComponent<Image>().color = XRed;
				}
				
				if(XButton15)
				{
				XButton15.GetComponent<Image>().sprite = XDRedButton;
				XButton15.GetComponent<Image>().color = XRed;
				}

			
				// Unlike the default theme, every one of the ten additional images here takes the
				// single colour XAditionalColor1Red.
				if(XAditionalImage1)
				{
				XAditionalImage1.GetComponent<Image>().color = XAditionalColor1Red;
				}
				
				if(XAditionalImage2)
				{
				XAditionalImage2.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				
				if(XAditionalImage3)
				{
				XAditionalImage3.GetComponent<Image>().color = XAditionalColor1Red;	
				}
			
				if(XAditionalImage4)
				{
				XAditionalImage4.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				
				if(XAditionalImage5)
				{
				XAditionalImage5.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				
				if(XAditionalImage6)
				{
				XAditionalImage6.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				
				if(XAditionalImage7)
				{
				XAditionalImage7.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				
				if(XAditionalImage8)
				{
				XAditionalImage8.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				if(XAditionalImage9)
				{
				XAditionalImage9.GetComponent<Image>().color = XAditionalColor1Red;	
				}
				
				if(XAditionalImage10)
				{
				XAditionalImage10.GetComponent<Image>().color = XAditionalColor1Red;	
				}
			// Ends the red theme; control leaves the switch without checking any later case.
			break;	
			
			// The green theme follows the same pattern, using XGreenWindow, XGreenButton and
			// XGreen.
			case "XGreen":
			
				GetComponent<Image>().sprite = XGreenWindow;
				
				if(XPaintWindow ==true)
				GetComponent<Image>().color = XGreen;
				
				// Each button slot is checked separately, so a gap such as an empty XButton3 does
				// not stop XButton4 onward from being styled.
				if(XButton1)
				{
				XButton1.GetComponent<Image>().sprite = XGreenButton;
				XButton1.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton2)
				{
				XButton2.GetComponent<Image>().sprite = XGreenButton;
				XButton2.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton3)
				{
				XButton3.GetComponent<Image>().sprite = XGreenButton;
				XButton3.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton4)
				{
				XButton4.GetComponent<Image>().sprite = XGreenButton;
				XButton4.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton5)
				{
				XButton5.GetComponent<Image>().sprite = XGreenButton;
				XButton5.GetComponent<Image>().color = XGreen;
				}	
				
				if(XButton6)
				{
				XButton6.GetComponent<Image>().sprite = XGreenButton;
				XButton6.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton7)
				{
				XButton7.GetComponent<Image>().sprite = XGreenButton;
				XButton7.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton8)
				{
				XButton8.GetComponent<Image>().sprite = XGreenButton;
				XButton8.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton9)
				{
				XButton9.GetComponent<Image>().sprite = XGreenButton;
				XButton9.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton10)
				{
				XButton10.GetComponent<Image>().sprite = XGreenButton;
				XButton10.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton11)
				{
				XButton11.GetComponent<Image>().sprite = XGreenButton;
				XButton11.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton12)
				{
				XButton12.GetComponent<Image>().sprite = XGreenButton;
				XButton12.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton13)
				{
				XButton13.GetComponent<Image>().sprite = XGreenButton;
				XButton13.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton14)
				{
				XButton14.GetComponent<Image>().sprite = XGreenButton;
				XButton14.GetComponent<Image>().color = XGreen;
				}
				
				if(XButton15)
				{
				XButton15.GetComponent<Image>().sprite = XGreenButton;
				XButton15.GetComponent<Image>().color = XGreen;
				}
				
				
				// All ten additional images take XAditionalColor1Green here.
				if(XAditionalImage1)
				{
				XAditionalImage1.GetComponent<Image>().color = XAditionalColor1Green;
				}
				
				if(XAditionalImage2)
				{
				XAditionalImage2.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				
				if(XAditionalImage3)
				{
				XAditionalImage3.GetComponent<Image>().color = XAditionalColor1Green;	
				}
			
				if(XAditionalImage4)
				{
				XAditionalImage4.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				
				if(XAditionalImage5)
				{
				XAditionalImage5.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				
				if(XAditionalImage6)
				{
				XAditionalImage6.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				
				if(XAditionalImage7)
				{
				XAditionalImage7.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				
				if(XAditionalImage8)
				{
				XAditionalImage8.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				if(XAditionalImage9)
				{
				XAditionalImage9.GetComponent<Image>().color = XAditionalColor1Green;	
				}
				
				if(XAditionalImage10)
				{
				XAditionalImage10.GetComponent<Image>().color = XAditionalColor1Green;	
				}
			// Ends the green theme.
			break;	
			
			// The blue theme uses XBlueWindow, XBlueButton and XBlue in the same order as the
			// other cases.
			case "XBlue":
			
				GetComponent<Image>().sprite = XBlueWindow;
				
				if(XPaintWindow ==true)
				GetComponent<Image>().color = XBlue;
				
				
				// Button slots 1 to 15 get the blue sprite and the blue tint.
				if(XButton1)
				{
				XButton1.GetComponent<Image>().sprite = XBlueButton;
				XButton1.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton2)
				{
				XButton2.GetComponent<Image>().sprite = XBlueButton;
				XButton2.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton3)
				{
				XButton3.GetComponent<Image>().sprite = XBlueButton;
				XButton3.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton4)
				{
				XButton4.GetComponent<Image>().sprite = XBlueButton;
				XButton4.GetComponent<Image>().color = XBlue;
				}
			
				if(XButton5)
				{
				XButton5.GetComponent<Image>().sprite = XBlueButton;
				XButton5.GetComponent<Image>().color = XBlue;
				}	
				
				if(XButton6)
				{
				XButton6.GetComponent<Image>().sprite = XBlueButton;
				XButton6.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton7)
				{
				XButton7.GetComponent<Image>().sprite = XBlueButton;
				XButton7.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton8)
				{
				XButton8.GetComponent<Image>().sprite = XBlueButton;
				XButton8.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton9)
				{
				XButton9.GetComponent<Image>().sprite = XBlueButton;
				XButton9.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton10)
				{
				XButton10.GetComponent<Image>().sprite = XBlueButton;
				XButton10.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton11)
				{
				XButton11.GetComponent<Image>().sprite = XBlueButton;
				XButton11.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton12)
				{
				XButton12.GetComponent<Image>().sprite = XBlueButton;
				XButton12.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton13)
				{
				XButton13.GetComponent<Image>().sprite = XBlueButton;
				XButton13.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton14)
				{
				XButton14.GetComponent<Image>().sprite = XBlueButton;
				XButton14.GetComponent<Image>().color = XBlue;
				}
				
				if(XButton15)
				{
				XButton15.GetComponent<Image>().sprite = XBlueButton;
				XButton15.GetComponent<Image>().color = XBlue;
				}

				
				// All ten additional images take XAditionalColor1Blue here.
				if(XAditionalImage1)
				{
				XAditionalImage1.GetComponent<Image>().color = XAditionalColor1Blue;
				}
				
				if(XAditionalImage2)
				{
				XAditionalImage2.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				
				if(XAditionalImage3)
				{
				XAditionalImage3.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
			
				if(XAditionalImage4)
				{
				XAditionalImage4.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				
				if(XAditionalImage5)
				{
				XAditionalImage5.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				
				if(XAditionalImage6)
				{
				XAditionalImage6.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				
				if(XAditionalImage7)
				{
				XAditionalImage7.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				
				if(XAditionalImage8)
				{
				XAditionalImage8.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				if(XAditionalImage9)
				{
				XAditionalImage9.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
				
				// The last slot is handled like the others, so leaving XAditionalImage10 empty
				// simply skips it.
				if(XAditionalImage10)
				{
				XAditionalImage10.GetComponent<Image>().color = XAditionalColor1Blue;	
				}
			// Nothing runs after the switch. Apart from saving the default when the key is empty,
			// OnEnable never writes the key, so the theme stays whatever was saved last.
			break;	
		
		
		}
	
	}
}
