/*
 * Hides its own GameObject once it has been active for 1.5 seconds, then resets the timer so the
 * count starts again from zero the next time it is shown.
 */
using UnityEngine;

public class XTipTimer : MonoBehaviour
{
	public float XTipTime;
	


	void Start () 
	{
		XTipTime = 0f;
	}
	
	void Update () 
	{
		XTipTime = XTipTime + Time.deltaTime;
		
		if(XTipTime >= 1.5f)
		{
			XTipOff();
		}
	}
	
	public void XTipOff()
	{
		
		this.gameObject.SetActive(false);
		XTipTime = 0f;
	}
}
