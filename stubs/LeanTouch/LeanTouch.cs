// Stand-in for the Lean Touch asset (Lean.LeanTouch): touch input for the map, switched on and off.
using UnityEngine;

namespace Lean
{
	public class LeanTouch : MonoBehaviour
	{
	}
}
