using UnityEngine;
using UnityEngine.UI;

public class level5CraneCollider : MonoBehaviour
{
	public GameObject panel;

	public GameObject GarbagrPickbutton;

	public GameObject Panel;

	public Animator panelAnim;

	public GameObject playerTruck;

	public GameObject rccCam;

	public GameObject simplCam;

	public GameObject parkingCol;

	public GameObject Dummy_Truck;

	public GameObject craneControls;

	public GameObject carControls;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerStay(Collider other)
	{
		// Runs every physics step while overlapping. "Front" is checked first, and other tags are
		// ignored.
		if (other.gameObject.tag == "Front")
		{
			panel.SetActive(true);
			return;
		}
		if (other.gameObject.tag == "Back")
		{
			GarbagrPickbutton.SetActive(true);
		}
	}

	private void OnTriggerExit(Collider other)
	{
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

	public void onGarbagepickBtn()
	{
		Panel.SetActive(true);
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		// fadeOut and RealGame share the 2.6 s delay. Panel has already been made visible before
		// the fade flag is set at 0.2 s.
		Invoke("RealGame", 2.6f);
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
		parkingCol.SetActive(false);
		Panel.SetActive(false);
		GarbagrPickbutton.SetActive(false);
		craneControls.SetActive(true);
		rccCam.SetActive(false);
		simplCam.SetActive(true);
		carControls.SetActive(false);
		playerTruck.SetActive(false);
	}
}
