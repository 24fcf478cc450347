/*
 * Runs a trigger-based garbage pickup sequence. While a collider tagged "Front" or "Back" stays
 * inside this trigger, it shows panel or the pickup button, and it hides that object again on
 * exit. A pickup handler shows the overlay Panel and schedules fadeIn, then fadeOut plus one
 * RealGame variant. Each variant hides playerTruck and rccCam and shows Dummy_Truck at fixed
 * coordinates with simplCam. Seven seconds later an afterCol method restores the player setup and
 * reveals the next bins, or winPanl enables winScript. Invoke finds methods by their string names,
 * so renaming a method breaks its call silently.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene2LEVEL14Task : MonoBehaviour {


	/// <summary>
	/// panel and Panel differ only by case: panel is the "Front" trigger prompt, and Panel is the
	/// overlay that the pickup handlers fade.
	/// </summary>
	public GameObject panel, GarbagrPickbutton, Panel;
	public Animator panelAnim;
	public GameObject playerTruck, dustBin1;
	/// <summary>
	/// Holds at least three elements, because every afterCol method indexes 0 to 2; a shorter array
	/// throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] dustBin2;
	public GameObject winPanll, rccCam, simplCam;
	public GameObject parkingCol, nextCollider;
	public GameObject dustBinClrd, oldArrows, newArrows;

	public GameObject Dummy_Truck;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		

	}

	/// <summary>
	/// Runs every physics step while overlapping, so SetActive(true) is reapplied each step; a tag
	/// matches at most one of the two checks.
	/// </summary>
	void OnTriggerStay (Collider other){

		if (other.gameObject.tag == "Front") {
			panel.SetActive (true);
		}

		if (other.gameObject.tag == "Back") {
			GarbagrPickbutton.SetActive (true);
			Debug.Log ("okaz Back");

		}

	}
	/// <summary>
	/// Hides only the object that matches the leaving collider's tag, mirroring OnTriggerStay.
	/// </summary>
	void OnTriggerExit (Collider other){

		if (other.gameObject.tag == "Front") {
			panel.SetActive (false);
		}
		if (other.gameObject.tag == "Back") {
			
			GarbagrPickbutton.SetActive (false);

		}

	}

	/// <summary>
	/// Timeline for a press at 0 s: Panel shows at once, fadeIn runs at 0.2 s, fadeOut and RealGame
	/// at 2.6 s, and afterCol1 at 9.6 s. Each press queues its own calls, so two presses within 2.6
	/// s run RealGame twice.
	/// </summary>
	public void onGarbagepickBtn(){
		
		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame", 2.6f);
	}
	public void onGarbagepickBtn2(){

		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame2", 2.6f);
	}
	public void onGarbagepickBtn3(){

		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame3", 2.6f);
	}
	public void onGarbagepickBtn4(){

		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame4", 2.6f);
	}
	public void onGarbagepickBtn5(){

		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame5", 2.6f);
	}
	public void onGarbagepickBtn6(){

		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame6", 2.6f);
	}
	/// <summary>
	/// Expects a bool parameter named "FadeIn" on panelAnim; true and then false drive its fade
	/// transitions.
	/// </summary>
	void fadeIn(){
		panelAnim.SetBool ("FadeIn",true);
	}
	void fadeOut(){
		panelAnim.SetBool ("FadeIn",false);

	}

	/// <summary>
	/// The variants share all the swapping steps and differ in the dummy's placement and the method
	/// scheduled afterwards.
	/// </summary>
	public void RealGame(){
		Dummy_Truck.SetActive (true);
		// The position is local to the dummy's parent, and the Euler angles are in degrees.
		Dummy_Truck.transform.localPosition = new Vector3 (88.18f, 84.81f, -548.4f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0, -45, 0);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		Invoke ("afterCol1", 7f);
	}
	public void RealGame2(){
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (58f, 84.81f, -534.96f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0, -170, 0);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		Invoke ("afterCol2", 7f);
	}
	public void RealGame3(){
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (98.7135f, 84.43f, -498.19f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0, 180, 0);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		Invoke ("afterCol3", 7f);
	}
	public void RealGame4(){
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (100.53f, 84.43f, -519.89f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0, -90, 0);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		Invoke ("afterCol4", 7f);
	}
	/// <summary>
	/// Besides the shared swap, tilts the dummy 5 degrees about X and replaces oldArrows with
	/// newArrows.
	/// </summary>
	public void RealGame5(){
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (96.84f, 84.43f, -519.89f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (5, 90, 0);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		oldArrows.SetActive (false);
		newArrows.SetActive (true);
		Invoke ("afterCol5", 7f);
	}
	/// <summary>
	/// Enables the dummy's Animator, which requires that component on Dummy_Truck, and ends the
	/// sequence through winPanl instead of an afterCol method.
	/// </summary>
	public void RealGame6(){
		Dummy_Truck.SetActive (true);
		Dummy_Truck.GetComponent<Animator>().enabled = true;
		Dummy_Truck.transform.localPosition = new Vector3 (402.55f, 93.82f, -417.11f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0, 0, 0);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		Invoke ("winPanl", 7f);
	}
	/// <summary>
	/// Needs a winScript component on this same GameObject; the cameras and the dummy are left as
	/// RealGame6 set them.
	/// </summary>
	void winPanl(){
		GetComponent<winScript> ().enabled = true;
	}

	/// <summary>
	/// afterCol1 through afterCol5 are identical. Each reverses the RealGame swap and activates the
	/// three dustBin2 bins and nextCollider for the next stop.
	/// </summary>
	void afterCol1(){


		dustBin2[0].SetActive (true);
		dustBin2[1].SetActive (true);
		dustBin2[2].SetActive (true);
		nextCollider.SetActive (true);
		playerTruck.SetActive (true);
		Dummy_Truck.SetActive (false);
		rccCam.SetActive (true);
		simplCam.SetActive (false);
		dustBinClrd.SetActive (false);
	}
	void afterCol2(){


		dustBin2[0].SetActive (true);
		dustBin2[1].SetActive (true);
		dustBin2[2].SetActive (true);
		nextCollider.SetActive (true);
		playerTruck.SetActive (true);
		Dummy_Truck.SetActive (false);
		rccCam.SetActive (true);
		simplCam.SetActive (false);
		dustBinClrd.SetActive (false);
	}
	void afterCol3(){


		dustBin2[0].SetActive (true);
		dustBin2[1].SetActive (true);
		dustBin2[2].SetActive (true);
		nextCollider.SetActive (true);
		playerTruck.SetActive (true);
		Dummy_Truck.SetActive (false);
		rccCam.SetActive (true);
		simplCam.SetActive (false);
		dustBinClrd.SetActive (false);
	}
	void afterCol4(){


		dustBin2[0].SetActive (true);
		dustBin2[1].SetActive (true);
		dustBin2[2].SetActive (true);
		nextCollider.SetActive (true);
		playerTruck.SetActive (true);
		Dummy_Truck.SetActive (false);
		rccCam.SetActive (true);
		simplCam.SetActive (false);
		dustBinClrd.SetActive (false);
	}
	void afterCol5(){


		dustBin2[0].SetActive (true);
		dustBin2[1].SetActive (true);
		dustBin2[2].SetActive (true);
		nextCollider.SetActive (true);
		playerTruck.SetActive (true);
		Dummy_Truck.SetActive (false);
		rccCam.SetActive (true);
		simplCam.SetActive (false);
		dustBinClrd.SetActive (false);
	}

}
