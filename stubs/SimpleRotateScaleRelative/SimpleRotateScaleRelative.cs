// Stand-in for the map's touch rotate and scale control (SimpleRotateScaleRelative), with the
// project's descriptive-mode flag and zoom refresh.
using UnityEngine;

public class SimpleRotateScaleRelative : MonoBehaviour
{
	public bool XDescriptiveMode;

	public void XUpdateZoom()
	{
	}
}
