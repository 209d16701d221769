using UnityEngine;
using UnityEngine.UI;

public class XMoneyWidgetControl : MonoBehaviour {


	public float XPlayerCash;
	public GameObject XCashIndicator;

	// Use this for initialization
	void Start () {

		// Read in both Start and OnEnable so the display catches cash changes made while the
		// widget was hidden; missing key shows 0.
		XPlayerCash = PlayerPrefs.GetFloat ("XPlayerCash");
		XCashIndicator.GetComponent<Text>().text="" + XPlayerCash;

	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnEnable ()
	{
		XPlayerCash = PlayerPrefs.GetFloat ("XPlayerCash");
		XCashIndicator.GetComponent<Text>().text="" + XPlayerCash;
	}
}
