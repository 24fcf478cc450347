using UnityEngine;

/// <summary>
/// Disables the city and terrain on load, so both can stay enabled while editing.
/// </summary>
public class EnvDeactivate : MonoBehaviour {
	public GameObject city;
	public GameObject terrain;
	// Use this for initialization
	void Start () {
		city.SetActive (false);
		terrain.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
