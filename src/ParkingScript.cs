using UnityEngine;
using System.Collections;

// THIS SCRIPT IS ATTACHED ON EACH "DUSTBIN" PREFAB.
public class ParkingScript : MonoBehaviour
{
    public GameObject panel; // Click Screen to Place Truck On Parking Point

    // 1. DRIVING TRUCK
    // 3. DUSTBIN EMPTIED (DO EVERYTHING)
    public GameObject GarbagrPickbutton;

    // BLACK SCREEN
    public GameObject Panel;

    public Animator panelAnim;


    
    #region FOR DRIVING TRUCK
    
    // REAL TRUCK
    // 1. DISABLING CONTROLLER AND SCRIPTS
    public GameObject playerTruck;
    
    // FULL AND EMPTY DUSTBIN
    public GameObject dustBin1; // Full
    public GameObject dustBin2; // Empty
    
    // Parking WinPanel
    public GameObject winPanll;
    
    // RCC & Simple Cam
    public GameObject rccCam,simplCam;
    
    // Parking Colider
    public GameObject parkingCol;
    
    // AUDIOR
    public AudioSource garbageSound;
    
    // 2. SHOW REPLACED TRUCK ON PARKING POSITION
    public GameObject Dummy_Truck;

    #endregion
    




	// Use this for initialization
	void Start ()
    {
       
	}
	

	// Update is called once per frame
	void Update ()
    {
	
	}



    // IF REAL CAR ENTERS THIS COLLIDER
    void OnTriggerStay(Collider other)
    {
        
        // on RONT GATE ENTER
        if (other.gameObject.tag == "Front")
        {
            // OnTriggerStay fires every physics step while inside, so this keeps reactivating
            // until OnTriggerExit hides it.
            panel.SetActive(true);
            
        }
        
        // BACK IS THE MID POINT OF PLAYER TRUCK.
        // FOR GARBAGE LEVEL
        else if(other.gameObject.tag=="Back")
        {
            GarbagrPickbutton.SetActive(true);
        }


    }




    // IF REAL CAR GETS OUT OF THIS GATE
    void OnTriggerExit(Collider other)
    {
        
        // FOR DRIVING LEVEL
        if (other.gameObject.tag == "Front")
        {
              panel.SetActive(false);

        }
        else if(other.gameObject.tag=="Back")
        {
            GarbagrPickbutton.SetActive(false);
        }

    }



    // CLICKING GARBAGE PICK BUTTON
    // FOR GARBAGE PICKUP LEVEL
    public void onGarbagepickBtn()
    {
        // "Panel" is the black screen, not the lowercase "panel" parking prompt.
        Panel.SetActive(true);

        
        // For a while
        Invoke("fadeIn",0.2f);
        
        
        // After a while
        Invoke("fadeOut", 2.6f);
        // fadeOut and RealGame share the 2.6 s delay so the swap happens under the fade-back.
        // Invoke goes by method name, so renaming fadeIn, fadeOut or RealGame silently stops them.
        Invoke("RealGame", 2.6f);

    }


    void fadeIn()
    {
        panelAnim.SetBool("FadeIn",true);
    }


    void fadeOut()
    {
        panelAnim.SetBool("FadeIn", false);
    }




    public void RealGame()
    {
        // Movement of player Truck towards Truck place Area
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(470f, 93.87f, -259);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, 90, 0);

        // Disable Parking Collider
        parkingCol.SetActive(false);

        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);

        // RCC to Simple
        rccCam.SetActive(false);
        simplCam.SetActive(true);


        // Deactivate the Player Truck
        playerTruck.SetActive(false);

        // Full to Empty
        dustBin1.SetActive(false);
        dustBin2.SetActive(true);

        // Sound
        garbageSound.Play();
        StartCoroutine("winPanl");

    }

    IEnumerator winPanl()
    {
        // The win screen appears 7 s after the swap, about 9.6 s after the button press.
        yield return new WaitForSeconds(7f);
        // winScript must sit on this same GameObject, or GetComponent returns null and this
        // throws.
        GetComponent<winScript>().enabled = true;
    }


}
