/*
 * Tests build the world map scene in code, press the map controller's buttons, and check panel
 * activity, Text contents, saved PlayerPrefs and the level that gets loaded. Map creates the
 * controller and the touch, move and music components it uses, then adds a Stats child to each
 * description the test asks for, and runs one host frame. Whether the scene opens as a first visit
 * or an in-game visit depends only on whether XCurrentLocation is saved before Map is called. Each
 * test resets the host first, so these prefs start out empty.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WorldMapTests
{
	/// <summary>The world map scene: the controller, its touch controls and music, and the stats
	/// Text the scene holds as child 0 of the given descriptions.</summary>
	static XMapController Map(params int[] descriptions)
	{
		XMapController map = Host.Create<XMapController>("XMapController");
		Host.Add<SimpleRotateScaleRelative>(map.XObjects);
		Host.Add<SimpleMove>(map.XObjects);
		Host.Add<Lean.LeanTouch>(map.XLeanTouch);
		// Five music sources are created, and the first-visit test expects index 4 to be the one
		// playing.
		map.MusicAudioSources = new AudioSource[5];
		for (int i = 0; i < 5; i++)
			map.MusicAudioSources[i] = new GameObject("Music" + i).GetComponent<AudioSource>();
		foreach (int n in descriptions) {
			// The description is looked up by public field name, so n must match a field
			// "XLocationDescription" plus n. For any other name GetField returns null and the
			// GetValue call throws.
			GameObject description = (GameObject)typeof(XMapController).GetField("XLocationDescription" + n).GetValue(map);
			new GameObject("Stats").transform.parent = description.transform;
		}
		// The tests read the controller's mode and panels straight after this frame.
		Host.Frame();
		return map;
	}

	static string Stats(GameObject description)
	{
		return description.transform.GetChild(0).GetComponent<Text>().text;
	}

	[Fact]
	public void TheFirstVisitWelcomesThePlayerBeforeTheMapCanBeTouched()
	{
		Host.Reset();
		XMapController map = Map();
		// With no saved location this is a first visit: music source 4 loops, the welcome panels
		// show, and touch stays off until XGoToMapSelector.
		Assert.True(map.MusicAudioSources[4].isPlaying);
		Assert.True(map.MusicAudioSources[4].loop);
		Assert.True(map.XStartGameMapMode.activeSelf);
		Assert.True(map.XFirstWelcomePanel.activeSelf);
		Assert.False(map.XInGameMapMode.activeSelf);
		Assert.False(map.XLeanTouch.GetComponent<Lean.LeanTouch>().enabled);
		map.XContinueToSecondWelcomePanel();
		Assert.False(map.XFirstWelcomePanel.activeSelf);
		Assert.True(map.XWelcomePanel.activeSelf);
		map.XGoToMapSelector();
		Assert.True(map.XStartGameMapMode2.activeSelf);
		Assert.True(map.XLeanTouch.GetComponent<Lean.LeanTouch>().enabled);
	}

	[Fact]
	public void ChoosingTheStartingCountryShowsItsStatsAndConfirms()
	{
		Host.Reset();
		// The Spanish setting changes only the confirm text checked below; the stats text stays in
		// English.
		PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
		XMapController map = Map(1, 2);
		map.XLocationButton2Pressed();
		Assert.True(map.XLocationButton2.activeSelf);
		Assert.False(map.XLocationButton1.activeSelf);
		Assert.True(map.XLocationDescription2.activeSelf);
		// Only the pressed location's stats Text is filled in; description 1's Text stays empty.
		Assert.Equal("\nTOTAL DEVICES :  81 Million\n\nSECURITY LEVEL :  AVERAGE\n\nINTERNET SPEED :  EXCELLENT", Stats(map.XLocationDescription2));
		Assert.Equal("", Stats(map.XLocationDescription1));
		// Opening a description turns on descriptive mode, and closing it turns the mode off and
		// brings the location buttons back.
		Assert.True(map.XObjects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode);
		map.XCloseDescriptions();
		Assert.True(map.XLocationButton1.activeSelf);
		Assert.True(map.XLocationButton50.activeSelf);
		Assert.False(map.XLocationDescription2.activeSelf);
		Assert.False(map.XObjects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode);

		map.XLocationButton2Pressed();
		map.XSelectLocation2();
		// Choosing a location saves XCurrentLocation right away, before it is confirmed; Back only
		// hides the confirm panel.
		Assert.Equal("SPAIN", PlayerPrefs.GetString("XCurrentLocation"));
		Assert.True(map.XAreYouSurePanel.activeSelf);
		Assert.StartsWith("CONFIRMA TU ELECCIÓN : \n\n SPAIN", map.XAreYouSurePanelMainTextObject.GetComponent<Text>().text);
		map.XAreYouSureBackButton();
		Assert.False(map.XAreYouSurePanel.activeSelf);
		Assert.True(map.XStartGameMapMode2.activeSelf);
		map.XSelectLocation2();
		map.XAreYouSureNextButton();
		// Confirming saves the security level and speed shown in the stats, and after one frame
		// XHackOS is loaded.
		Assert.Equal("AVERAGE", PlayerPrefs.GetString("XSelectedCountrySecLevel"));
		Assert.Equal("EXCELLENT", PlayerPrefs.GetString("XSelectedCountryInternetSpeed"));
		Assert.True(map.XLoadingPanel.activeSelf);
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void AnInGameVisitFreezesTheMapAndSwitchesItsPanels()
	{
		Host.Reset();
		PlayerPrefs.SetString("XCurrentLocation", "SPAIN");
		// A saved location makes this an in-game visit, so the map's rotate and move components
		// are off.
		PlayerPrefs.SetInt("XisConnectedTo", 3);
		XMapController map = Map();
		Assert.True(map.XInGameMapMode.activeSelf);
		Assert.False(map.XStartGameMapMode.activeSelf);
		Assert.False(map.XObjects.GetComponent<SimpleRotateScaleRelative>().enabled);
		Assert.False(map.XObjects.GetComponent<SimpleMove>().enabled);
		map.XGotIt();
		Assert.True(map.XInGameMainPanel.activeSelf);
		Assert.False(map.XMapHowToPanel.activeSelf);
		map.XChangeCountryButton();
		Assert.Equal("- CURRENT LOCATION -\nSPAIN", map.XListDepartureToDestinationText.GetComponent<Text>().text);
		Assert.True(map.XInGameChangeCountryPanel.activeSelf);
		map.XChangeCountryListButton();
		Assert.True(map.XInGameChangeCountryListPanel.activeSelf);
		Assert.False(map.XInGameChangeCountryPanel.activeSelf);
		map.XBackToChangeCountryPanel();
		Assert.True(map.XInGameChangeCountryPanel.activeSelf);
		Assert.False(map.XInGameChangeCountryListPanel.activeSelf);
		map.XChangeCountryMapButton();
		Assert.True(map.XInGameChangeCountryMapPanel.activeSelf);
		map.XBackToChangeCountryPanel();
		map.XBackToXInGameMainPanelButton();
		Assert.True(map.XInGameMainPanel.activeSelf);
		Assert.False(map.XInGameChangeCountryPanel.activeSelf);
	}

	[Fact]
	public void FlyingSavesTheDestinationAsTheStartingCountriesSpellIt()
	{
		Host.Reset();
		PlayerPrefs.SetString("XCurrentLocation", "SPAIN");
		PlayerPrefs.SetInt("XisConnectedTo", 3);
		XMapController map = Map(24);
		map.XLocationButton24Pressed();
		map.XUpdateListView();
		// Pressing button 24 and refreshing the list builds the flight text from the saved
		// location to the destination, with its cost.
		Assert.Equal("FLIGHT FROM\n- SPAIN- \nTO\n -SWEDEN -\nCOST\n- 300 $ -", map.XListDepartureToDestinationText.GetComponent<Text>().text);
		map.XFlyNowButton();
		// Flying resets XisConnectedTo to 0 and loads XHackOS.
		Assert.Equal(0, PlayerPrefs.GetInt("XisConnectedTo"));
		Host.Frame();
		Assert.Equal("XHackOS", Application.loadedLevelName);
		string flown = PlayerPrefs.GetString("XCurrentLocation");

		Host.Reset();
		// A fresh first visit must save the same XCurrentLocation string for location 24 as the
		// flight did.
		Map().XSelectLocation24();
		Assert.Equal(PlayerPrefs.GetString("XCurrentLocation"), flown);
	}
}
