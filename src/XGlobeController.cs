/*
 * Swaps the how-to panel for the main globe panel. On exit it hides both, shows the loading panel
 * and loads the "XHackOS" scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XGlobeController : MonoBehaviour {
	
	public GameObject XGlobeHowToPanel;
	public GameObject XGlobeMainPanel;
	public GameObject XLoadingPanel;
	
	
	
	public void XGotIt(){
	XGlobeHowToPanel.SetActive(false);
	XGlobeMainPanel.SetActive(true);
	}
	
	public void XExitGlobe(){
	XGlobeHowToPanel.SetActive(false);
	XGlobeMainPanel.SetActive(false);
	XLoadingPanel.SetActive(true);
	Application.LoadLevel("XHackOS");
	}
	
	
	void Start () {
	}
	

	void Update () {
	}
}
