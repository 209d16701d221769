/*
 * While XBlinkerState is State.flashing, raises or lowers the CanvasGroup alpha by half of
 * XBlinkTimer each frame. The steps grow until the timer passes XNewItemsTimer, which resets it
 * and flips the direction.
 */
using UnityEngine;

public class XBlink2: MonoBehaviour {

	public State XBlinkerState;
	public float XBlinkTimer;
	public float XNewItemsTimer;
	public float XWidgetsBlinker;
	public bool XSwitch;

	void Start () {
	}

	void Update () {
		XBlinkTimer = XBlinkTimer + Time.deltaTime;
		if (XBlinkerState == State.flashing) {
			if (XSwitch == false) {
				GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha + XBlinkTimer/2;
			} else {
				GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha - XBlinkTimer/2;
			}
			if (XBlinkTimer > XNewItemsTimer) {
				XBlinkTimer = 0;
				XSwitch = !XSwitch;
			}
		}
	}
}
