/*
 * Drives the main menu of a car game. It swaps UI panels on button presses, pages through groups
 * of level buttons, lets the player browse, buy and choose among three car models, and runs a
 * timed loading bar before loading the GamePlay scene. State lives both in fields and in
 * PlayerPrefs: coins, owned cars ("c1", "c2"), the chosen car ("CNum"), the chosen and highest
 * reached level ("LevelNum", "compare") and the level page ("lvlCount"). Start rebuilds the view
 * from these keys, and PlayBtn reopens the saved page. CarSelection stores the car and sets the
 * flag that Update watches to fill the bar and launch the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class HCI : MonoBehaviour {

	public GameObject MainPanel;
	public GameObject LodingPanel;
	public GameObject LevelPanel;
	public GameObject QuitPanel;
	public GameObject mainCanvas;
	public GameObject settingPanel;
	public GameObject Carpanel;
	public Button[] LevelNum;
	public GameObject Gradge;

	public Button CSelectBtn;
	public Button rightSelection;

	public GameObject[] CarModle;


	public GameObject[] levelparts;


	public GameObject[] Carpanelupgrade;

	//*********************coins**********//

	public GameObject lockImage;
	public GameObject NoMoney;
	public GameObject Purchase;
	public GameObject Purchase2;

	/// <summary>
	/// Index of the level-select page now shown, 0 to 4. Start, PlayBtn and the paging buttons keep
	/// it in step with the "lvlCount" key.
	/// </summary>
	private int PartCount;

	/// <summary>
	/// Index of the car model on display, 0 to 2. CarModle, Carpanelupgrade and the "c1"/"c2"
	/// ownership keys are all indexed by it.
	/// </summary>
	private int ModleNum;




	/// <summary>
	/// Set by CarSelection and cleared by Update once the bar is full, so the scene load is started
	/// only once.
	/// </summary>
	private bool isloading;
	public Slider loadingbar;
	public Text GameCoins;
	public Text GameCoins2;

	// Use this for initialization
	void Start () {
	
		// Overwrites the saved coin total with 1000 every time the menu starts, before the labels
		// read it back.
		PlayerPrefs.SetInt ("GameCoins", 1000);
		Time.timeScale = 1;
		AudioListener.volume = 1;
		GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
		GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");

		// "CNum" reads as 0 when it was never saved, so the first car is shown on a first run.
		CarModle [PlayerPrefs.GetInt ("CNum")].SetActive (true);
		ModleNum = PlayerPrefs.GetInt ("CNum");
	

		// Car 0 needs no purchase, so its upgrade panel always shows; cars 1 and 2 show theirs
		// only when their ownership key is 1.
		if (ModleNum == 0) {
			Carpanelupgrade [0].SetActive (true);
		} else if (ModleNum == 1) {

			if (PlayerPrefs.GetInt ("c1") == 1) {

				Carpanelupgrade [1].SetActive (true);
			} 

		} else if (ModleNum == 2) {
			
			if (PlayerPrefs.GetInt ("c2") == 1) {

						Carpanelupgrade [2].SetActive (true);
				}
			
		} 

		// The last model is index 2, so the forward arrow is disabled there; PreviousCar enables
		// it again.
		if (ModleNum >= 2) { 
			rightSelection.interactable = false;		
		}


		isloading = false;

		// "compare" keeps the highest level number ever chosen, so picking an easier level later
		// never relocks buttons.
		int LevelCount = PlayerPrefs.GetInt ("LevelNum");
		int Compare = PlayerPrefs.GetInt ("compare");
		if (Compare < LevelCount) {
			PlayerPrefs.SetInt ("compare", LevelCount);
		}
		// Enables buttons 0 through "compare" inclusive, so a compare of 3 unlocks four buttons.
		for (int i = 0; i <=  PlayerPrefs.GetInt ("compare"); i++) {
			LevelNum [i].interactable = true;
		}

		// Each page covers six levels: a compare of 13 falls in 12 to 17 and opens page 2, and
		// anything from 24 up opens page 4.
		if(PlayerPrefs.GetInt("compare")<6){
			levelparts [0].SetActive (true);
			PartCount = 0;
			PlayerPrefs.SetInt ("lvlCount", PartCount);
		}else if((PlayerPrefs.GetInt("compare")>=6) && (PlayerPrefs.GetInt("compare")<12))
		{
			levelparts [1].SetActive (true);
			PartCount = 1;
			PlayerPrefs.SetInt ("lvlCount", PartCount);
		}else if((PlayerPrefs.GetInt("compare")>=12) && (PlayerPrefs.GetInt("compare")<18))
		{
			levelparts [2].SetActive (true);
			PartCount = 2;
			PlayerPrefs.SetInt ("lvlCount", PartCount);
		}else if((PlayerPrefs.GetInt("compare")>=18) && (PlayerPrefs.GetInt("compare")<24))
		{
			levelparts [3].SetActive (true);
			PartCount = 3;
			PlayerPrefs.SetInt ("lvlCount", PartCount);
		}else
		{
			levelparts [4].SetActive (true);
			PartCount = 4;
			PlayerPrefs.SetInt ("lvlCount", PartCount);
		}
	
	}



	IEnumerator LoadingDeactive()
	{
		yield return new WaitForSeconds(4f);
			}


	// Update is called once per frame
	void Update () {
	

		if (isloading) {

			// At 5 units per second the bar crosses 20 after about 4 seconds, if its value starts
			// at 0.
			loadingbar.value += 5 * Time.deltaTime;

			if (loadingbar.value >= 20) {
				isloading = false;
				StartCoroutine ("OnLoad");
			}

			
		}


	}

	public void PlayBtn(){

		MainPanel.SetActive (false);
		LevelPanel.SetActive (true);

	
		// Hides all five pages first, so exactly one is visible once the saved page is reopened.
		for(int i = 0;i<=4;i++)
		{
			levelparts[i].SetActive(false);
		}
		levelparts[PlayerPrefs.GetInt("lvlCount")].SetActive(true);
		PartCount = PlayerPrefs.GetInt ("lvlCount");
		
	}

	public void QuitBtn(){
		
		MainPanel.SetActive (false);
		QuitPanel.SetActive (true);

	}
	public void YesBtn(){
		Application.Quit ();
	}

	public void NoBtn(){
		
		QuitPanel.SetActive (false);
		MainPanel.SetActive (true);

	}

	public void LevelSelectionBtn(int number){
		
		// Stored for Start to fold into "compare" the next time the menu loads.
		PlayerPrefs.SetInt ("LevelNum", number);
		LevelPanel.SetActive (false);
		Carpanel.SetActive (true);
		Gradge.SetActive (true);
	
	}

	public void lvlHomeBtn()
	{
		
		LevelPanel.SetActive (false);
		MainPanel.SetActive (true);

	}

	public void NextModleBtn(){

		// The lock image and the select button are set before the coroutine runs; NextCar then
		// unlocks them if the new model is owned.
		if (ModleNum < 2) {
			StartCoroutine ("NextCar");
			lockImage.SetActive (true);
			CSelectBtn.interactable = false;
		}
				
	}

	public void PreviousModleBtn(){
	
		
			if (ModleNum > 0) {
				StartCoroutine ("PreviousCar");


			}
		
	}

	public void settingBTN()
	{
		settingPanel.SetActive (true);
		MainPanel.SetActive (false);
	}

	public void settingBackbtn()
	{
		settingPanel.SetActive (false);
		MainPanel.SetActive (true);
	}

	public void carSelectionBackbtn()
	{
		Gradge.SetActive (false);
		Carpanel.SetActive (false);
		LevelPanel.SetActive (true);
	}

	public void CarSelection()
	{
			// Start reads this key to pick the displayed car on the next visit.
			PlayerPrefs.SetInt ("CNum", ModleNum);
		Carpanel.SetActive (false);
			Gradge.SetActive (false);
		LodingPanel.SetActive (true);
			isloading = true;
		
	
	}

	public void LevelNextpart()
	{
		// Stops at page 4, the last index the hiding loops touch.
		if (PartCount < 4) {
			for(int i = 0;i<=4;i++)
			{
				
			levelparts [i].SetActive (false);
			}
			PartCount += 1;
			levelparts [PartCount].SetActive (true);

		}
	}

	public void LevelPreviouspart()
	{
		if (PartCount > 0) {
			for(int i = 0;i<=4;i++)
			{
				
				levelparts [i].SetActive (false);
			}
			PartCount -= 1;
			levelparts [PartCount].SetActive (true);
	
		}
	}


	/// <summary>
	/// Waits briefly, then loads the scene named "GamePlay".
	/// </summary>
	IEnumerator OnLoad(){

		yield return new WaitForSeconds(.001f);
		Application.LoadLevel("GamePlay");
			
		
	}



