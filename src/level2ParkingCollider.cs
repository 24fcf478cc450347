using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Garbage pickup with three stops. The first two hand control back to the player and the third
/// ends in the win screen.
/// </summary>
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

	/// <summary>
	/// This runs every physics step while the colliders overlap, so the prompts keep being
	/// re-shown. Only OnTriggerExit hides them.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
		if (other.gameObject.tag == "Front")
		{
			this.panel.SetActive(true);
			return;
		}
		if (other.gameObject.tag == "Back")
		{
			this.GarbagrPickbutton.SetActive(true);
			Debug.Log("okaz Back");
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Front")
		{
			this.panel.SetActive(false);
			return;
		}
		if (other.gameObject.tag == "Back")
		{
			this.GarbagrPickbutton.SetActive(false);
		}
	}

	public void onGarbagepickBtn()
	{
		this.Panel.SetActive(true);
		base.Invoke("fadeIn", 0.2f);
		base.Invoke("fadeOut", 2.6f);
		// Pressing again within 2.6s queues a second set of these calls, because none are
		// cancelled.
		base.Invoke("RealGame", 2.6f);
	}

	public void onGarbagepickBtn2()
	{
		this.Panel.SetActive(true);
		base.Invoke("fadeIn", 0.2f);
		base.Invoke("fadeOut", 2.6f);
		base.Invoke("RealGame2", 2.6f);
	}

	public void onGarbagepickBtn3()
	{
		this.Panel.SetActive(true);
		base.Invoke("fadeIn", 0.2f);
		base.Invoke("fadeOut", 2.6f);
		base.Invoke("RealGame3", 2.6f);
	}

	private void fadeIn()
	{
		this.panelAnim.SetBool("FadeIn", true);
	}

	private void fadeOut()
	{
		this.panelAnim.SetBool("FadeIn", false);
	}

	public void RealGame()
	{
		this.Dummy_Truck.SetActive(true);
		// Each RealGame variant has its own fixed pose relative to Dummy_Truck's parent.
		this.Dummy_Truck.transform.localPosition = new Vector3(228f, 84f, 32f);
		this.Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 270f, 0f);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.playerTruck.SetActive(false);
		this.dustBin1.SetActive(false);
		this.AnimBin.SetActive(true);
		// Control returns only after this 7s delay, while AnimBin plays the pickup.
		base.Invoke("afterCol1", 7f);
	}

	public void RealGame2()
	{
		this.Dummy_Truck.SetActive(true);
		this.Dummy_Truck.transform.localPosition = new Vector3(228.5f, 84f, 62.5f);
		this.Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 270f, 0f);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.playerTruck.SetActive(false);
		this.dustBin1.SetActive(false);
		this.AnimBin.SetActive(true);
		base.Invoke("afterCol2", 7f);
	}

	public void RealGame3()
	{
		this.Dummy_Truck.SetActive(true);
		this.Dummy_Truck.transform.localPosition = new Vector3(214f, 84f, 55f);
		this.Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.playerTruck.SetActive(false);
		this.AnimBin.SetActive(true);
		this.dustBin1.SetActive(false);
		// This names the winPanl method below, not the winPanll field. This stop never hands
		// control back.
		base.Invoke("winPanl", 7f);
	}

	private void winPanl()
	{
		base.GetComponent<winScript>().enabled = true;
	}

	private void afterCol1()
	{
		// dustBin2 must hold at least three entries, or this throws IndexOutOfRangeException.
		this.dustBin2[0].SetActive(true);
		this.dustBin2[1].SetActive(true);
		this.dustBin2[2].SetActive(true);
		this.nextCollider.SetActive(true);
		this.playerTruck.SetActive(true);
		this.Dummy_Truck.SetActive(false);
		this.rccCam.SetActive(true);
		this.simplCam.SetActive(false);
		this.AnimBin.SetActive(false);
	}

	private void afterCol2()
	{
		this.dustBin2[0].SetActive(true);
		this.dustBin2[1].SetActive(true);
		this.dustBin2[2].SetActive(true);
		this.nextCollider.SetActive(true);
		this.playerTruck.SetActive(true);
		this.Dummy_Truck.SetActive(false);
		this.rccCam.SetActive(true);
		this.simplCam.SetActive(false);
		this.AnimBin.SetActive(false);
	}
}
