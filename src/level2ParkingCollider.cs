using UnityEngine;
using UnityEngine.UI;

public class level2ParkingCollider : MonoBehaviour
{
	public GameObject panel;

	public GameObject GarbagrPickbutton;

	public GameObject Panel;

	public Animator panelAnim;

	public GameObject playerTruck;

	public GameObject dustBin1;

	public GameObject[] dustBin2;

	public GameObject winPanll;

	public GameObject rccCam;

	public GameObject simplCam;

	public GameObject parkingCol;

	public GameObject nextCollider;

	public GameObject AnimBin;

	public GameObject Dummy_Truck;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerStay(Collider other)
	{
		// OnTriggerStay runs every physics step while the overlap lasts, so these SetActive calls
		// repeat. "Front" is checked first, and any other tag is ignored.
		if (other.gameObject.tag == "Front")
		{
			panel.SetActive(true);
			return;
		}
		if (other.gameObject.tag == "Back")
		{
			GarbagrPickbutton.SetActive(true);
			Debug.Log("okaz Back");
		}
	}

	private void OnTriggerExit(Collider other)
	{
		// Leaving hides only the element that the same tag showed on entry.
		if (other.gameObject.tag == "Front")
		{
			panel.SetActive(false);
			return;
		}
		if (other.gameObject.tag == "Back")
		{
			GarbagrPickbutton.SetActive(false);
		}
	}

	/// <summary>
	/// All three pickup buttons share this fade timing. They differ only in which RealGame variant
	/// runs at 2.6 s.
	/// </summary>
	public void onGarbagepickBtn()
	{
		Panel.SetActive(true);
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		Invoke("RealGame", 2.6f);
	}

	public void onGarbagepickBtn2()
	{
		Panel.SetActive(true);
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		Invoke("RealGame2", 2.6f);
	}

	public void onGarbagepickBtn3()
	{
		Panel.SetActive(true);
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		Invoke("RealGame3", 2.6f);
	}

	private void fadeIn()
	{
		panelAnim.SetBool("FadeIn", true);
	}

	private void fadeOut()
	{
		panelAnim.SetBool("FadeIn", false);
	}

	public void RealGame()
	{
		Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3(228f, 84f, 32f);
		Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 270f, 0f);
		// parkingCol stays off afterwards, because neither afterCol1 nor afterCol2 turns it back
		// on.
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive(false);
		AnimBin.SetActive(true);
		// After 7 s, the player truck and the RCC camera come back and the next stop opens.
		Invoke("afterCol1", 7f);
	}

	public void RealGame2()
	{
		Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3(228.5f, 84f, 62.5f);
		Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 270f, 0f);
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive(false);
		AnimBin.SetActive(true);
		Invoke("afterCol2", 7f);
	}

	public void RealGame3()
	{
		Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3(214f, 84f, 55f);
		Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		AnimBin.SetActive(true);
		dustBin1.SetActive(false);
		// The third stop ends the level: after 7 s, winPanl enables winScript on this same object
		// instead of opening another stop.
		Invoke("winPanl", 7f);
	}

	private void winPanl()
	{
		GetComponent<winScript>().enabled = true;
	}

	private void afterCol1()
	{
		// Needs dustBin2 to hold at least three entries. A shorter array throws
		// IndexOutOfRangeException.
		dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
		nextCollider.SetActive(true);
		playerTruck.SetActive(true);
		Dummy_Truck.SetActive(false);
		rccCam.SetActive(true);
		simplCam.SetActive(false);
		AnimBin.SetActive(false);
	}

	private void afterCol2()
	{
		// Does the same as afterCol1. Both undo the camera and truck swap made by RealGame or
		// RealGame2.
		dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
		nextCollider.SetActive(true);
		playerTruck.SetActive(true);
		Dummy_Truck.SetActive(false);
		rccCam.SetActive(true);
		simplCam.SetActive(false);
		AnimBin.SetActive(false);
	}
}
