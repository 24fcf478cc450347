/*
 * Runs a garbage pickup with eight stops. While a collider tagged Front stays in this trigger,
 * panel is shown, and a Back collider shows GarbagrPickbutton; leaving hides each again. Each
 * onGarbagepickBtnN shows the fade Panel, sets the FadeIn bool at 0.2 s, and at 2.6 s clears it
 * and calls RealGameN. RealGameN hides the player truck and rccCam, places Dummy_Truck at a fixed
 * spot for that stop and switches to simplCam. Seven seconds later afterColN restores the player,
 * except stop eight, which enables winScript to end the level.
 */
using UnityEngine;

public class Scene2Level20 : MonoBehaviour
{
    /// <summary>
    /// The lower-case panel is the prompt for Front colliders, while Panel below is the fade
    /// overlay; they are separate references, so the case matters when wiring them.
    /// </summary>
    public GameObject panel;
    public GameObject GarbagrPickbutton;
    public GameObject Panel;
    /// <summary>
    /// Drives the overlay fade through its FadeIn bool parameter.
    /// </summary>
    public Animator panelAnim;

    public GameObject playerTruck;
    public GameObject dustBin1;
    /// <summary>
    /// Bins shown again after each stop; every afterColN indexes 0 to 2, so the array needs at
    /// least three entries or those calls throw IndexOutOfRangeException.
    /// </summary>
    public GameObject[] dustBin2;
    public GameObject winPanll;
    /// <summary>
    /// rccCam is on while the player drives and simplCam while Dummy_Truck is shown; each RealGameN
    /// and afterColN sets both, so only one is on at a time.
    /// </summary>
    public GameObject rccCam, simplCam;
    public GameObject parkingCol;
    public GameObject nextCollider;
    /// <summary>
    /// Shown in place of dustBin1 during a stop and hidden again by afterColN.
    /// </summary>
    public GameObject dustBinClrd;
    /// <summary>
    /// RealGame3 swaps oldArrows for newArrow1 and RealGame7 swaps newArrow1 for newArrow2.
    /// </summary>
    public GameObject oldArrows,newArrow1,newArrow2;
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
    /// Unity calls this every physics step while another collider overlaps the trigger, so the
    /// SetActive(true) calls repeat each step; colliders with other tags are ignored.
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
            Debug.Log("okaz Back");

        }

    }
    /// <summary>
    /// Hides only the prompt for the tag that left, so a Front collider leaving does not hide the
    /// Back prompt.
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
    /// Stop one, timed from the press: FadeIn set at 0.2 s; at 2.6 s FadeIn is cleared and RealGame
    /// runs, so the swap happens behind the fading overlay; afterCol1 then runs at 2.6 + 7 = 9.6 s.
    /// </summary>
    public void onGarbagepickBtn()
    {

        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame", 2.6f);

      
      

    }
    /// <summary>
    /// Same timing as onGarbagepickBtn; the target is a string name the compiler does not check, so
    /// renaming a RealGameN method needs the string changed too.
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
    public void onGarbagepickBtn7()
    {

        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame7", 2.6f);
    }
    public void onGarbagepickBtn8()
    {

        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame8", 2.6f);
    }
    /// <summary>
    /// Sets FadeIn on panelAnim; fadeOut clears the same parameter.
    /// </summary>
    void fadeIn()
    {
        panelAnim.SetBool("FadeIn", true);
    }
    void fadeOut()
    {
        panelAnim.SetBool("FadeIn", false);
    }
    /// <summary>
    /// Dummy_Truck is activated before its local position and rotation are set. parkingCol, the
    /// overlay and the pickup button are hidden, the cameras and trucks swapped, and dustBin1
    /// replaced by dustBinClrd.
    /// </summary>
    public void RealGame()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(358.647f, 96.39f, 1577f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        
        // The 7 s wait is how long the player watches Dummy_Truck before control returns.
        Invoke("afterCol1", 7f);


    }
    /// <summary>
    /// Same as stop one but at another position.
    /// </summary>
    public void RealGame2()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(402.4f, 96.39f, 1576.1f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        Invoke("afterCol2", 7f);


    }
    /// <summary>
    /// A yaw of 180 turns Dummy_Truck to face the opposite way from stops one and two. This stop
    /// also replaces oldArrows with newArrow1.
    /// </summary>
    public void RealGame3()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(354.13f, 96.39f, 1652.8f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        oldArrows.SetActive(false);
        newArrow1.SetActive(true);

        Invoke("afterCol3", 7f);


    }
    /// <summary>
    /// Stops four, five and six use a lower height of 96.38 than the first three.
    /// </summary>
    public void RealGame4()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(-2.03f, 96.38f, 824.826f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        Invoke("afterCol4", 7f);


    }
    public void RealGame5()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(-29.2f, 96.38f, 824.826f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        Invoke("afterCol5", 7f);


    }
    /// <summary>
    /// Yaw 180 again reverses Dummy_Truck's facing.
    /// </summary>
    public void RealGame6()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(-13.05f, 96.38f, 871.04f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        Invoke("afterCol6", 7f);


    }

    /// <summary>
    /// Yaw 90 gives a quarter turn; newArrow1 is replaced by newArrow2, continuing the arrow change
    /// begun in RealGame3.
    /// </summary>
    public void RealGame7()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.transform.localPosition = new Vector3(-57.87f, 96.38f, 852.91f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        newArrow1.SetActive(false);
        newArrow2.SetActive(true);

        Invoke("afterCol7", 7f);


    }
    /// <summary>
    /// Last stop: enables Dummy_Truck's Animator, which must exist or the access throws
    /// NullReferenceException. It schedules winPanl instead of an afterCol method, so the player
    /// truck and rccCam stay off.
    /// </summary>
    public void RealGame8()
    {
        Dummy_Truck.SetActive(true);
        Dummy_Truck.GetComponent<Animator>().enabled = true;
        Dummy_Truck.transform.localPosition = new Vector3(55.7f, 96.23f, 1689.68f);
        Dummy_Truck.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        parkingCol.SetActive(false);
        Panel.SetActive(false);
        GarbagrPickbutton.SetActive(false);
        rccCam.SetActive(false);
        simplCam.SetActive(true);
        playerTruck.SetActive(false);
        dustBin1.SetActive(false);
        dustBinClrd.SetActive(true);
        Invoke("winPanl", 7f);


    }
    /// <summary>
    /// Ends the level by enabling winScript on this same GameObject; GetComponent returns null if
    /// it is not attached, and the assignment then throws.
    /// </summary>
    void winPanl()
    {
        GetComponent<winScript>().enabled = true;
    }
    /// <summary>
    /// Returns control to the player: shows the three dustBin2 bins and nextCollider, turns the
    /// player truck and rccCam back on, and hides Dummy_Truck, simplCam and dustBinClrd.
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
        dustBinClrd.SetActive(false);
    }
    /// <summary>
    /// Same steps as afterCol1.
    /// </summary>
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
        dustBinClrd.SetActive(false);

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
        dustBinClrd.SetActive(false);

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
        dustBinClrd.SetActive(false);

    }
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
        dustBinClrd.SetActive(false);

    }
    void afterCol6()
    {

        dustBin2[0].SetActive(true);
        dustBin2[1].SetActive(true);
        dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
        dustBinClrd.SetActive(false);

    }

    /// <summary>
    /// Last restore method; stop eight schedules winPanl instead.
    /// </summary>
    void afterCol7()
    {

        dustBin2[0].SetActive(true);
        dustBin2[1].SetActive(true);
        dustBin2[2].SetActive(true);
        nextCollider.SetActive(true);
        playerTruck.SetActive(true);
        Dummy_Truck.SetActive(false);
        rccCam.SetActive(true);
        simplCam.SetActive(false);
        dustBinClrd.SetActive(false);

    }



}
