/*
 * Button handlers that log a message and load a scene by name through Application.LoadLevel.
 * XBackToXHackOS loads "XDecypherMenu", while XBackToXHackOS2 loads "XHackOS".
 */
using UnityEngine;

public class XBackToHackOS: MonoBehaviour {

	void Start () {

	}

	void Update () {

	}

	public void XGoToWorldMap()
	{
		Debug.Log ("XGibsonTest1");
		Application.LoadLevel("Simple Move Rotate Scale Relative");
	}

	public void XGoToXGibsonTest1()
	{
		Debug.Log ("XGibsonTest1");
		Application.LoadLevel("XGibsonTest1");
	}

	public void XBackToXHackOS2()
	{
		Debug.Log ("going to hack os");
		Application.LoadLevel("XHackOS");
	}

	public void XBackToXHackOS()
	{
		Debug.Log ("going to hack os");
		Application.LoadLevel("XDecypherMenu");
	}

}
