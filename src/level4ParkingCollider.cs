using UnityEngine;
using UnityEngine.UI;

public class level4ParkingCollider : MonoBehaviour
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

	public GameObject dustBinClrd;

	public GameObject Dummy_Truck;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerStay(Collider other)
	{
		// This repeats on every physics step during the overlap. "Front" takes priority because it
		// returns first, and other tags do nothing.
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
		// Hides only what the matching tag showed, so a "Front" exit leaves the pickup button
		// visible.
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
	/// The fade flag is set at 0.2 s. At 2.6 s, the flag is cleared in the same delay that RealGame
	/// uses to hide Panel.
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
		Dummy_Truck.transform.localPosition = new Vector3(154.34f, 81.84f, -161.36f);
		Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -90f, 0f);
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive(false);
		dustBinClrd.SetActive(true);
		Invoke("afterCol1", 7f);
	}

	public void RealGame2()
	{
		Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3(151.22f, 81.81f, -180.84f);
		Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -278.3f, 0f);
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive(false);
		dustBinClrd.SetActive(true);
		Invoke("afterCol2", 7f);
	}

	public void RealGame3()
	{
		Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3(154.23f, 81.84f, -168.26f);
		Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -90f, 0f);
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive(false);
		dustBinClrd.SetActive(true);
		// The last stop schedules the win step instead of another collider.
		Invoke("winPanl", 7f);
	}

	private void winPanl()
	{
		GetComponent<winScript>().enabled = true;
	}

	private void afterCol1()
	{
		// Needs at least three entries in dustBin2, or indexing throws IndexOutOfRangeException.
		dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
		nextCollider.SetActive(true);
		playerTruck.SetActive(true);
		Dummy_Truck.SetActive(false);
		rccCam.SetActive(true);
		simplCam.SetActive(false);
		dustBinClrd.SetActive(false);
	}

	private void afterCol2()
	{
		// Same as afterCol1. parkingCol is left disabled in both.
		dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
		nextCollider.SetActive(true);
		playerTruck.SetActive(true);
		Dummy_Truck.SetActive(false);
		rccCam.SetActive(true);
		simplCam.SetActive(false);
		dustBinClrd.SetActive(false);
	}
}
