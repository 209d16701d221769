/*
 * Shows or hides XBlinker each frame. XOnOff turns on once XTimer passes XTimer1, then turns off,
 * with the timer reset to 0, once it passes XTimer2. For example, 0.5 and 1 give about half a
 * second each.
 */
using UnityEngine;

public class XBlink: MonoBehaviour {

	public float XTimer = 0;
	public float XTimer1;
	public float XTimer2;
	public bool XOnOff;

	public GameObject XBlinker;

	void Start () {
	}

	void Update () {
		XTimer = XTimer + Time.deltaTime;
		if (XTimer > XTimer1) {
			XOnOff = true;
			if (XTimer > XTimer2) {
				XOnOff = false;
				XTimer = 0;
			}
		}
		XBlinker.SetActive(XOnOff);
	}
}
