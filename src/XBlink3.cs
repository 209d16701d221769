/*
 * Pulses the CanvasGroup alpha at XDelay units per second. It rises until it reaches 1, then falls
 * until it drops below 0.3, where it is set to 0.3 and turns back. An XDelay of 0.7 gives one
 * second per leg.
 */
using UnityEngine;

public class XBlink3: MonoBehaviour {
	
	public float XDelay;

	private bool XSwitch = false;

	void Start () {
		
	}
	
	void Update () {
		if (XSwitch == false) {
			GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha + Time.deltaTime * XDelay;
			if (GetComponent<CanvasGroup>().alpha >= 1) {
				XSwitch = !XSwitch;
			}
		} else {
			GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha - Time.deltaTime * XDelay;
			if (GetComponent<CanvasGroup>().alpha < 0.3f) {
				GetComponent<CanvasGroup>().alpha = 0.3f;
				XSwitch = !XSwitch;
			}
		}
	}
}
