/*
 * Holds a desktop message's title and body objects, and hides the message's own GameObject when
 * XCloseMessage is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class XDeskTopMessageControl : MonoBehaviour {
	
	public GameObject XDeskTopMessageTitle;
	public GameObject XDeskTopMessageBody;
	
	
	
	public void XCloseMessage()
	{
		
		this.gameObject.SetActive(false);
		
		
	}
	
}
