// Stand-in for the progress bar asset (UIBarScript): NewValue is the value it shows, 0 to 1.
using UnityEngine;

public class UIBarScript : MonoBehaviour
{
	public float NewValue;
}
