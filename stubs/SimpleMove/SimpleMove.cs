// Stand-in for the map's touch move control (SimpleMove), switched on and off.
using UnityEngine;

public class SimpleMove : MonoBehaviour
{
}
