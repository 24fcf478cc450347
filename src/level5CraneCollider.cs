using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Crane task. It swaps in the staged truck and gives the player crane controls in place of car
/// controls. Nothing here switches them back.
/// </summary>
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
		if (other.gameObject.tag == "Front")
		{
			this.panel.SetActive(true);
			return;
		}
		if (other.gameObject.tag == "Back")
		{
			this.GarbagrPickbutton.SetActive(true);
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
		base.Invoke("RealGame", 2.6f);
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
		// Dummy_Truck is shown wherever it already stands in the scene, because no position is set
		// here.
		this.Dummy_Truck.SetActive(true);
		this.parkingCol.SetActive(false);
		this.Panel.SetActive(false);
		this.GarbagrPickbutton.SetActive(false);
		this.craneControls.SetActive(true);
		this.rccCam.SetActive(false);
		this.simplCam.SetActive(true);
		this.carControls.SetActive(false);
		this.playerTruck.SetActive(false);
	}
}
