/*
 * Shows the exploit launcher's target IP, with a label, whenever this text is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class XTargetedIP : MonoBehaviour {

	public void OnEnable(){
		GetComponent<Text> ().text = "IP : " + GameObject.Find ("XExploitLauncher").GetComponent<XExploitLauncherControl> ().XTargetIP;
	}
}
