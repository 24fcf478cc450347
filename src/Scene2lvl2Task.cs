/*
 * Runs a four-stop garbage pickup. Front and Back trigger contacts show panel or GarbagrPickbutton
 * while they stay and hide them on exit. Each onGarbagepickBtnN fades Panel in at 0.2 s, and at
 * 2.6 s fades it out and calls RealGameN. RealGameN hides the player truck, places Dummy_Truck at
 * that stop's spot and switches to simplCam. Stops one to three restore the player after 7 s
 * through afterColN; stop four enables winScript instead.
 */
using UnityEngine;

public class Scene2lvl2Task : MonoBehaviour
{
    public GameObject panel;
    public GameObject GarbagrPickbutton;

    public GameObject Panel;
    public Animator panelAnim;

    public GameObject playerTruck;
    public GameObject dustBin1;
    /// <summary>
    /// afterCol1 to afterCol3 index 0 and 1, so at least two entries are needed.
    /// </summary>
    public GameObject[] dustBin2;
    public GameObject winPanll;
    public GameObject rccCam, simplCam;
    public GameObject parkingCol;
    public GameObject nextCollider;
    /// <summary>
    /// Shown in stops one to three and hidden again by each afterCol method.
    /// </summary>
    public GameObject Dusty;
    public GameObject moreArrows;
    public GameObject oldArrows;
    public GameObject prefabTrash;
    public GameObject Dummy_Truck;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Unity calls this every physics step during overlap, so the SetActive(true) calls repeat;
    /// other tags are ignored.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag== "Front")
        {

            panel.SetActive(true);
        }
        else if(other.gameObject.tag == "Back")
        {
            GarbagrPickbutton.SetActive(true);
            Debug.Log("okaz Back");

        }

    }
    /// <summary>
    /// Hides only the prompt for the tag that left.
    /// </summary>
    private void OnTriggerExit(Collider other)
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
    /// From the press: FadeIn at 0.2 s, fade out and RealGame at 2.6 s, afterCol1 at 2.6 + 7 = 9.6
    /// s.
    /// </summary>
    public void onGarbagepickBtn()
    {

        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame", 2.6f);
      

    }
    /// <summary>
    /// The method name is a string the compiler does not check, so it must match RealGame2 exactly.
    /// </summary>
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

    void fadeIn()
    {
        panelAnim.SetBool("FadeIn", true);
    }
    void fadeOut()
    {
        panelAnim.SetBool("FadeIn", false);
    }
    public void RealGame()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(154.34f, 83.85f, -161.36f);
        // A yaw of -90 is the same heading as 270.
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, -90, 0);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        Dusty.SetActive(true); 
        dustBin1.SetActive(false);
        Invoke("afterCol1", 7f);


    }
    /// <summary>
    /// Yaw -278.3 equals -278.3 + 360 = 81.7 degrees.
    /// </summary>
    public void RealGame2()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(151.22f, 83.85f, -180.84f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, -278.3f, 0);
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
    /// <summary>
    /// Same yaw as stop one, a few units further along z.
    /// </summary>
    public void RealGame3()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(154.23f, 83.85f, -168.26f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, -90, 0);
        
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        Dusty.SetActive(true); 
        Invoke("afterCol3", 7f);


    }
    /// <summary>
    /// Final stop: enables the Animator on Dummy_Truck itself, which must have one or the access
    /// throws. It shows prefabTrash and schedules winPanl in 7 s, leaving the player truck and
    /// rccCam off.
    /// </summary>
    public void RealGame4()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.GetComponent<Animator>().enabled = true;
        prefabTrash.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(402.929410f, 93.5f, -416.146393f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, 0, 0);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        Invoke("winPanl", 7f);


    }
    /// <summary>
    /// Needs winScript on this GameObject, or the assignment throws NullReferenceException.
    /// </summary>
    void winPanl()
    {
        GetComponent<winScript>().enabled = true;
    }
    /// <summary>
    /// Returns control to the player: shows two bins and nextCollider, re-enables the truck and
    /// rccCam, and hides Dummy_Truck, simplCam and Dusty.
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
        Dusty.SetActive(false);
    }
    /// <summary>
    /// Same steps as afterCol1.
    /// </summary>
    void afterCol2()
    {

        dustBin2[0].SetActive(true);
        dustBin2[1].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
        Dusty.SetActive(false);

    }
    /// <summary>
    /// Also replaces oldArrows with moreArrows before the last stop.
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
