/*
 * Runs the main menu and the level chooser. Start reads XMaxUnlockedLevel from PlayerPrefs and
 * unlocks level buttons 2 to 8 up to that count by enabling each button, hiding its lock and
 * setting its label. The button methods switch between the menu and the chooser. The level methods
 * store the chosen level number under XPlayingLevel and load scenes by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XSmileyMenu : MonoBehaviour {

    public GameObject XLevelChooser,XAnon,XMainMenuItems;
    /// <summary>
    /// Count of unlocked levels; level 1 has no lock here, and values above 8 unlock nothing beyond
    /// level 8.
    /// </summary>
    public int XMaxUnlockedLevels;

    public GameObject XLock2, XLevel2Text, XLock3, XLevel3Text, XLock4, XLevel4Text, XLock5, XLevel5Text, XLock6, XLevel6Text, XLock7, XLevel7Text, XLock8, XLevel8Text;
    /// <summary>
    /// Start only ever enables these buttons, never disables them, so a button left locked in the
    /// scene stays locked unless the saved count reaches it.
    /// </summary>
    public GameObject XLevel2Button, XLevel3Button, XLevel4Button, XLevel5Button, XLevel6Button, XLevel7Button, XLevel8Button;
    // Use this for initialization
    void Start ()
    {
        XMaxUnlockedLevels = 1;

        // A missing key yields 0, which overwrites the 1 set above; 0 and 1 both leave only level
        // 1 available.
        XMaxUnlockedLevels = PlayerPrefs.GetInt("XMaxUnlockedLevel"); //how many levels it has unlocked

        // Each nested check unlocks one more level, so a value of 4 unlocks levels 2, 3 and 4 and
        // stops at the check for 5.
        if (XMaxUnlockedLevels > 1)
        {
            // Only the button is null-checked, so its lock and label must be assigned whenever it
            // is. A missing button skips that level, but the deeper checks still run.
            if (XLevel2Button != null)
            {
                XLevel2Button.GetComponent<Button>().interactable = true;
                XLock2.SetActive(false);
                XLevel2Text.GetComponent<Text>().text = "2";
            }


            if (XMaxUnlockedLevels > 2)
            {
                if (XLevel3Button != null)
                {
                    XLock3.SetActive(false);
                    XLevel3Button.GetComponent<Button>().interactable = true;
                    XLevel3Text.GetComponent<Text>().text = "3";
                    
                }

                if (XMaxUnlockedLevels > 3)
                {
                    if (XLevel4Button != null)
                    {
                        XLock4.SetActive(false);
                        XLevel4Button.GetComponent<Button>().interactable = true;
                        XLevel4Text.GetComponent<Text>().text = "4";
                    }

                    if (XMaxUnlockedLevels > 4)
                    {
                        if (XLevel5Button != null)
                        {
                            XLock5.SetActive(false);
                            XLevel5Button.GetComponent<Button>().interactable = true;
                            XLevel5Text.GetComponent<Text>().text = "5";
                        }

                        if (XMaxUnlockedLevels > 5)
                        {
                            if (XLevel6Button != null)
                            {
                                XLock6.SetActive(false);
                                XLevel6Button.GetComponent<Button>().interactable = true;
                                XLevel6Text.GetComponent<Text>().text = "6";
                            }

                            if (XMaxUnlockedLevels > 6)
                            {
                                if (XLevel7Button != null)
                                {
                                    XLock7.SetActive(false);
                                    XLevel7Button.GetComponent<Button>().interactable = true;
                                    XLevel7Text.GetComponent<Text>().text = "7";
                                }

                                if (XMaxUnlockedLevels > 7)
                                {
                                    if (XLevel8Button != null)
                                    {
                                        XLock8.SetActive(false);
                                        XLevel8Button.GetComponent<Button>().interactable = true;
                                        XLevel8Text.GetComponent<Text>().text = "8";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

    }

    // Update is called once per frame
    void Update()
    {

    }



    /// <summary>
    /// Swaps the menu for the level chooser and hides the XAnon object, which XBackButton shows
    /// again.
    /// </summary>
    public void XPlayButton()
    {
        XMainMenuItems.SetActive(false);
        XLevelChooser.SetActive(true);
        XAnon.SetActive(false);
    }

    /// <summary>
    /// Undoes XPlayButton by restoring the menu and XAnon and hiding the chooser.
    /// </summary>
    public void XBackButton()
    {
        XMainMenuItems.SetActive(true);
        XLevelChooser.SetActive(false);
        XAnon.SetActive(true);
    }

    public void XLevel1()
    {
        // XPlayingLevel is written before the load starts. Each XLevel method uses the number in
        // its name, and the scene name must match a scene in the build settings.
        PlayerPrefs.SetInt("XPlayingLevel", 1);
        Application.LoadLevel("Level 1");
    }
    public void XLevel2()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 2);
        Application.LoadLevel("Level 2");
    }

    public void XLevel3()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 3);
         Application.LoadLevel("Level 3");
    }

    public void XLevel4()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 4);
        Application.LoadLevel("Level 4");
    }

    public void XLevel5()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 5);
        Application.LoadLevel("Level 5");
    }

    public void XLevel6()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 6);
        Application.LoadLevel("Level 6");
    }

    public void XLevel7()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 7);
        Application.LoadLevel("Level 7");
    }

    public void XLevel8()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 8);
        Application.LoadLevel("Level 8");
    }

    public void XGotoMainMenu()
    {
        Application.LoadLevel("XMAINSCENE");
    }

    public void XQuitGame()
    {
         // Loads the XHackOS scene rather than closing the application.
         Application.LoadLevel("XHackOS");
    }
}