IEnumerator PreviousCar()
	{
		
		// The current model is hidden before the index drops, so the old index is used.
		CarModle [ModleNum].SetActive (false);
		yield return new WaitForSeconds(.001f);
		ModleNum--;
		CarModle [ModleNum].SetActive (true);
		rightSelection.interactable = true;
		// Two independent if/else blocks follow, each clearing all upgrade panels, and the later
		// one wins. Moving from 2 to 1 with "c1" at 1, the first block locks and the second
		// unlocks and shows panel 1. Moving from 1 to 0, both lock, and the last block unlocks and
		// shows panel 0.
		if (ModleNum == 2 && PlayerPrefs.GetInt ("c2") == 1) {
				lockImage.SetActive (false);
				CSelectBtn.interactable = true;

				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}
				Carpanelupgrade[2].SetActive(true);

		} else {
				lockImage.SetActive (true);
				CSelectBtn.interactable = false;

				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}

		} 
		if (ModleNum == 1 && PlayerPrefs.GetInt ("c1") == 1) {
				lockImage.SetActive (false);
				CSelectBtn.interactable = true;
				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}
				Carpanelupgrade[1].SetActive(true);
		} else {
				lockImage.SetActive (true);
				CSelectBtn.interactable = false;

				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}

		} 
		if (ModleNum == 0) {
			lockImage.SetActive (false);
			CSelectBtn.interactable = true;
			Carpanelupgrade[0].SetActive(true);
		}
	}

	IEnumerator NextCar()
	{
	
		// Unlike PreviousCar, the wait comes before the model swap.
		yield return new WaitForSeconds(.001f);
		CarModle [ModleNum].SetActive (false);
		ModleNum++;
		CarModle [ModleNum].SetActive (true);
		if (ModleNum >= 2) {
			rightSelection.interactable = false;		
		}
		if (ModleNum == 1) {
			if (PlayerPrefs.GetInt ("c1") == 1) {
				lockImage.SetActive (false);
				CSelectBtn.interactable = true;
				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}
				Carpanelupgrade[1].SetActive(true);
			} else if (PlayerPrefs.GetInt ("c1") == 0) {
				lockImage.SetActive (true);
				CSelectBtn.interactable = false;

				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}
			}
		} 
		if (ModleNum == 2) {
			if (PlayerPrefs.GetInt ("c2") == 1) {
				lockImage.SetActive (false);
				CSelectBtn.interactable = true;
				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
				}
				Carpanelupgrade[2].SetActive(true);
			} else if (PlayerPrefs.GetInt ("c2") == 0) {
				lockImage.SetActive (true);
				CSelectBtn.interactable = false;
				for (int i = 0; i <= 2; i++) {
					Carpanelupgrade [i].SetActive (false);
			}


			}
		} 
	

	}

	public void vehichelpurchase()
	{
		if (ModleNum == 1) {
			// The test is strict: with exactly 300 coins the no-money message appears instead of
			// the confirm panel.
			if (PlayerPrefs.GetInt ("GameCoins") > 300) {
				Purchase.SetActive (true);
			} else {
				NoMoney.SetActive (true);
				// Hhide removes the message two seconds later.
				Invoke ("Hhide", 2f);
			}
		} else if (ModleNum == 2) {
			if (PlayerPrefs.GetInt ("GameCoins") > 500) {
				Purchase2.SetActive (true);
			} else {
				NoMoney.SetActive (true);
				Invoke ("Hhide", 2f);
			}
		}
	}


	/// <summary>
	/// An index of 1 confirms the purchase offered by vehichelpurchase and 0 cancels it; other
	/// values do nothing. Confirming marks car 1 owned, subtracts 300, unlocks selection and
	/// refreshes both coin labels.
	/// </summary>
	public void Car1buy(int index)
	{
		if (index == 1) {
			PlayerPrefs.SetInt ("c1", 1);
			PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 300);
			lockImage.SetActive (false);
			CSelectBtn.interactable = true;
			Carpanelupgrade [1].SetActive (true);
			GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
			GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
			Purchase.SetActive (false);
		} else if (index == 0) {
			Purchase.SetActive (false);
		}
	}

	/// <summary>
	/// Works like Car1buy, for car 2 at 500 coins.
	/// </summary>
	public void Car2buy(int index)
	{
		if (index == 1) {
			PlayerPrefs.SetInt ("c2", 1);
			PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 500);
			lockImage.SetActive (false);
			CSelectBtn.interactable = true;
		
			GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
			GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
			Purchase2.SetActive (false);
			Carpanelupgrade [2].SetActive (true);
		} else if (index == 0) {
			Purchase2.SetActive (false);
		}
	}

	private void Hhide()
	{
		NoMoney.SetActive (false);
	}
 }
