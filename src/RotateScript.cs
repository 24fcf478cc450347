using UnityEngine;

/// <summary>
/// Turns a standing car-wash roller about its upright axis while enabled.
/// </summary>
public class RotateScript : MonoBehaviour
{
	private void Update()
	{
		transform.Rotate(Vector3.up * Time.deltaTime * 180f);
	}
}
