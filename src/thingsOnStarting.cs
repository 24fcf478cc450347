using UnityEngine;

public class thingsOnStarting : MonoBehaviour {
	public GameObject cameraRcc;
	public GameObject carControls;
    // Use this for initialization
    void Start (){
		// Enables the driving camera on load. carControls is left as the scene set it.
		cameraRcc.SetActive (true);

    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
