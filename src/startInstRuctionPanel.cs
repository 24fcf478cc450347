/*
 * At start, hides the car controls and timer behind an instruction panel; the button reverses
 * this.
 */
using UnityEngine;
using UnityEngine.UI;

public class startInstRuctionPanel : MonoBehaviour {

    public GameObject instPanel, inst;
    public GameObject carCntrols;
	public GameObject timer;
    // Use this for initialization
    void Start()
    {

        carCntrols.SetActive(false);
		timer.SetActive (false);
        instPanel.SetActive(true);
        inst.SetActive(true);

    }

    /// <summary>
    /// Only instPanel is hidden here. inst keeps the active state Start gave it.
    /// </summary>
    public void onClickBtn()
    {


		timer.SetActive (true);
        carCntrols.SetActive(true);
        instPanel.SetActive(false);
    }
}
