using UnityEngine;

public class vehicleonStartwithPos : MonoBehaviour {
	public GameObject truck;



	// Use this for initialization
	void Start () {


		// Puts the truck at the level's fixed start pose on load, overriding where it sits in the
		// scene.
		truck.SetActive (true);
		truck.transform.localPosition = new Vector3 (-539.81f,-0.62f,-122.37f);
		truck.transform.localEulerAngles = new Vector3 (0,-90,0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
