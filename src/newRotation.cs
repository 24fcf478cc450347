using UnityEngine;

/// <summary>
/// Turns the car-wash roller that lies across the car about its forward axis while enabled.
/// </summary>
public class newRotation : MonoBehaviour
{
	private void Update()
	{
		transform.Rotate(Vector3.forward * Time.deltaTime * 180f);
	}
}
