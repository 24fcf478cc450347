/*
 * Runs a three-stop garbage pickup. Front and Back trigger contacts show panel or
 * GarbagrPickbutton while they stay and hide them on exit. Each onGarbagepickBtnN fades Panel in
 * at 0.2 s, and at 2.6 s fades it out and calls RealGameN. RealGameN swaps the player truck for
 * Dummy_Truck at a fixed spot and switches to simplCam. afterCol1 and afterCol2 hand control back
 * 7 s later, while the third stop enables winScript to finish the level.
 */
using UnityEngine;

public class Scene2level13Task : MonoBehaviour
{
    public GameObject panel;
    public GameObject GarbagrPickbutton;
    public GameObject Panel;
    public Animator panelAnim;

    public GameObject playerTruck;
    public GameObject dustBin1;
    /// <summary>
    /// Both afterCol methods index 0 and 1, so at least two entries are required.
    /// </summary>
    public GameObject[] dustBin2;
    public GameObject winPanll;
    public GameObject rccCam, simplCam;
    public GameObject parkingCol;
    public GameObject nextCollider;
    /// <summary>
    /// Shown in stops one and two; hidden only by afterCol2.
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
    /// Called every physics step while a collider overlaps.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Front")
        {

            panel.SetActive(true);
        }
        else if (other.gameObject.tag == "Back")
        {
            GarbagrPickbutton.SetActive(true);

        }
        // This log sits outside both branches, so it prints for every overlapping collider,
        // whatever its tag, on every step.
        Debug.Log("okaz Back");

    }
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
    /// FadeIn is set at 0.2 s; at 2.6 s it is cleared and RealGame runs; afterCol1 follows at 9.6 s
    /// after the press.
    /// </summary>
    public void onGarbagepickBtn()
    {

        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame", 2.6f);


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
        Dummy_Truck.transform.localPosition = new Vector3(158.88f, 81.82f, -37.77f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, 0, 0);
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
    /// Yaw 180 faces Dummy_Truck opposite to stop one.
    /// </summary>
    public void RealGame2()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(140.1f, 81.82f, 27.1f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0, 180, 0);
        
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
    /// GetComponent looks only on Dummy_Truck itself, so the Animator must be on that object, not a
    /// child. prefabTrash is shown and winPanl runs 7 s later.
    /// </summary>
    public void RealGame3()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.GetComponent<Animator>().enabled = true;
        prefabTrash.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(407.080017f, 91.4600067f, -416.76004f);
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
    /// Throws NullReferenceException if winScript is not on this GameObject.
    /// </summary>
    void winPanl()
    {
        GetComponent<winScript>().enabled = true;
    }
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
    /// <summary>
    /// Unlike afterCol1, also switches oldArrows to moreArrows and hides Dusty.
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
        moreArrows.SetActive(true);
        oldArrows.SetActive(false);
        Dusty.SetActive(false);

    }


}
