/*
 * Runs a world-map scene in two modes, chosen in Start by whether the "XCurrentLocation"
 * PlayerPrefs key is empty. On first run the player reads welcome panels, taps a country, and
 * confirms it as a starting location. A later visit shows the in-game map, where the player can
 * view location info or pick a new destination and fly there. Fifty numbered handler pairs share
 * the fields XTempDestination, XSelectedCountrySecLevel and XSelectedCountryInternetSpeed: the
 * Pressed handlers set the shown stats, and the Select handlers store the country and open the
 * confirmation panel that reads those stats. Both exits write PlayerPrefs before loading the
 * "XHackOS" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DigitalRuby.SoundManagerNamespace;

/// <summary>
/// A MonoBehaviour whose public fields Unity serializes and exposes in the Inspector; every
/// GameObject reference used by a method must be assigned there, or that method throws at the first
/// unassigned one and skips the steps after it.
/// </summary>
public class XMapController : MonoBehaviour
{

	/// <summary>
	/// Filled from the "XOptionsLanguage" PlayerPrefs key each time XAreYouSure runs, so a language
	/// change takes effect at the next confirmation without reloading the scene.
	/// </summary>
	public string XOptionsLanguage;
    /// <summary>
    /// Must carry a Lean.LeanTouch component; Start disables it on first run and XGoToMapSelector
    /// enables it again.
    /// </summary>
    public GameObject XLeanTouch;
    public GameObject XFirstWelcomePanel;
    public AudioSource[] SoundAudioSources;
    /// <summary>
    /// Start plays element 4, so this array needs at least five entries or Start throws
    /// IndexOutOfRangeException before any panel is set up.
    /// </summary>
    public AudioSource[] MusicAudioSources;
    /// <summary>
    /// One Text object shared by XChangeCountryButton and XUpdateListView; whichever of the two ran
    /// last decides what it shows.
    /// </summary>
    public GameObject XListDepartureToDestinationText;
    /// <summary>
    /// The pending destination, set only by the XLocationButtonNPressed handlers and committed to
    /// PlayerPrefs by XFlyNowButton; it stays at its serialized value until a location button is
    /// pressed.
    /// </summary>
    public string XTempDestination;
    public GameObject XMapHowToPanel;
    public GameObject XInGameMainPanel;
    public GameObject XInGameLocationInfoPanel;
    public GameObject XInGameChangeCountryPanel;
    public GameObject XInGameChangeCountryMapPanel;
    public GameObject XInGameChangeCountryListPanel;
    /// <summary>
    /// Built by XAreYouSure from the language switch and then copied into the Text on
    /// XAreYouSurePanelMainTextObject.
    /// </summary>
    public string XAreYouSurePanelMainText;
    public GameObject XAreYouSurePanelMainTextObject;
    /// <summary>
    /// Free-form label shared by several methods: each Pressed handler overwrites it, XAreYouSure
    /// shows it, and XAreYouSureNextButton saves it to PlayerPrefs unchanged, so values such as
    /// "VERY HIGH" or "VERY GOOD" are stored as is and never parsed here.
    /// </summary>
    public string XSelectedCountrySecLevel;
    /// <summary>
    /// Paired with XSelectedCountrySecLevel and written at the same points; labels range over words
    /// such as "EXCELLENT", "GOOD", "AVERAGE", "POOR", "VERY POOR" and "BAD".
    /// </summary>
    public string XSelectedCountryInternetSpeed;
    /// <summary>
    /// Must hold both a SimpleRotateScaleRelative and a SimpleMove component, since several methods
    /// fetch them with GetComponent and use the result without a null check.
    /// </summary>
    public GameObject XObjects;
    public GameObject XLoadingPanel;
    public GameObject XWelcomePanel;
    public GameObject XAreYouSurePanel;
    /// <summary>
    /// The two start-map objects are swapped by XGoToMapSelector, XAreYouSure and
    /// XAreYouSureBackButton; Start hides both for a returning player.
    /// </summary>
    public GameObject XStartGameMapMode;
    public GameObject XStartGameMapMode2;
    /// <summary>
    /// In-game map objects: Start shows XInGameMapMode for a returning player, and XGotIt later
    /// turns on XInGameMapMode2.
    /// </summary>
    public GameObject XInGameMapMode;
    public GameObject XInGameMapMode2;
    /// <summary>
    /// Local copy of the "XCurrentLocation" PlayerPrefs key; several methods re-read the key into
    /// it before use, and the XSelectLocationN handlers write both the field and the key.
    /// </summary>
    public string XCurrentLocation;
    /// <summary>
    /// Fifty map buttons, numbered to match XLocationDescription1..50 and the
    /// XLocationButtonNPressed handlers; XHideLocationButtons and XCloseDescriptions touch all of
    /// them by name.
    /// </summary>
    public GameObject XLocationButton1;
    public GameObject XLocationButton2;
    public GameObject XLocationButton3;
    public GameObject XLocationButton4;
    public GameObject XLocationButton5;
    public GameObject XLocationButton6;
    public GameObject XLocationButton7;
    public GameObject XLocationButton8;
    public GameObject XLocationButton9;
    public GameObject XLocationButton10;
    public GameObject XLocationButton11;
    public GameObject XLocationButton12;
    public GameObject XLocationButton13;
    public GameObject XLocationButton14;
    public GameObject XLocationButton15;
    public GameObject XLocationButton16;
    public GameObject XLocationButton17;
    public GameObject XLocationButton18;
    public GameObject XLocationButton19;
    public GameObject XLocationButton20;
    public GameObject XLocationButton21;
    public GameObject XLocationButton22;
    public GameObject XLocationButton23;
    public GameObject XLocationButton24;
    public GameObject XLocationButton25;
    public GameObject XLocationButton26;
    public GameObject XLocationButton27;
    public GameObject XLocationButton28;
    public GameObject XLocationButton29;
    public GameObject XLocationButton30;
    public GameObject XLocationButton31;
    public GameObject XLocationButton32;
    public GameObject XLocationButton33;
    public GameObject XLocationButton34;
    public GameObject XLocationButton35;
    public GameObject XLocationButton36;
    public GameObject XLocationButton37;
    public GameObject XLocationButton38;
    public GameObject XLocationButton39;
    public GameObject XLocationButton40;
    public GameObject XLocationButton41;
    public GameObject XLocationButton42;
    public GameObject XLocationButton43;
    public GameObject XLocationButton44;
    public GameObject XLocationButton45;
    public GameObject XLocationButton46;
    public GameObject XLocationButton47;
    public GameObject XLocationButton48;
    public GameObject XLocationButton49;
    public GameObject XLocationButton50;
    /// <summary>
    /// Fifty description panels; each Pressed handler writes to the Text on the panel's first
    /// child, so child index 0 of every panel must have a Text component.
    /// </summary>
    public GameObject XLocationDescription1;
    public GameObject XLocationDescription2;
    public GameObject XLocationDescription3;
    public GameObject XLocationDescription4;
    public GameObject XLocationDescription5;
    public GameObject XLocationDescription6;
    public GameObject XLocationDescription7;
    public GameObject XLocationDescription8;
    public GameObject XLocationDescription9;
    public GameObject XLocationDescription10;
    public GameObject XLocationDescription11;
    public GameObject XLocationDescription12;
    public GameObject XLocationDescription13;
    public GameObject XLocationDescription14;
    public GameObject XLocationDescription15;
    public GameObject XLocationDescription16;
    public GameObject XLocationDescription17;
    public GameObject XLocationDescription18;
    public GameObject XLocationDescription19;
    public GameObject XLocationDescription20;
    public GameObject XLocationDescription21;
    public GameObject XLocationDescription22;
    public GameObject XLocationDescription23;
    public GameObject XLocationDescription24;
    public GameObject XLocationDescription25;
    public GameObject XLocationDescription26;
    public GameObject XLocationDescription27;
    public GameObject XLocationDescription28;
    public GameObject XLocationDescription29;
    public GameObject XLocationDescription30;
    public GameObject XLocationDescription31;
    public GameObject XLocationDescription32;
    public GameObject XLocationDescription33;
    public GameObject XLocationDescription34;
    public GameObject XLocationDescription35;
    public GameObject XLocationDescription36;
    public GameObject XLocationDescription37;
    public GameObject XLocationDescription38;
    public GameObject XLocationDescription39;
    public GameObject XLocationDescription40;
    public GameObject XLocationDescription41;
    public GameObject XLocationDescription42;
    public GameObject XLocationDescription43;
    public GameObject XLocationDescription44;
    public GameObject XLocationDescription45;
    public GameObject XLocationDescription46;
    public GameObject XLocationDescription47;
    public GameObject XLocationDescription48;
    public GameObject XLocationDescription49;
    public GameObject XLocationDescription50;
    /// <summary>
    /// Commits the pending destination as the current location, sets "XisConnectedTo" to 0, then
    /// loads the "XHackOS" scene. The PlayerPrefs writes come before the load, so the next scene
    /// can read the new values.
    /// </summary>
    public void XFlyNowButton()
    {
        // If no location button was pressed since the scene loaded, this writes whatever
        // XTempDestination held from serialization.
        PlayerPrefs.SetString("XCurrentLocation", XTempDestination);
        PlayerPrefs.SetInt("XisConnectedTo", 0);
        // The scene is loaded by name, so a scene called "XHackOS" must be in the build's scene
        // list.
        Application.LoadLevel("XHackOS");
    }
    /// <summary>
    /// Returns from the map or list sub-view to the change-country chooser by hiding both
    /// sub-panels and showing the chooser.
    /// </summary>
    public void XBackToChangeCountryPanel()
    {
        XInGameChangeCountryPanel.SetActive(true);
        XInGameChangeCountryMapPanel.SetActive(false);
        XInGameChangeCountryListPanel.SetActive(false);
    }
    /// <summary>
    /// Leaves the list panel untouched; this works because the list is only reached from the
    /// chooser, which XChangeCountryListButton hides.
    /// </summary>
    public void XChangeCountryMapButton()
    {
        XInGameChangeCountryPanel.SetActive(false);
        XInGameChangeCountryMapPanel.SetActive(true);
    }
    /// <summary>
    /// Sets all three panels explicitly, so the chooser ends up showing only the list, whatever was
    /// visible before.
    /// </summary>
    public void XChangeCountryListButton()
    {
        XInGameChangeCountryPanel.SetActive(false);
        XInGameChangeCountryMapPanel.SetActive(false);
        XInGameChangeCountryListPanel.SetActive(true);
    }
    /// <summary>
    /// Re-reads the current location from PlayerPrefs rather than trusting the field, then fills
    /// the shared Text with a flight summary. For example, with current "SPAIN" and destination
    /// "FRANCE" the text is "FLIGHT FROM\n- SPAIN- \nTO\n -FRANCE -\nCOST\n- 300 $ -". The cost is
    /// fixed text and is not charged anywhere in this code.
    /// </summary>
    public void XUpdateListView()
    {
        XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
        XListDepartureToDestinationText.GetComponent<Text>().text = "FLIGHT FROM\n- " + XCurrentLocation + "- \nTO\n -" + XTempDestination + " -\nCOST\n- 300 $ -";
    }
    public void XCurrentLocationInfoButton()
    {
        XInGameMainPanel.SetActive(false);
        XInGameLocationInfoPanel.SetActive(true);
    }
    /// <summary>
    /// Opens the change-country chooser and replaces the shared Text with the current location. A
    /// later XUpdateListView call overwrites this text with the flight summary.
    /// </summary>
    public void XChangeCountryButton()
    {
        XInGameMainPanel.SetActive(false);
        XInGameLocationInfoPanel.SetActive(false);
        XInGameChangeCountryPanel.SetActive(true);
        // Reads from PlayerPrefs so the value reflects what was saved, even if the field was
        // changed after Start.
        XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
        XListDepartureToDestinationText.GetComponent<Text>().text = "- CURRENT LOCATION -\n" + XCurrentLocation;
    }
    /// <summary>
    /// Shows the main in-game panel and hides the two panels reachable from it. The map and list
    /// sub-panels are left as they are.
    /// </summary>
    public void XBackToXInGameMainPanelButton()
    {
        XInGameMainPanel.SetActive(true);
        XInGameLocationInfoPanel.SetActive(false);
        XInGameChangeCountryPanel.SetActive(false);
    }
    /// <summary>
    /// Undoes what a Pressed handler did: clears descriptive mode on the map object, hides all
    /// fifty descriptions, shows all fifty buttons, and then asks the map object to refresh its
    /// zoom. XAreYouSure calls this first, so confirming a choice also clears any open description.
    /// </summary>
    public void XCloseDescriptions()
    {
        // Descriptive mode is cleared before the objects are reactivated and before XUpdateZoom
        // runs, so the zoom refresh sees the flag already false.
        XObjects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode = false;
        XLocationDescription1.SetActive(false);
        XLocationDescription2.SetActive(false);
        XLocationDescription3.SetActive(false);
        XLocationDescription4.SetActive(false);
        XLocationDescription5.SetActive(false);
        XLocationDescription6.SetActive(false);
        XLocationDescription7.SetActive(false);
        XLocationDescription8.SetActive(false);
        XLocationDescription9.SetActive(false);
        XLocationDescription10.SetActive(false);
        XLocationDescription11.SetActive(false);
        XLocationDescription12.SetActive(false);
        XLocationDescription13.SetActive(false);
        XLocationDescription14.SetActive(false);
        XLocationDescription15.SetActive(false);
        XLocationDescription16.SetActive(false);
        XLocationDescription17.SetActive(false);
        XLocationDescription18.SetActive(false);
        XLocationDescription19.SetActive(false);
        XLocationDescription20.SetActive(false);
        XLocationDescription21.SetActive(false);
        XLocationDescription22.SetActive(false);
        XLocationDescription23.SetActive(false);
        XLocationDescription24.SetActive(false);
        XLocationDescription25.SetActive(false);
        XLocationDescription26.SetActive(false);
        XLocationDescription27.SetActive(false);
        XLocationDescription28.SetActive(false);
        XLocationDescription29.SetActive(false);
        XLocationDescription30.SetActive(false);
        XLocationDescription31.SetActive(false);
        XLocationDescription32.SetActive(false);
        XLocationDescription33.SetActive(false);
        XLocationDescription34.SetActive(false);
        XLocationDescription35.SetActive(false);
        XLocationDescription36.SetActive(false);
        XLocationDescription37.SetActive(false);
        XLocationDescription38.SetActive(false);
        XLocationDescription39.SetActive(false);
        XLocationDescription40.SetActive(false);
        XLocationDescription41.SetActive(false);
        XLocationDescription42.SetActive(false);
        XLocationDescription43.SetActive(false);
        XLocationDescription44.SetActive(false);
        XLocationDescription45.SetActive(false);
        XLocationDescription46.SetActive(false);
        XLocationDescription47.SetActive(false);
        XLocationDescription48.SetActive(false);
        XLocationDescription49.SetActive(false);
        XLocationDescription50.SetActive(false);
        // Reactivating every button also restores the one the Pressed handler had left visible, so
        // the map returns to its full set of choices.
        XLocationButton1.SetActive(true);
        XLocationButton2.SetActive(true);
        XLocationButton3.SetActive(true);
        XLocationButton4.SetActive(true);
        XLocationButton5.SetActive(true);
        XLocationButton6.SetActive(true);
        XLocationButton7.SetActive(true);
        XLocationButton8.SetActive(true);
        XLocationButton9.SetActive(true);
        XLocationButton10.SetActive(true);
        XLocationButton11.SetActive(true);
        XLocationButton12.SetActive(true);
        XLocationButton13.SetActive(true);
        XLocationButton14.SetActive(true);
        XLocationButton15.SetActive(true);
        XLocationButton16.SetActive(true);
        XLocationButton17.SetActive(true);
        XLocationButton18.SetActive(true);
        XLocationButton19.SetActive(true);
        XLocationButton20.SetActive(true);
        XLocationButton21.SetActive(true);
        XLocationButton22.SetActive(true);
        XLocationButton23.SetActive(true);
        XLocationButton24.SetActive(true);
        XLocationButton25.SetActive(true);
        XLocationButton26.SetActive(true);
        XLocationButton27.SetActive(true);
        XLocationButton28.SetActive(true);
        XLocationButton29.SetActive(true);
        XLocationButton30.SetActive(true);
        XLocationButton31.SetActive(true);
        XLocationButton32.SetActive(true);
        XLocationButton33.SetActive(true);
        XLocationButton34.SetActive(true);
        XLocationButton35.SetActive(true);
        XLocationButton36.SetActive(true);
        XLocationButton37.SetActive(true);
        XLocationButton38.SetActive(true);
        XLocationButton39.SetActive(true);
        XLocationButton40.SetActive(true);
        XLocationButton41.SetActive(true);
        XLocationButton42.SetActive(true);
        XLocationButton43.SetActive(true);
        XLocationButton44.SetActive(true);
        XLocationButton45.SetActive(true);
        XLocationButton46.SetActive(true);
        XLocationButton47.SetActive(true);
        XLocationButton48.SetActive(true);
        XLocationButton49.SetActive(true);
        XLocationButton50.SetActive(true);
        // Runs last, after the flag and every button and description have been restored, so the
        // zoom refresh sees the final state.
        XObjects.GetComponent<SimpleRotateScaleRelative>().XUpdateZoom();
    }
    /// <summary>
    /// Turns on descriptive mode and hides all fifty buttons, but leaves every description panel as
    /// it is. Callers reactivate the one button they need after this returns.
    /// </summary>
    public void XHideLocationButtons()
    {
        XObjects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode = true;
        XLocationButton1.SetActive(false);
        XLocationButton2.SetActive(false);
        XLocationButton3.SetActive(false);
        XLocationButton4.SetActive(false);
        XLocationButton5.SetActive(false);
        XLocationButton6.SetActive(false);
        XLocationButton7.SetActive(false);
        XLocationButton8.SetActive(false);
        XLocationButton9.SetActive(false);
        XLocationButton10.SetActive(false);
        XLocationButton11.SetActive(false);
        XLocationButton12.SetActive(false);
        XLocationButton13.SetActive(false);
        XLocationButton14.SetActive(false);
        XLocationButton15.SetActive(false);
        XLocationButton16.SetActive(false);
        XLocationButton17.SetActive(false);
        XLocationButton18.SetActive(false);
        XLocationButton19.SetActive(false);
        XLocationButton20.SetActive(false);
        XLocationButton21.SetActive(false);
        XLocationButton22.SetActive(false);
        XLocationButton23.SetActive(false);
        XLocationButton24.SetActive(false);
        XLocationButton25.SetActive(false);
        XLocationButton26.SetActive(false);
        XLocationButton27.SetActive(false);
        XLocationButton28.SetActive(false);
        XLocationButton29.SetActive(false);
        XLocationButton30.SetActive(false);
        XLocationButton31.SetActive(false);
        XLocationButton32.SetActive(false);
        XLocationButton33.SetActive(false);
        XLocationButton34.SetActive(false);
        XLocationButton35.SetActive(false);
        XLocationButton36.SetActive(false);
        XLocationButton37.SetActive(false);
        XLocationButton38.SetActive(false);
        XLocationButton39.SetActive(false);
        XLocationButton40.SetActive(false);
        XLocationButton41.SetActive(false);
        XLocationButton42.SetActive(false);
        XLocationButton43.SetActive(false);
        XLocationButton44.SetActive(false);
        XLocationButton45.SetActive(false);
        XLocationButton46.SetActive(false);
        XLocationButton47.SetActive(false);
        XLocationButton48.SetActive(false);
        XLocationButton49.SetActive(false);
        XLocationButton50.SetActive(false);

    }
    /// <summary>
    /// Each XLocationButtonNPressed handler follows the same pattern: store the destination name,
    /// hide all buttons, re-show button N and description N, set the two stat fields, then write
    /// the description text. For button 1 the text becomes "\nTOTAL DEVICES :  43
    /// Million\n\nSECURITY LEVEL :  VERY HIGH\n\nINTERNET SPEED :  GOOD".
    /// </summary>
    public void XLocationButton1Pressed()
    {
        XTempDestination = "ROMANIA";
        // Must run before the button is re-shown, because it deactivates all fifty buttons, this
        // one included. It does not hide descriptions, so a description opened by an earlier press
        // stays active until XCloseDescriptions runs.
        XHideLocationButtons();
        XLocationButton1.SetActive(true);
        XLocationDescription1.SetActive(true);
        // The stats are assigned before the text is built, because the string reads the fields.
        // They also stay in the fields afterwards for XAreYouSure and XAreYouSureNextButton.
        XSelectedCountrySecLevel = "VERY HIGH";
        XSelectedCountryInternetSpeed = "GOOD";
        // The device count exists only inside this literal; it is not stored in any field or in
        // PlayerPrefs.
        XLocationDescription1.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  43 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// Index 2 names the same country here and in XSelectLocation2; the other indices match in the
    /// same way, so a rename must change both handlers or the stored name will depend on which one
    /// ran.
    /// </summary>
    public void XLocationButton2Pressed()
    {
        XTempDestination = "SPAIN";
        XHideLocationButtons();
        XLocationButton2.SetActive(true);
        XLocationDescription2.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription2.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  81 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton3Pressed()
    {
        XTempDestination = "UNITED KINGDOM";
        XHideLocationButtons();
        XLocationButton3.SetActive(true);
        XLocationDescription3.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription3.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  95 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// Same shape as the others; the device figure and the two labels are literals local to this
    /// handler, so editing a country's stats means editing only its own Pressed handler.
    /// </summary>
    public void XLocationButton4Pressed()
    {
        XTempDestination = "UNITED STATES OF AMERICA";
        XHideLocationButtons();
        XLocationButton4.SetActive(true);
        XLocationDescription4.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription4.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  512 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton5Pressed()
    {
        XTempDestination = "MEXICO";
        XHideLocationButtons();
        XLocationButton5.SetActive(true);
        XLocationDescription5.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription5.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  151 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton6Pressed()
    {
        XTempDestination = "BRAZIL";
        XHideLocationButtons();
        XLocationButton6.SetActive(true);
        XLocationDescription6.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription6.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  254 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// The device text is a plain literal, so a large figure such as 2218 Million needs no numeric
    /// formatting or overflow handling.
    /// </summary>
    public void XLocationButton7Pressed()
    {
        XTempDestination = "CHINA";
        XHideLocationButtons();
        XLocationButton7.SetActive(true);
        XLocationDescription7.SetActive(true);
        XSelectedCountrySecLevel = "HIGH";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription7.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  2218 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// The security label here is "GOOD", while most entries use the LOW/AVERAGE/HIGH wording.
    /// Nothing in this class compares labels, so either style displays and saves the same way.
    /// </summary>
    public void XLocationButton8Pressed()
    {
        XTempDestination = "ARGENTINA";
        XHideLocationButtons();
        XLocationButton8.SetActive(true);
        XLocationDescription8.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription8.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  76 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton9Pressed()
    {
        XTempDestination = "SOUTH AFRICA";
        XHideLocationButtons();
        XLocationButton9.SetActive(true);
        XLocationDescription9.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription9.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  40 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton10Pressed()
    {
        XTempDestination = "INDIA";
        XHideLocationButtons();
        XLocationButton10.SetActive(true);
        XLocationDescription10.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription10.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  1633 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton11Pressed()
    {
        XTempDestination = "PAKISTAN";
        XHideLocationButtons();
        XLocationButton11.SetActive(true);
        XLocationDescription11.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription11.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  224 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton12Pressed()
    {
        XTempDestination = "AUSTRALIA";
        XHideLocationButtons();
        XLocationButton12.SetActive(true);
        XLocationDescription12.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription12.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  33 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// The labels "VERY LOW" and "BAD" are accepted like any other string; no list of allowed
    /// values is checked.
    /// </summary>
    public void XLocationButton13Pressed()
    {
        XTempDestination = "SYRIA";
        XHideLocationButtons();
        XLocationButton13.SetActive(true);
        XLocationDescription13.SetActive(true);
        XSelectedCountrySecLevel = "VERY LOW";
        XSelectedCountryInternetSpeed = "BAD";
        XLocationDescription13.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  9 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton14Pressed()
    {
        XTempDestination = "RUSSIA";
        XHideLocationButtons();
        XLocationButton14.SetActive(true);
        XLocationDescription14.SetActive(true);
        XSelectedCountrySecLevel = "HIGH";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription14.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  187 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton15Pressed()
    {
        XTempDestination = "SAUDI ARABIA";
        XHideLocationButtons();
        XLocationButton15.SetActive(true);
        XLocationDescription15.SetActive(true);
        XSelectedCountrySecLevel = "VERY HIGH";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription15.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  56 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton16Pressed()
    {
        XTempDestination = "INDONESIA";
        XHideLocationButtons();
        XLocationButton16.SetActive(true);
        XLocationDescription16.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription16.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  323 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton17Pressed()
    {
        XTempDestination = "MYANMAR";
        XHideLocationButtons();
        XLocationButton17.SetActive(true);
        XLocationDescription17.SetActive(true);
        XSelectedCountrySecLevel = "HIGH";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription17.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  77 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// This device literal reads "50 000 " with no "Million" suffix, so the panel shows the raw
    /// figure followed by a trailing space.
    /// </summary>
    public void XLocationButton18Pressed()
    {
        XTempDestination = "GREENLAND";
        XHideLocationButtons();
        XLocationButton18.SetActive(true);
        XLocationDescription18.SetActive(true);
        XSelectedCountrySecLevel = "VERY HIGH";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription18.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  50 000 \n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// The pattern repeats for every index up to 50; adding a country means adding a button, a
    /// description, a Pressed handler and a Select handler with the same number, and extending both
    /// loops in XHideLocationButtons and XCloseDescriptions.
    /// </summary>
    public void XLocationButton19Pressed()
    {
        XTempDestination = "CANADA";
        XHideLocationButtons();
        XLocationButton19.SetActive(true);
        XLocationDescription19.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription19.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  52 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton20Pressed()
    {
        XTempDestination = "KAZAKHSTAN";
        XHideLocationButtons();
        XLocationButton20.SetActive(true);
        XLocationDescription20.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription20.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  19 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton21Pressed()
    {
        XTempDestination = "COLOMBIA";
        XHideLocationButtons();
        XLocationButton21.SetActive(true);
        XLocationDescription21.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription21.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  60 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton22Pressed()
    {
        XTempDestination = "PERU";
        XHideLocationButtons();
        XLocationButton22.SetActive(true);
        XLocationDescription22.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription22.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  41 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton23Pressed()
    {
        XTempDestination = "NORWAY";
        XHideLocationButtons();
        XLocationButton23.SetActive(true);
        XLocationDescription23.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription23.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  8 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton24Pressed()
    {
        XTempDestination = "SWEDEN";
        XHideLocationButtons();
        XLocationButton24.SetActive(true);
        XLocationDescription24.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription24.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  14 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton25Pressed()
    {
        XTempDestination = "FINLAND";
        XHideLocationButtons();
        XLocationButton25.SetActive(true);
        XLocationDescription25.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription25.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  9 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton26Pressed()
    {
        XTempDestination = "CONGO";
        XHideLocationButtons();
        XLocationButton26.SetActive(true);
        XLocationDescription26.SetActive(true);
        XSelectedCountrySecLevel = "VERY LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription26.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  3 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton27Pressed()
    {
        XTempDestination = "ALGERIA";
        XHideLocationButtons();
        XLocationButton27.SetActive(true);
        XLocationDescription27.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription27.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  62 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton28Pressed()
    {
        XTempDestination = "EGYPT";
        XHideLocationButtons();
        XLocationButton28.SetActive(true);
        XLocationDescription28.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription28.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  110 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// "VERY GOOD" appears as a security label only in this handler; it is saved and displayed like
    /// any other.
    /// </summary>
    public void XLocationButton29Pressed()
    {
        XTempDestination = "NEW ZEALAND";
        XHideLocationButtons();
        XLocationButton29.SetActive(true);
        XLocationDescription29.SetActive(true);
        XSelectedCountrySecLevel = "VERY GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription29.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  7 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton30Pressed()
    {
        XTempDestination = "VENEZUELA";
        XHideLocationButtons();
        XLocationButton30.SetActive(true);
        XLocationDescription30.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription30.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  48 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton31Pressed()
    {
        XTempDestination = "CHILE";
        XHideLocationButtons();
        XLocationButton31.SetActive(true);
        XLocationDescription31.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription31.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  21 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton32Pressed()
    {
        XTempDestination = "UNITED ARAB EMIRATES";
        XHideLocationButtons();
        XLocationButton32.SetActive(true);
        XLocationDescription32.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription32.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  66 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton33Pressed()
    {
        XTempDestination = "BOLIVIA";
        XHideLocationButtons();
        XLocationButton33.SetActive(true);
        XLocationDescription33.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription33.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  15 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton34Pressed()
    {
        XTempDestination = "PARAGUAY";
        XHideLocationButtons();
        XLocationButton34.SetActive(true);
        XLocationDescription34.SetActive(true);
        XSelectedCountrySecLevel = "VERY LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription34.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  6 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton35Pressed()
    {
        XTempDestination = "URUGUAY";
        XHideLocationButtons();
        XLocationButton35.SetActive(true);
        XLocationDescription35.SetActive(true);
        XSelectedCountrySecLevel = "VERY LOW";
        XSelectedCountryInternetSpeed = "VERY POOR";
        XLocationDescription35.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  5 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// The device literal uses a decimal figure, "0.6 Million"; since it is only text, no parsing
    /// or rounding applies.
    /// </summary>
    public void XLocationButton36Pressed()
    {
        XTempDestination = "ICELAND";
        XHideLocationButtons();
        XLocationButton36.SetActive(true);
        XLocationDescription36.SetActive(true);
        XSelectedCountrySecLevel = "HIGH";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription36.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  0.6 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton37Pressed()
    {
        XTempDestination = "MOROCCO";
        XHideLocationButtons();
        XLocationButton37.SetActive(true);
        XLocationDescription37.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription37.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  42 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton38Pressed()
    {
        XTempDestination = "MONGOLIA";
        XHideLocationButtons();
        XLocationButton38.SetActive(true);
        XLocationDescription38.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "VERY POOR";
        XLocationDescription38.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  6 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton39Pressed()
    {
        XTempDestination = "JAPAN";
        XHideLocationButtons();
        XLocationButton39.SetActive(true);
        XLocationDescription39.SetActive(true);
        XSelectedCountrySecLevel = "VERY HIGH";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription39.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  186 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton40Pressed()
    {
        XTempDestination = "NIGERIA";
        XHideLocationButtons();
        XLocationButton40.SetActive(true);
        XLocationDescription40.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription40.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  141 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// This entry pairs "VERY LOW" security with "VERY POOR" speed.
    /// </summary>
    public void XLocationButton41Pressed()
    {
        XTempDestination = "ETHIOPIA";
        XHideLocationButtons();
        XLocationButton41.SetActive(true);
        XLocationDescription41.SetActive(true);
        XSelectedCountrySecLevel = "VERY LOW";
        XSelectedCountryInternetSpeed = "VERY POOR";
        XLocationDescription41.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  111 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton42Pressed()
    {
        XTempDestination = "TANZANIA";
        XHideLocationButtons();
        XLocationButton42.SetActive(true);
        XLocationDescription42.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription42.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  41 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton43Pressed()
    {
        XTempDestination = "SIERRA LEONE";
        XHideLocationButtons();
        XLocationButton43.SetActive(true);
        XLocationDescription43.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "POOR";
        XLocationDescription43.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  31 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton44Pressed()
    {
        XTempDestination = "FRANCE";
        XHideLocationButtons();
        XLocationButton44.SetActive(true);
        XLocationDescription44.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription44.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  69 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton45Pressed()
    {
        XTempDestination = "ITALY";
        XHideLocationButtons();
        XLocationButton45.SetActive(true);
        XLocationDescription45.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription45.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  73 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton46Pressed()
    {
        XTempDestination = "GREECE";
        XHideLocationButtons();
        XLocationButton46.SetActive(true);
        XLocationDescription46.SetActive(true);
        XSelectedCountrySecLevel = "LOW";
        XSelectedCountryInternetSpeed = "AVERAGE";
        XLocationDescription46.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  13 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton47Pressed()
    {
        XTempDestination = "GERMANY";
        XHideLocationButtons();
        XLocationButton47.SetActive(true);
        XLocationDescription47.SetActive(true);
        XSelectedCountrySecLevel = "VERY HIGH";
        XSelectedCountryInternetSpeed = "EXCELLENT";
        XLocationDescription47.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  92 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton48Pressed()
    {
        XTempDestination = "UKRAINE";
        XHideLocationButtons();
        XLocationButton48.SetActive(true);
        XLocationDescription48.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription48.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  55 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    public void XLocationButton49Pressed()
    {
        XTempDestination = "POLAND";
        XHideLocationButtons();
        XLocationButton49.SetActive(true);
        XLocationDescription49.SetActive(true);
        XSelectedCountrySecLevel = "GOOD";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription49.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  47 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// The last of the fifty Pressed handlers. Like the others it leaves XTempDestination set, so a
    /// later XFlyNowButton call travels to the country pressed most recently.
    /// </summary>
    public void XLocationButton50Pressed()
    {
        XTempDestination = "TURKEY";
        XHideLocationButtons();
        XLocationButton50.SetActive(true);
        XLocationDescription50.SetActive(true);
        XSelectedCountrySecLevel = "AVERAGE";
        XSelectedCountryInternetSpeed = "GOOD";
        XLocationDescription50.transform.GetChild(0).GetComponent<Text>().text = "\nTOTAL DEVICES :  89 Million\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
    }
    /// <summary>
    /// Opens the confirmation panel for the starting location. It first restores the map to its
    /// button view, then swaps the start-map objects, hides the welcome panel and shows the
    /// confirmation. The name comes from XCurrentLocation, set just before by an XSelectLocationN
    /// handler; the two stats come from whichever Pressed handler ran most recently, because the
    /// Select handlers do not set them.
    /// </summary>
    public void XAreYouSure()
    {
        Debug.Log("Current Location Selected : " + XCurrentLocation);
        // Restoring the buttons and clearing descriptive mode first means that going back with
        // XAreYouSureBackButton lands on the full map, not a single open description.
        XCloseDescriptions();
        XStartGameMapMode2.SetActive(false);
        XStartGameMapMode.SetActive(true);
        XWelcomePanel.SetActive(false);
        XAreYouSurePanel.SetActive(true);
		// GetString returns "" when the key is missing, and "" matches no case, so a player with
		// no saved language gets the default branch.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		// Only the Spanish and Romanian branches use translated labels; English, Chinese, Russian,
		// German and the default all produce the same English text. The country name and stat
		// labels are added unchanged, so they stay in uppercase English in every language.
		switch (XOptionsLanguage) {
		case "English":
            XAreYouSurePanelMainText = "SELECTED STARTING LOCATION : \n\n " + XCurrentLocation + "\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
			break;
		case "Spanish":
            // For example, with "Spanish", SPAIN, AVERAGE and EXCELLENT the result is "CONFIRMA TU
            // ELECCIÓN : \n\n SPAIN\n\nNIVEL DE SEGURIDAD :  AVERAGE\n\nVELOCIDAD DE INTERNET :
            // EXCELLENT".
            XAreYouSurePanelMainText = "CONFIRMA TU ELECCIÓN : \n\n " + XCurrentLocation + "\n\nNIVEL DE SEGURIDAD :  " + XSelectedCountrySecLevel + "\n\nVELOCIDAD DE INTERNET :  " + XSelectedCountryInternetSpeed;
			break;
		case "Chinese":
            XAreYouSurePanelMainText = "SELECTED STARTING LOCATION : \n\n " + XCurrentLocation + "\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
			break;
		case "Russian":
            XAreYouSurePanelMainText = "SELECTED STARTING LOCATION : \n\n " + XCurrentLocation + "\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
			break;
		case "German":
            XAreYouSurePanelMainText = "SELECTED STARTING LOCATION : \n\n " + XCurrentLocation + "\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
			break;
		case "Romanian":
            XAreYouSurePanelMainText = "DESTINATIE ALEASA : \n\n " + XCurrentLocation + "\n\nNIVEL DE SECURITATE :  " + XSelectedCountrySecLevel + "\n\nVITEZA INTERNETULUI :  " + XSelectedCountryInternetSpeed;
			break;
		default:
            XAreYouSurePanelMainText = "SELECTED STARTING LOCATION : \n\n " + XCurrentLocation + "\n\nSECURITY LEVEL :  " + XSelectedCountrySecLevel + "\n\nINTERNET SPEED :  " + XSelectedCountryInternetSpeed;
			break;
		}

        // The string is only pushed to the Text here, after the switch, so every branch must
        // assign XAreYouSurePanelMainText or stale text from a previous call would show.
        XAreYouSurePanelMainTextObject.GetComponent<Text>().text = XAreYouSurePanelMainText;
    }
    /// <summary>
    /// Confirms the start: saves both stat labels to PlayerPrefs, swaps the confirmation panel for
    /// the loading panel, and loads "XHackOS". The location name is not written here, because the
    /// XSelectLocationN handler already stored it before the panel opened.
    /// </summary>
    public void XAreYouSureNextButton()
    {
        PlayerPrefs.SetString("XSelectedCountrySecLevel", XSelectedCountrySecLevel);
        PlayerPrefs.SetString("XSelectedCountryInternetSpeed", XSelectedCountryInternetSpeed);
        XAreYouSurePanel.SetActive(false);
        // The loading panel is activated before the scene load call, so it is the last state of
        // this scene that can appear while the load happens.
        XLoadingPanel.SetActive(true);
        Application.LoadLevel("XHackOS");
    }
    /// <summary>
    /// Returns from the confirmation to the selectable map. XStartGameMapMode stays active as
    /// XAreYouSure left it, and the "XCurrentLocation" key keeps the name already written by the
    /// Select handler, so the next Start would take the returning-player branch unless another
    /// selection overwrites it.
    /// </summary>
    public void XAreYouSureBackButton()
    {
        XStartGameMapMode2.SetActive(true);
        XAreYouSurePanel.SetActive(false);
    }
    /// <summary>
    /// Each XSelectLocationN handler sets the current location to a fixed country name, writes it
    /// to PlayerPrefs at once, then opens the confirmation. Because the write comes before
    /// confirmation, backing out does not undo it.
    /// </summary>
    public void XSelectLocation1()
    {
        XCurrentLocation = "ROMANIA";
        // The key is written before XAreYouSure runs, but XAreYouSure reads the field, not the
        // key, so the order matters only for what persists.
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    /// <summary>
    /// The other Select handlers up to index 50 differ only in the country string, which matches
    /// the Pressed handler with the same number.
    /// </summary>
    public void XSelectLocation2()
    {
        XCurrentLocation = "SPAIN";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation3()
    {
        XCurrentLocation = "UNITED KINGDOM";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation4()
    {
        XCurrentLocation = "UNITED STATES OF AMERICA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation5()
    {
        XCurrentLocation = "MEXICO";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation6()
    {
        XCurrentLocation = "BRAZIL";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation7()
    {
        XCurrentLocation = "CHINA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation8()
    {
        XCurrentLocation = "ARGENTINA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation9()
    {
        XCurrentLocation = "SOUTH AFRICA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation10()
    {
        XCurrentLocation = "INDIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation11()
    {
        XCurrentLocation = "PAKISTAN";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation12()
    {
        XCurrentLocation = "AUSTRALIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation13()
    {
        XCurrentLocation = "SYRIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation14()
    {
        XCurrentLocation = "RUSSIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation15()
    {
        XCurrentLocation = "SAUDI ARABIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation16()
    {
        XCurrentLocation = "INDONESIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation17()
    {
        XCurrentLocation = "MYANMAR";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation18()
    {
        XCurrentLocation = "GREENLAND";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        // Opens the same confirmation as every other Select handler; the stats it shows are those
        // left by the last Pressed handler, not ones tied to this country.
        XAreYouSure();
    }
    public void XSelectLocation19()
    {
        XCurrentLocation = "CANADA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation20()
    {
        XCurrentLocation = "KAZAKHSTAN";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation21()
    {
        XCurrentLocation = "COLOMBIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation22()
    {
        XCurrentLocation = "PERU";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation23()
    {
        XCurrentLocation = "NORWAY";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation24()
    {
        XCurrentLocation = "SWEDEN";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation25()
    {
        XCurrentLocation = "FINLAND";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation26()
    {
        XCurrentLocation = "CONGO";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation27()
    {
        XCurrentLocation = "ALGERIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation28()
    {
        XCurrentLocation = "EGYPT";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation29()
    {
        XCurrentLocation = "NEW ZEALAND";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation30()
    {
        XCurrentLocation = "VENEZUELA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation31()
    {
        XCurrentLocation = "CHILE";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation32()
    {
        XCurrentLocation = "UNITED ARAB EMIRATES";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation33()
    {
        XCurrentLocation = "BOLIVIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation34()
    {
        XCurrentLocation = "PARAGUAY";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation35()
    {
        XCurrentLocation = "URUGUAY";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        // Like every Select handler, this overwrites the saved location even if one was already
        // stored, so a later pick always replaces an earlier one.
        XAreYouSure();
    }
    public void XSelectLocation36()
    {
        XCurrentLocation = "ICELAND";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation37()
    {
        XCurrentLocation = "MOROCCO";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation38()
    {
        XCurrentLocation = "MONGOLIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation39()
    {
        XCurrentLocation = "JAPAN";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation40()
    {
        XCurrentLocation = "NIGERIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation41()
    {
        XCurrentLocation = "ETHIOPIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation42()
    {
        XCurrentLocation = "TANZANIA";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation43()
    {
        XCurrentLocation = "SIERRA LEONE";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation44()
    {
        XCurrentLocation = "FRANCE";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation45()
    {
        XCurrentLocation = "ITALY";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation46()
    {
        XCurrentLocation = "GREECE";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation47()
    {
        XCurrentLocation = "GERMANY";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation48()
    {
        XCurrentLocation = "UKRAINE";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();
    }
    public void XSelectLocation49()
    {
        XCurrentLocation = "POLAND";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        XAreYouSure();

    }
    public void XSelectLocation50()
    {
        XCurrentLocation = "TURKEY";
        PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
        // The last of the fifty Select handlers; after it, the shared confirmation flow in
        // XAreYouSure, XAreYouSureNextButton and XAreYouSureBackButton takes over.
        XAreYouSure();
    }
    /// <summary>
    /// Moves from the first welcome panel, shown by Start on first run, to the second one, which
    /// XAreYouSure later hides.
    /// </summary>
    public void XContinueToSecondWelcomePanel()
    {
        XFirstWelcomePanel.SetActive(false);
        XWelcomePanel.SetActive(true);
    }

    // Use this for initialization
    void Start()
    {
        // Starts looping music from MusicAudioSources element 4 through the sound manager
        // extension, with both float arguments 1 and the final flag true; this happens before the
        // mode check, so both modes play the same track.
        SoundManagerExtensions.PlayLoopingMusicManaged(MusicAudioSources[4], 1f, 1f, true);

        // PlayerPrefs.GetString returns an empty string when the key has never been written, which
        // is what routes a first-time player into the first branch.
        XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");

        // First-run branch: show the start map and the first welcome panel, turn off LeanTouch
        // input until XGoToMapSelector enables it, and hide both in-game map objects.
        if (XCurrentLocation == string.Empty)
        {
            XStartGameMapMode.SetActive(true);
            XFirstWelcomePanel.SetActive(true);
            XLeanTouch.GetComponent<Lean.LeanTouch>().enabled = false;
            XInGameMapMode.SetActive(false);
            XInGameMapMode2.SetActive(false);
        }
        else if (XCurrentLocation != string.Empty)
        {
            // Returning-player branch: hide both start maps and the welcome panel, show the
            // in-game map, and turn off the rotate/scale and move components on XObjects.
            // LeanTouch keeps whatever enabled state the scene gave it.
            XStartGameMapMode.SetActive(false);
            XStartGameMapMode2.SetActive(false);
            XWelcomePanel.SetActive(false);
            XInGameMapMode.SetActive(true);
            XObjects.GetComponent<SimpleRotateScaleRelative>().enabled = false;
            XObjects.GetComponent<SimpleMove>().enabled = false;
        }


    }
    /// <summary>
    /// Dismisses the how-to panel and shows the main in-game panel along with the second in-game
    /// map object, which Start left hidden.
    /// </summary>
    public void XGotIt()
    {
        XMapHowToPanel.SetActive(false);
        XInGameMainPanel.SetActive(true);
        XInGameMapMode2.SetActive(true);
    }
    /// <summary>
    /// Swaps the start map for its selectable version and re-enables LeanTouch, undoing the disable
    /// that Start applies on first run.
    /// </summary>
    public void XGoToMapSelector()
    {
        XStartGameMapMode.SetActive(false);
        XStartGameMapMode2.SetActive(true);
        XLeanTouch.GetComponent<Lean.LeanTouch>().enabled = true;
    }
    // Update is called once per frame
    void Update()
    {

    }
}
