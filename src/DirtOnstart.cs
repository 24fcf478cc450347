using UnityEngine;

/// <summary>
/// Turns on the dirt object when the scene starts, so it can be left disabled in the editor.
/// </summary>
public class DirtOnstart : MonoBehaviour {
	public GameObject dirt;
	// Use this for initialization
	void Start () {
		dirt.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
