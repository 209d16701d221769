/*
 * Drives a mini-game chooser. Each game button expands the welcome panel, stores a game number in
 * XSelectedGame and shows that game's description. XEnter loads the scene for the stored number,
 * and XRetractWelcomePanel collapses the panel and restores the default text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XGamesControl : MonoBehaviour {
	
	public GameObject XEnterPanel2;
	public GameObject XNewItemsPanel2;
	public bool XWelcomePanelExpanded2;
	public GameObject XWelcomeText2;
	/// <summary>
	/// Values 1, 2 and 3 map to scenes in XEnter; the default is 1.
	/// </summary>
	public int XSelectedGame = 1;

	
	
	
	void Start () {
		
	}
	
	
	void Update () {
	}
	
	public void XRetractWelcomePanel() {
		// XWelcomePanelExpanded2 guards both retract and expand, so calling either one twice does
		// nothing the second time.
		if (XWelcomePanelExpanded2==true) {
		XEnterPanel2.SetActive(false);
		XNewItemsPanel2.SetActive(false);
		XWelcomeText2.GetComponent<Text> ().text = "Anonymous Decypher is a classic Match 3 game! Decypher the red blocks to continue to the next level!";
		XWelcomePanelExpanded2 = false;
		}
	}
	
	public void XExpandWelcomePanel() {
		if (XWelcomePanelExpanded2==false) {
		XEnterPanel2.SetActive(true);
		XNewItemsPanel2.SetActive(true);
		XWelcomePanelExpanded2 = true;
		}
	}
	
	public void XMissionsButton() {
		XExpandWelcomePanel();
		XSelectedGame = 1;
		XWelcomeText2.GetComponent<Text> ().text = "Anonymous Decypher is a classic Match 3 game! Decypher the red blocks in order to pass to the next level!";
	}
	
	public void XShoppingButton() {
		XExpandWelcomePanel();
		XSelectedGame = 2;
		XWelcomeText2.GetComponent<Text> ().text = "A 3D maze inside a computer - can you find your way out? collect mini-xp points on your way for more ranking!";
	}
	
	public void XRankingButton() {
		XExpandWelcomePanel();
		XSelectedGame = 3;
		XWelcomeText2.GetComponent<Text> ().text = "Dexter IQ is a brain trainer style game that will boost your short term memory's capacity!";
	}
	
	/// <summary>
	/// XSelectedGame is left unchanged here, so pressing Enter after News loads whichever game was
	/// chosen last.
	/// </summary>
	public void XNewsButton() {
		XExpandWelcomePanel();
		XWelcomeText2.GetComponent<Text> ().text = "READ THE LATEST NEWS IN THE HACKING UNDERGROUND... SOME ARTICLES MIGHT BE RELATED TO YOU!";
	}
	
	public void XEnter() {
		// Values other than 1 to 3 load nothing. Application.LoadLevel loads the scene with the
		// given name.
		switch (XSelectedGame) {
			case 1:
				Application.LoadLevel("XDecypherMenu");
			break;
			case 2:
				Application.LoadLevel("XDM");
			break;
			case 3:
				Application.LoadLevel("memoryGame");
			break;
		}
	}
	
}
