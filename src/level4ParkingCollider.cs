using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same three-stop pickup as level 2, but it shows dustBinClrd during the sequence instead of an
/// animated bin.
/// </summary>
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
		// Invoke finds methods by name, so renaming RealGame, fadeIn or fadeOut breaks this
		// without a compile error.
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
		this.Dummy_Truck.transform.localPosition = new Vector3(154.34f, 81.84f, -161.36f);
		this.Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -90f, 0f);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.playerTruck.SetActive(false);
		this.dustBin1.SetActive(false);
		this.dustBinClrd.SetActive(true);
		base.Invoke("afterCol1", 7f);
	}

	public void RealGame2()
	{
		this.Dummy_Truck.SetActive(true);
		this.Dummy_Truck.transform.localPosition = new Vector3(151.22f, 81.81f, -180.84f);
		// A yaw of -278.3 degrees equals 81.7 (-278.3 + 360), close to the reverse of the -90 used
		// at the other two stops.
		this.Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -278.3f, 0f);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.playerTruck.SetActive(false);
		this.dustBin1.SetActive(false);
		this.dustBinClrd.SetActive(true);
		base.Invoke("afterCol2", 7f);
	}

	public void RealGame3()
	{
		this.Dummy_Truck.SetActive(true);
		this.Dummy_Truck.transform.localPosition = new Vector3(154.23f, 81.84f, -168.26f);
		this.Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -90f, 0f);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.playerTruck.SetActive(false);
		this.dustBin1.SetActive(false);
		this.dustBinClrd.SetActive(true);
		// Names the winPanl method below, not the winPanll field. The player truck stays hidden
		// after this stop.
		base.Invoke("winPanl", 7f);
	}

	private void winPanl()
	{
		base.GetComponent<winScript>().enabled = true;
	}

	private void afterCol1()
	{
		// dustBin2 needs at least three entries, or this throws IndexOutOfRangeException.
		this.dustBin2[0].SetActive(true);
		this.dustBin2[1].SetActive(true);
		this.dustBin2[2].SetActive(true);
		this.nextCollider.SetActive(true);
		this.playerTruck.SetActive(true);
		this.Dummy_Truck.SetActive(false);
		this.rccCam.SetActive(true);
		this.simplCam.SetActive(false);
		// Hides the cleared bin again so that only the refilled dustBin2 bins remain.
		this.dustBinClrd.SetActive(false);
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
		this.dustBinClrd.SetActive(false);
	}
}
