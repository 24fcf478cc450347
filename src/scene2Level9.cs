/*
 * Runs a single-pickup level. Trigger overlaps show the Front panel or the Back button, and the
 * button fades a panel. At 2.6 seconds it switches from driving to crane operation: Dummy_Truck
 * and craneControls appear, and the player truck, car controls and RCC camera go off. Nothing here
 * switches back.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;

public class scene2Level9 : MonoBehaviour {
	public GameObject panel;
	public GameObject GarbagrPickbutton;
	public GameObject Panel;
	public	Animator panelAnim;
	public GameObject playerTruck;
	public GameObject rccCam;
	public GameObject simplCam;
	public GameObject parkingCol;
	public GameObject Dummy_Truck;
	public GameObject craneControls;
	public GameObject carControls;
    // Use this for initialization
    void Start (){

    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Front")
        {
            panel.SetActive(true);
        }
        else if (other.gameObject.tag == "Back")
        {
            GarbagrPickbutton.SetActive(true);
        }
    }



    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Front")
        {
            panel.SetActive(false);
        }
        else if (other.gameObject.tag == "Back")
        {
            GarbagrPickbutton.SetActive(false);
        }
    }

	/// <summary>
	/// Panel shows now, FadeIn turns true at 0.2 s, and at 2.6 s fadeOut and RealGame both run.
	/// </summary>
	public void onGarbagepickBtn(){
		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame",2.6f);
	}

    void fadeIn(){
		panelAnim.SetBool ("FadeIn", true);
	}
	void fadeOut(){
		panelAnim.SetBool ("FadeIn", false);
	}

	/// <summary>
	/// Swapping carControls for craneControls hands input to the crane script.
	/// </summary>
	public void RealGame()
	{
		Dummy_Truck.SetActive (true);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		craneControls.SetActive (true);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		carControls.SetActive (false);
		playerTruck.SetActive (false);
    }

}
