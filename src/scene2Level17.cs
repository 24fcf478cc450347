/*
 * Handles a four-stop pickup level. Trigger overlaps toggle the Front panel and the Back pickup
 * button. A pickup button fades the shared panel, then hands the scene to Dummy_Truck under a
 * simple camera at a preset pose. For the first three stops, a delayed afterCol call returns the
 * player truck and RCC camera after seven seconds and reveals dustBin2 and nextCollider. The
 * fourth stop enables winScript instead.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;

public class scene2Level17 : MonoBehaviour
{
    public GameObject panel;
    public GameObject GarbagrPickbutton;
    public GameObject Panel;
	public	Animator panelAnim;
	public GameObject playerTruck;

	
	public GameObject dustBin1;
	public GameObject[] dustBin2;
	public GameObject winPanll;
	public GameObject rccCam;
	public GameObject simplCam;
	public GameObject parkingCol;
	public GameObject nextCollider;
	public GameObject moreArrows;
	public GameObject OldArrows;
    public GameObject Dummy_Truck;
	public GameObject Dusty;




    // Use this for initialization
    void Start()
    {
        

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// This fires on each physics step during overlap, so the prompt stays on while a Front or Back
    /// collider remains inside. OnTriggerExit below clears it.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Front")
        {
            panel.SetActive(true);
        }
        else if (other.gameObject.tag == "Back")
        {
            GarbagrPickbutton.SetActive(true);
            Debug.Log("okaz Back");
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
	/// The timeline is the same for every handler: panel on now, FadeIn true at 0.2 s, and FadeIn
	/// false with the RealGame call at 2.6 s.
	/// </summary>
	public void onGarbagepickBtn(){
		Panel.SetActive (true);
		Invoke ("fadeIn", 0.2f);
		Invoke ("fadeOut", 2.6f);
		Invoke ("RealGame",2.6f);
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
    public void onGarbagepickBtn4()
    {
        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame4", 2.6f);
    }

    void fadeIn(){
		panelAnim.SetBool ("FadeIn", true);
	}
	void fadeOut(){
		panelAnim.SetBool ("FadeIn", false);
	}

	/// <summary>
	/// Dummy_Truck is shown at a fixed pose while the player truck and RCC camera go off. dustBin1
	/// is hidden, Dusty is shown, and afterCol1 runs seven seconds later.
	/// </summary>
	public void RealGame()
	{
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (376.02f,  96.41f,  908.5f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  -90,  0f);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		Dusty.SetActive (true);

		dustBin1.SetActive (false);
		Invoke ("afterCol1",7f);

    }
    public void RealGame2()
    {
        Dummy_Truck.SetActive(true);
        // This pose differs from RealGame's only in z (886.4 against 908.5), and both face -90
        // degrees.
        Dummy_Truck.transform.localPosition = new Vector3(376.02f, 96.41f, 886.4f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, -90, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        Dusty.SetActive(true);
        Invoke("afterCol2", 7f);
    }
    public void RealGame3()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(365.96f, 96.41f, 888.7f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f, 90,  0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        Dusty.SetActive(true);
		dustBin1.SetActive (false);
		Invoke ("afterCol3", 7f);
    }
    public void RealGame4()
    {
        Dummy_Truck.SetActive(true);
        // GetComponentInChildren searches Dummy_Truck first and then its descendants, so the
        // Animator may sit on a child here.
        Dummy_Truck.GetComponentInChildren<Animator>().enabled=true;
		Dummy_Truck.transform.localPosition = new Vector3 (48.3565f,  96.3f,  1675.157f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  145,  0f);

        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive (false);

        // This last stop never calls an afterCol method, so the player truck and RCC camera stay
        // off once winScript takes over.
        Invoke("winPanl", 7f);
    }

    /// <summary>
    /// Enabling winScript triggers its Start, which shows the win panel and counts the level
    /// complete. A disabled winScript is needed on this GameObject.
    /// </summary>
    void winPanl(){
		GetComponent<winScript>().enabled=true;
	}




    /// <summary>
    /// Indexes dustBin2[0] and [1], so the array needs two or more elements.
    /// </summary>
    void afterCol1()
    {
        dustBin2[0].SetActive(true);
        dustBin2[1].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);

    }
    void afterCol2()
    {
        dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
    }
    /// <summary>
    /// Does the afterCol1 steps, then shows moreArrows and hides OldArrows and Dusty for the final
    /// leg.
    /// </summary>
    void afterCol3()
    {
        dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
        moreArrows.SetActive(true);
        OldArrows.SetActive(false);
        Dusty.SetActive(false);
    }
}
