// Stand-in for RCC_CarControllerV3, the vehicle-physics asset on the player car: only the three
// values that CarTrigger writes. No physics.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
	public float maxspeed;
	public float brake;
	public float engineTorque;
}
