using UnityEngine;

public class xtesting : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Loads the scene named "Hackintosh" by name. That scene must be added to the build settings,
	/// or loading fails at runtime.
	/// </summary>
	public void XLoadGame(){
		Application.LoadLevel("Hackintosh");
	}
}
