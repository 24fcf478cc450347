/*
 * Runs a level with four garbage pickups. Trigger contacts show or hide two prompts, and each
 * pickup button fades a panel. After 2.6 seconds the button swaps the player truck and RCC camera
 * for Dummy_Truck and a simple camera. Pickups one to three hand control back seven seconds later
 * and reveal the next bins. The fourth pickup enables winScript instead. All state lives in
 * inspector-assigned GameObjects, so every field used below must be set.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;

public class scene2Level15 : MonoBehaviour {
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
	public GameObject Dusty;
	public GameObject moreArrows;
	public GameObject oldArrows;
	public	GameObject prefabTrash;
	public GameObject Dummy_Truck;
    // Use this for initialization
    void Start (){

    }
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Unity calls this on every physics step while a collider stays inside, so a Front or Back
    /// prompt is set active again each step for as long as the overlap lasts. Other tags are
    /// ignored.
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
	/// If pressed at time 0, the panel shows at once, FadeIn turns true at 0.2 s, and fadeOut and
	/// RealGame both come due at 2.6 s. The other handlers differ only in the RealGame they
	/// schedule.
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

    /// <summary>
    /// Both fades only flip the FadeIn bool on panelAnim. The Animator's transitions decide what is
    /// shown.
    /// </summary>
    void fadeIn(){
		panelAnim.SetBool ("FadeIn", true);
	}
	void fadeOut(){
		panelAnim.SetBool ("FadeIn", false);
	}

	/// <summary>
	/// Puts Dummy_Truck at a fixed local pose for this pickup and turns off the parking collider,
	/// prompts, player truck and RCC camera. It then schedules afterCol1 seven seconds later, so in
	/// the press example control returns at 9.6 s.
	/// </summary>
	public void RealGame()
	{
		Dummy_Truck.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (172.3f,  83.84f,  210.37f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  180,  0f);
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
		Dummy_Truck.transform.localPosition = new Vector3 (147.59f,  83.84f,  164.71f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  90f,  0f);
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
		Dummy_Truck.transform.localPosition = new Vector3 (216.86f,  83.84f,  174.05f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f, -90f,  0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        Dusty.SetActive(true);
		Invoke ("afterCol3", 7f);
    }
    public void RealGame4()
    {
        Dummy_Truck.SetActive(true);
      
		// GetComponent looks only on Dummy_Truck's own GameObject, so the Animator must sit there.
		Dummy_Truck.GetComponent<Animator> ().enabled = true;
		prefabTrash.SetActive (true);
		Dummy_Truck.transform.localPosition = new Vector3 (402.9294f,  93.5f,  -416.1464f);
		Dummy_Truck.transform.localEulerAngles = new Vector3 (0f,  0f,  0f);

		parkingCol.SetActive (false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        Invoke("winPanl", 7f);
    }

    /// <summary>
    /// Unity runs Start only once, the first time a component is enabled. Enabling winScript is
    /// therefore what shows the win panel, and winScript must be on this GameObject and start
    /// disabled.
    /// </summary>
    void winPanl(){
		GetComponent<winScript>().enabled=true;
	}



    /// <summary>
    /// Brings back the player truck and RCC camera, hides Dummy_Truck, and shows nextCollider and
    /// the first two dustBin2 entries. dustBin2 needs at least two elements.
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
    /// Besides what afterCol1 does, this swaps oldArrows for moreArrows and hides Dusty, which the
    /// first three RealGame methods had shown.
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
        oldArrows.SetActive(false);
        Dusty.SetActive(false);
    }
}
