using UnityEngine;
using UnityEngine.UI;


// This Script is Attached on Black Panel.
// After Clicking Play Game
public class Loading_Script : MonoBehaviour
{

    public Image FireBar; 

    /// <summary>
    /// Static, so the value survives scene loads until something sets it again.
    /// </summary>
    public static bool Loading_Lev;
 

    // Use this for initialization
    void Start()
    {
        FireBar.fillAmount = 0;
    }


    void Update()
    {
        // For Drive Mode
        if (!Loading_Lev)
        {
            // fillAmount is clamped to 0..1, so this fills the bar in 4 seconds; the garbage
            // branch takes 2.
            FireBar.fillAmount += Time.deltaTime / 4f;
        }
        
        // For Garbage Pickup Level
        else
        {
            FireBar.fillAmount += Time.deltaTime / 2f;
        }

    }
}
