/*
 * Runs a tyre task: onGarbagepickBtn fades Panel in at 0.2 s, and at 2.6 s fades it out and calls
 * RealGame. RealGame swaps the player truck for dumyTruck, switches from rccCam to garageCam and
 * shows the four tyre objects. Seven seconds later winPanl enables winScript on this GameObject.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene2level8TaskHandler : MonoBehaviour
{
    public GameObject Tyres1,Tyres2,Tyres3,Tyres4;
    public GameObject rccCam, garageCam, Panel,winPannel,playerTruck,dumyTruck;
    public Animator panelAnim;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void onGarbagepickBtn()
    {

        Panel.SetActive(true);
        Invoke("fadeIn", 0.2f);
        Invoke("fadeOut", 2.6f);
        Invoke("RealGame", 2.6f);

    }
    void fadeIn()
    {
        panelAnim.SetBool("FadeIn", true);
    }
    void fadeOut()
    {
        panelAnim.SetBool("FadeIn", false);
    }
    void RealGame()
    {
        playerTruck.SetActive(false);
        dumyTruck.SetActive(true);
        rccCam.SetActive(false);
        garageCam.SetActive(true);
        Tyres1.SetActive(true);
        Tyres2.SetActive(true);
        Tyres3.SetActive(true);
        Tyres4.SetActive(true);
        Invoke("winPanl", 7f);

    }
    /// <summary>
    /// GetComponent returns null if winScript is not attached here, and the assignment then throws.
    /// </summary>
    public void winPanl()
    {
        GetComponent<winScript>().enabled = true;
    }
}
