/*
 * Runs a level with six pickups. Trigger overlaps show a Front panel or Back button, and each
 * pickup button fades a panel. After 2.6 seconds the player truck and RCC camera are replaced by
 * Dummy_Truck at a preset pose under a simple camera, with dustBinClrd shown. Pickups one to five
 * restore control seven seconds later through the matching afterCol method. The sixth shows
 * prefabKura, starts the Dummy_Truck Animator and enables winScript.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;

public class scene2level16 : MonoBehaviour {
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
	public GameObject dustBinClrd;
	public	GameObject prefabKura;
	public GameObject oldArrows;
	public GameObject NewArrows;
	public GameObject Dummy_Truck;
    // Use this for initialization
    void Start (){

    }
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Unity calls this every physics step during overlap, so a Front or Back prompt is set active
    /// again each step. Untagged or other colliders change nothing.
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



    /// <summary>
    /// Hides the prompt that matches the leaving collider's tag.
    /// </summary>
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
	/// Pressed at time 0, this shows the panel at once, sets FadeIn at 0.2 s, and clears it
	/// together with RealGame at 2.6 s. The five other handlers follow the same timing.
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
	public void onGarbagepickBtn5()
	{
		Panel.SetActive(true);
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		Invoke("RealGame5", 2.6f);
	}
	public void onGarbagepickBtn6()
	{
		Panel.SetActive(true);
		Invoke("fadeIn", 0.2f);
		Invoke("fadeOut", 2.6f);
		Invoke("RealGame6", 2.6f);
	}

    void fadeIn(){
		panelAnim.SetBool ("FadeIn", true);
	}
	void fadeOut(){
		panelAnim.SetBool ("FadeIn", false);
	}

	/// <summary>
	/// Shows Dummy_Truck at this pickup's pose and hides the parking collider, prompts, player
	/// truck, RCC camera and dustBin1. afterCol1 runs seven seconds on, so a press at 0 s returns
	/// control at 9.6 s.
	/// </summary>
	public void RealGame()
	{
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 ( 373.62f,  94.32f,  911.11f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  -90,  0f);
		parkingCol.SetActive (false);
		Panel.SetActive (false);
		GarbagrPickbutton.SetActive (false);
		rccCam.SetActive (false);
		simplCam.SetActive (true);
		playerTruck.SetActive (false);
		dustBin1.SetActive (false);
		// dustBinClrd stays visible only while Dummy_Truck is shown, and every afterCol call hides
		// it again.
		dustBinClrd.SetActive (true);
		Invoke ("afterCol1",7f);

    }
    public void RealGame2()
    {
        Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3 ( 373.62f,  94.32f,  887.4f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  -90,  0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
		dustBinClrd.SetActive (true);
        Invoke("afterCol2", 7f);
    }
    public void RealGame3()
    {
        Dummy_Truck.SetActive(true);
		Dummy_Truck.transform.localPosition = new Vector3 ( 372.24f,  94.32f,  872.99f);
		// This pose is turned -37.817 degrees about y, unlike the multiples of 90 degrees used by
		// the other pickups.
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  -37.817f,  0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
		dustBinClrd.SetActive (true);
		Invoke ("afterCol3", 7f);
    }
    public void RealGame4()
    {
        Dummy_Truck.SetActive(true);
      
		Dummy_Truck.transform.localPosition = new Vector3 (  348.3f,  94.32f,  873.3f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  0f,  0f);

        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
		rccCam.SetActive (false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
        Invoke("afterCol4", 7f);
    }
    public void RealGame5()
    {
        Dummy_Truck.SetActive(true);

		// This pose sits 8.3 units along x from RealGame4's (340 against 348.3), with the same
		// height, z and rotation.
		Dummy_Truck.transform.localPosition = new Vector3 (  340,  94.32f,  873.3f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  0f,  0f);

        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
		rccCam.SetActive (false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		Invoke ("afterCol5", 7f);
    }
    /// <summary>
    /// For the final pickup, this shows Dummy_Truck at a distant pose with its own Animator enabled
    /// and reveals prefabKura. It schedules winPanl rather than an afterCol method, so the player
    /// truck is not restored.
    /// </summary>
    public void RealGame6()
    {
        Dummy_Truck.SetActive(true);
      
		Dummy_Truck.GetComponent<Animator> ().enabled = true;
		Dummy_Truck.transform.localPosition = new Vector3 (  52.51f,  94.38f,  1690.67f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  -90f,  0f);

		parkingCol.SetActive (false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
		rccCam.SetActive (false);
		simplCam.SetActive(true);
		playerTruck.SetActive(false);
		dustBin1.SetActive (false);
		dustBinClrd.SetActive (true);
		prefabKura.SetActive (true);
        Invoke("winPanl", 7f);
    }

    /// <summary>
    /// Start runs once, when a component is first enabled. Turning on winScript, which must be on
    /// this GameObject and start disabled, therefore brings up the win panel.
    /// </summary>
    void winPanl(){
		GetComponent<winScript>().enabled=true;
	}



    /// <summary>
    /// Shows dustBin2[0] to [2], so the array needs three or more elements, then restores the
    /// player truck and RCC camera.
    /// </summary>
    void afterCol1()
    {
        dustBin2[0].SetActive(true);
        dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
		dustBinClrd.SetActive (false);
    }
    void afterCol2()
    {
        dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
		dustBinClrd.SetActive (false);
    }
    void afterCol3()
    {
        dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
		dustBinClrd.SetActive (false);
    }
    void afterCol4()
    {
        dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
		dustBinClrd.SetActive (false);
    }
    /// <summary>
    /// This repeats the earlier afterCol steps and also swaps oldArrows for NewArrows before the
    /// final pickup.
    /// </summary>
    void afterCol5()
    {
        dustBin2[0].SetActive(true);
		dustBin2[1].SetActive(true);
		dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
		dustBinClrd.SetActive (false);
		oldArrows.SetActive (false);
		NewArrows.SetActive (true);
    }
}
