/*
 * Runs the player car's level logic. On start it applies stored upgrade values to the RCC car
 * controller, and after that, trigger contacts decide how the level ends. A blast trigger destroys
 * the car and fails the level. A finish trigger shows the win panel and advances the saved level
 * number. Entering a wrong-way trigger starts a five-second countdown in Update that fails the
 * level unless the car leaves the trigger first. Coins count when the car leaves a coin trigger.
 * Both endings nearly freeze time and mute audio after a short delay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class CarTrigger : MonoBehaviour {
    public GameObject WinPanel, FailPanel,BLAST, finishShahka1, warningsound;
    public GameObject carbody;
    public Text CoinText, failtext;
    private int CoinNum;
    private bool iscarSelection;
    private bool lose;
    float failtime = 5;
    public Slider PBar;
    private bool unlock = true;
    public Animator wrongway;
	    void Awake(){
	    }
void Start(){
        CoinNum = 0;
        // Resets the per-run coin count in PlayerPrefs, since OnTriggerExit reads it back before
        // adding.
        PlayerPrefs.SetInt("Coin", CoinNum);
        // The selected car index (0 to 2) picks which keys hold its upgrades. Any other value
        // leaves the controller's own settings.
        int carType = PlayerPrefs.GetInt("CNum");
        if (carType == 0)
        {
            Debug.Log("Speed value =" + PlayerPrefs.GetInt("sp1"));
            Debug.Log("breaking value =" + PlayerPrefs.GetInt("bp1"));
            Debug.Log("Torque value =" + PlayerPrefs.GetInt("ac1"));

            // Each stat is overridden only when its upgrade counter is above zero, so an
            // unupgraded car keeps its defaults.
            if ((PlayerPrefs.GetInt("speedc1")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().maxspeed = PlayerPrefs.GetInt("sp1");
                Debug.Log("speed+");
            }
            if ((PlayerPrefs.GetInt("breakc1")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().brake = PlayerPrefs.GetInt("bp1");
                Debug.Log("breaking+");
            }
            if ((PlayerPrefs.GetInt("Acelratiionc1")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().engineTorque = PlayerPrefs.GetInt("ac1");
                Debug.Log("Torque+");
            }
        }
        else if (carType == 1)
        {
            if ((PlayerPrefs.GetInt("speedc2")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().maxspeed = PlayerPrefs.GetInt("sp2");
                Debug.Log("speed+");
            }
            if ((PlayerPrefs.GetInt("breakc2")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().brake = PlayerPrefs.GetInt("bp2");
                Debug.Log("breaking+");
            }
            if ((PlayerPrefs.GetInt("Acelratiionc2")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().engineTorque = PlayerPrefs.GetInt("ac2");
                Debug.Log("Torque+");
            }
        }
        else if (carType == 2)
        {
            if ((PlayerPrefs.GetInt("speedc3")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().maxspeed = PlayerPrefs.GetInt("sp3");
                Debug.Log("speed+");
            }
            if ((PlayerPrefs.GetInt("breakc3")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().brake = PlayerPrefs.GetInt("bp3");
                Debug.Log("breaking+");
            }
            if ((PlayerPrefs.GetInt("Acelratiionc3")) > 0)
            {
                GetComponent<RCC_CarControllerV3>().engineTorque = PlayerPrefs.GetInt("ac3");
                Debug.Log("Torque+");
            }
        }
    }
void Update(){
            if (lose)
            {
                // Counts down from 5 seconds while the car is on the wrong-way trigger. For
                // example, at 60 fps it reaches zero after about 300 frames.
                failtime -= Time.deltaTime;
                failtext.text = failtime.ToString("f1");
                if (failtime <= 0)
                {
                    warningsound.SetActive(false);
                    // Clearing lose first makes FAIL start once, rather than on every later frame.
                    lose = false;
                    StartCoroutine("FAIL");
                }
            }
        }
void OnTriggerEnter(Collider Target){
        if (Target.tag == "blast")
        {
            BLAST.SetActive(true);
            carbody.SetActive(false);
            StartCoroutine("FAIL");
        }
        else if (Target.tag== "finish")
        {
            Debug.Log("Complete");
            int lnum = PlayerPrefs.GetInt("LevelNum");
            // The finish object is shown only for saved level numbers up to 5.
            if (lnum <= 5)
            {
                finishShahka1.SetActive(true);
            }
            StartCoroutine("OnComplete");
            
        }
        else if(Target.tag== "wrong")
        {
            wrongway.SetBool("w", true);
            lose = true;
            warningsound.SetActive(true);
        }
    }
void OnTriggerStay(Collider Target){
            if (Target.tag == "Car")
            {
                // Adds 4 units per second while touching a Car-tagged collider, so going from 0 to
                // 20 takes 5 seconds of contact.
                PBar.value += 4 * Time.deltaTime;
                if(PBar.value>= 20)
                {
                }
            }
        
    }
	
	void OnTriggerExit(Collider Target)
{
    if (Target.tag == "coins")
    {
        // Reads the count back from PlayerPrefs and adds one to both the run count and the
        // persistent GameCoins total.
        CoinNum = PlayerPrefs.GetInt("Coin");
        PlayerPrefs.SetInt("GameCoins", PlayerPrefs.GetInt("GameCoins") + 1);
        CoinNum++;
        PlayerPrefs.SetInt("Coin", CoinNum);
        CoinText.text = " " + CoinNum;
    }
    else if (Target.tag == "wrong")
    {
        // Leaving the wrong-way area cancels the countdown and resets it to the full 5 seconds.
        wrongway.SetBool("w", false);
        warningsound.SetActive(false);
        lose = false;
        failtime = 5;
        failtext.text = " ";
    }
}

    IEnumerator FAIL()
    {
        yield return new WaitForSeconds(1.3f);
        FailPanel.SetActive(true);
        // Slows the game almost to a stop and silences all audio once the fail panel is shown.
        Time.timeScale = 0.001f;
        AudioListener.volume = 0;
    }
    IEnumerator OnComplete()
    {
        yield return new WaitForSeconds(1f);
        WinPanel.SetActive(true);
        Time.timeScale = 0.01f;

        AudioListener.volume = 0;
        // The unlock flag stops the level number from advancing more than once if OnComplete
        // starts again on this object.
        if (unlock)
        {
            unlock = false;
            PlayerPrefs.SetInt("LevelNum", PlayerPrefs.GetInt("LevelNum") + 1);
        }
    }
}
