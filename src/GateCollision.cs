/*
 * Moves the player from walking into the truck. When a "Player"-tagged object enters the trigger,
 * the enter button appears. Clicking it runs a fade, and RealGame then swaps cameras and
 * characters and activates the player truck. The task panel appears a second later, and
 * OnTaskpanelDisable then enables car control and the timer.
 */
using UnityEngine;

public class GateCollision : MonoBehaviour {

	public GameObject intoTruckBtn;
	public GameObject driver;
	public GameObject PlayerPerson;
	public GameObject rccCamForTruck;
	public GameObject RccCamForPerson;
	public GameObject Taskpanel1;
    public GameObject rcCan;
    public GameObject joystick;
	public GameObject Panel;
	public Animator panelAnim;
	public GameObject aimCol;
	public GameObject thiscollider;
	public GameObject MayorCar;
	public GameObject dummyTruck;
	public GameObject PlayerTruck;
    public GameObject instText;
	public GameObject carCntrl;
    public GameObject timer;


	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag=="Player"){
			intoTruckBtn.SetActive (true);
		}
	}

	void fadeIn(){
		panelAnim.SetBool("FadeIn",true);
	}

	void fadeOut(){
		panelAnim.SetBool("FadeIn",false);	
	}

	public void onBtnClick(){
		Panel.SetActive (true);
		Invoke ("fadeIn",0.2f);
		Invoke ("fadeOut", 2.6f);
		// fadeOut and RealGame share the 2.6 s delay, so the swap happens as the fade reverses.
		Invoke ("RealGame", 2.6f);
	}

	void RealGame(){
		MayorCar.SetActive (false);
		PlayerPerson.SetActive (false);
		RccCamForPerson.SetActive (false);
		rccCamForTruck.SetActive (true);
		joystick.SetActive (false);
		intoTruckBtn.SetActive (false);
		Panel.SetActive (false);
		Invoke ("TaskpanelActive", 1f);
		aimCol.SetActive (true);
		driver.SetActive (true);
		dummyTruck.SetActive (false);
		PlayerTruck.SetActive (true);
		rccCamForTruck.SetActive (true);
		thiscollider.SetActive (false);
	}

	public void TaskpanelActive(){
		Taskpanel1.SetActive (true);
        instText.SetActive(true);
	}

	public void OnTaskpanelDisable(){
		carCntrl.SetActive (true);
		Taskpanel1.SetActive (false);
        joystick.SetActive(false);
        timer.SetActive(true);
    }
}
