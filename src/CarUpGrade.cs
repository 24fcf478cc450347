/*
 * Sells upgrades and paint unlocks for three cars, paying from a coin balance kept in PlayerPrefs
 * under "GameCoins". Start seeds default slider positions once. It then copies the saved positions
 * onto three slider arrays and reopens paint buttons for cars already unlocked. Each upgrade
 * method takes a slider index (0, 1 or 2) and steps a saved level from 0 to 1 to 2. It writes a
 * stat value and a slider position, charges coins and refreshes both coin labels. A purchase the
 * balance can't cover shows NoMoney and schedules Hhide to close it two seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;
public class CarUpGrade : MonoBehaviour {

	/// <summary>
	/// Three sliders per car. In the upgrade methods, index 0 pairs with the "speedc" level key, 1
	/// with "breakc" and 2 with "Acelratiionc". Start reads indices 0 to 2, so each array needs at
	/// least three entries.
	/// </summary>
	public  Slider[] sldCar1;
	public  Slider[] sldCar2;
	public  Slider[] sldCar3;
	/// <summary>
	/// Shown on a failed purchase and hidden again by Hhide two seconds after each scheduling.
	/// </summary>
	public GameObject NoMoney;
	/// <summary>
	/// Lock overlay for car 1's paint. It is hidden once "c1clr" is 1, either in Start or right
	/// after UnlockColorCar1fun pays.
	/// </summary>
	public GameObject unlockcolorC1;
	public GameObject unlockcolorC2;
	public GameObject unlockcolorC3;
	/// <summary>
	/// Both labels receive the same balance text after every successful purchase; Start does not
	/// set them.
	/// </summary>
	public Text GameCoins;
	public Text GameCoins2;
	/// <summary>
	/// Paint buttons for car 1. The loops enable indices 0 to 3, so the array needs at least four
	/// entries.
	/// </summary>
	public Button[] C1clr;
	public Button[] C2clr;
	public Button[] C3clr;

	// Use this for initialization
	void Start () 
	{
		// GetInt returns 0 for a missing key, so the defaults below are written only on the first
		// run. Setting "sld" to 1 keeps later runs from overwriting slider positions bought since
		// then.
		if (PlayerPrefs.GetInt ("sld") == 0) 
		{
			PlayerPrefs.SetInt ("sld",1);
			// Keys are "sldCar" plus the car number plus the slider index, so "sldCar21" is car
			// 2's slider at index 1.
			PlayerPrefs.SetFloat("sldCar10",0.27f);
			PlayerPrefs.SetFloat("sldCar11",0.15f);
			PlayerPrefs.SetFloat("sldCar12",0.27f);

			PlayerPrefs.SetFloat("sldCar20",0.27f);
			PlayerPrefs.SetFloat("sldCar21",0.22f);
			PlayerPrefs.SetFloat("sldCar22",0.30f);

			PlayerPrefs.SetFloat("sldCar30",0.27f);
			PlayerPrefs.SetFloat("sldCar31",0.30f);
			PlayerPrefs.SetFloat("sldCar32",0.18f);
		}

		// Slider positions come only from PlayerPrefs here. The stat values such as "sp1" are not
		// read by this class.
		sldCar1 [0].value = PlayerPrefs.GetFloat ("sldCar10");
		sldCar1 [1].value = PlayerPrefs.GetFloat ("sldCar11");
		sldCar1 [2].value = PlayerPrefs.GetFloat ("sldCar12");

		sldCar2 [0].value = PlayerPrefs.GetFloat ("sldCar20");
		sldCar2 [1].value = PlayerPrefs.GetFloat ("sldCar21");
		sldCar2 [2].value = PlayerPrefs.GetFloat ("sldCar22");

		sldCar3 [0].value = PlayerPrefs.GetFloat ("sldCar30");
		sldCar3 [1].value = PlayerPrefs.GetFloat ("sldCar31");
		sldCar3 [2].value = PlayerPrefs.GetFloat ("sldCar32");

		// Each car's paint unlock is restored on start from "c1clr", "c2clr" and "c3clr".
		if (PlayerPrefs.GetInt ("c1clr") == 1) 
		{
			for (int i = 0; i <= 3; i++) 
			{
				C1clr [i].interactable = true;
			}
			// Hiding the overlay matches what UnlockColorCar1fun does after paying, so a restart
			// shows the same unlocked state.
			unlockcolorC1.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("c2clr") == 1) 
		{
			for (int i = 0; i <= 3; i++) 
			{
				C2clr [i].interactable = true;
			}
			unlockcolorC2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("c3clr") == 1) 
		{
			for (int i = 0; i <= 3; i++) 
			{
				C3clr [i].interactable = true;
			}
			unlockcolorC3.SetActive (false);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}

	//***********************************************************************************
	//***********************************************************************************
	//***********************************************************************************
	//**************************Car1 function********************************************
	//***********************************************************************************
	//***********************************************************************************
	//***********************************************************************************

	public void Car1Upgrade(int Index)
	{
		// Index picks the stat. 0 steps "speedc1" and writes "sp1", 1 steps "breakc1" and writes
		// "bp1", and 2 steps "Acelratiionc1" and writes "ac1". Any other index does nothing.
		if (Index == 0) 
		{
			// Level 0 is also what a missing key reads as. The first tier costs 50 and the second
			// costs 100, so one stat costs 150 in total.
			if (PlayerPrefs.GetInt ("speedc1") == 0) 
			{
				// The test is strict: a balance of exactly 50 is refused, and a successful buy
				// always leaves at least 1 coin. For example, 120 coins buys this tier, "sp1"
				// becomes 160, the slider moves to 0.45 and 70 coins remain.
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("sp1", 160);
					PlayerPrefs.SetInt ("speedc1", 1);
					PlayerPrefs.SetFloat ("sldCar10", 0.45f);
					sldCar1 [0].value = PlayerPrefs.GetFloat ("sldCar10");
					// The balance is read, reduced and stored, and the labels then read the stored
					// value, so they show the new total.
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					// Invoke finds Hhide by its name string, so renaming Hhide without updating
					// these calls stops NoMoney from closing. Each failed tap schedules its own
					// call.
					Invoke ("Hhide", 2f);
				}
			} 
			else if(PlayerPrefs.GetInt("speedc1")==1)
			{
				// Continuing the example, 70 coins fails here and shows NoMoney. With 101 or more,
				// "sp1" becomes 180 and the slider 0.95. Once the level is 2, neither branch
				// matches and a tap does nothing.
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("sp1", 180);
					PlayerPrefs.SetInt ("speedc1", 2);
					PlayerPrefs.SetFloat ("sldCar10", 0.95f);
					sldCar1 [0].value = PlayerPrefs.GetFloat ("sldCar10");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("speedc1")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}

		else if (Index == 1) 
		{
			if (PlayerPrefs.GetInt ("breakc1") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("breakc1", 1);
					// Car 1's brake value steps to 4000 and then 7000, with slider positions 0.55
					// and 1.
					PlayerPrefs.SetInt ("bp1", 4000);
					PlayerPrefs.SetFloat ("sldCar11", 0.55f);
					sldCar1 [1].value = PlayerPrefs.GetFloat ("sldCar11");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} 
			else if(PlayerPrefs.GetInt("breakc1")==1)
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("bp1", 7000);
					PlayerPrefs.SetInt ("breakc1", 2);
					PlayerPrefs.SetFloat ("sldCar11", 1f);
					sldCar1 [1].value = PlayerPrefs.GetFloat ("sldCar11");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("breakc1")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}
		else if (Index == 2) 
		{
			if (PlayerPrefs.GetInt ("Acelratiionc1") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("Acelratiionc1", 1);
					// Car 1's acceleration value steps to 2000 and then 2500, with slider
					// positions 0.42 and 0.9.
					PlayerPrefs.SetInt ("ac1", 2000);
					PlayerPrefs.SetFloat ("sldCar12", 0.42f);
					sldCar1 [2].value = PlayerPrefs.GetFloat ("sldCar12");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} else if (PlayerPrefs.GetInt ("Acelratiionc1") == 1) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("ac1", 2500);
					PlayerPrefs.SetInt ("Acelratiionc1", 2);
					PlayerPrefs.SetFloat ("sldCar12", 0.9f);
					sldCar1 [2].value = PlayerPrefs.GetFloat ("sldCar12");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("Acelratiionc1")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}
	}
	/// <summary>
	/// The paint unlock costs 50 with the same strict test as the upgrades. It pays, hides the lock
	/// overlay and enables buttons 0 to 3, then saves "c1clr" so Start repeats the unlock on later
	/// runs.
	/// </summary>
	public void UnlockColorCar1fun()
	{
		if (PlayerPrefs.GetInt ("GameCoins") > 50) 
		{
			PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
			GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
			GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
			unlockcolorC1.SetActive (false);
			for (int i = 0; i <= 3; i++) 
			{
				C1clr [i].interactable = true;
			}
			PlayerPrefs.SetInt ("c1clr", 1);
		}
		else 
		{
			NoMoney.SetActive (true);
			Invoke ("Hhide", 2f);
		}
	}
		
	//***********************************************************************************
	//***********************************************************************************
	//***********************************************************************************
	//**************************Car2 function********************************************
	//***********************************************************************************
	//***********************************************************************************
	//***********************************************************************************

	public void Car2Upgrade(int Index)
	{
		// Uses the same tiers, prices and key pattern as Car1Upgrade, with keys ending in 2 and
		// the sldCar2 sliders. The stat values match car 1; only the second acceleration slider
		// position differs (0.93).
		if (Index == 0) 
		{
			if (PlayerPrefs.GetInt ("speedc2") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("sp2", 160);
					PlayerPrefs.SetInt ("speedc2", 1);
					PlayerPrefs.SetFloat ("sldCar20", 0.45f);
					sldCar2 [0].value = PlayerPrefs.GetFloat ("sldCar20");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} 
			else if(PlayerPrefs.GetInt("speedc2")==1)
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("sp2", 180);
					PlayerPrefs.SetInt ("speedc2", 2);
					PlayerPrefs.SetFloat ("sldCar20", 0.95f);
					sldCar2 [0].value = PlayerPrefs.GetFloat ("sldCar20");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("speedc2")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}

		else if (Index == 1) 
		{
			if (PlayerPrefs.GetInt ("breakc2") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("breakc2", 1);
					PlayerPrefs.SetInt ("bp2", 4000);
					PlayerPrefs.SetFloat ("sldCar21", 0.55f);
					sldCar2 [1].value = PlayerPrefs.GetFloat ("sldCar21");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} 
			else if(PlayerPrefs.GetInt("breakc2")==1)
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("bp2", 7000);
					PlayerPrefs.SetInt ("breakc2", 2);
					PlayerPrefs.SetFloat ("sldCar21", 1f);
					sldCar2 [1].value = PlayerPrefs.GetFloat ("sldCar21");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("breakc2")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}
		else if (Index == 2) 
		{
			if (PlayerPrefs.GetInt ("Acelratiionc2") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("Acelratiionc2", 1);
					PlayerPrefs.SetInt ("ac2", 2000);
					PlayerPrefs.SetFloat ("sldCar22", 0.42f);
					sldCar2 [2].value = PlayerPrefs.GetFloat ("sldCar22");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} else if (PlayerPrefs.GetInt ("Acelratiionc2") == 1) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("ac2", 2500);
					PlayerPrefs.SetInt ("Acelratiionc2", 2);
					PlayerPrefs.SetFloat ("sldCar22", 0.93f);
					sldCar2 [2].value = PlayerPrefs.GetFloat ("sldCar22");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("Acelratiionc2")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}
	}
	/// <summary>
	/// Car 2's paint unlock, kept as "c2clr" and restored by Start.
	/// </summary>
	public void UnlockColorCar2fun()
	{
		// Same 50-coin price and strict test as UnlockColorCar1fun; the flag is written last,
		// after the buttons open.
		if (PlayerPrefs.GetInt ("GameCoins") > 50) 
		{
			PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
			GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
			GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
			unlockcolorC2.SetActive (false);
			for (int i = 0; i <= 3; i++) 
			{
				C2clr [i].interactable = true;
			}
			PlayerPrefs.SetInt ("c2clr", 1);
		}
		else 
		{
			NoMoney.SetActive (true);
			Invoke ("Hhide", 2f);
		}
	}
		
	//***********************************************************************************
	//***********************************************************************************
	//***********************************************************************************
	//**************************Car3 function********************************************
	//***********************************************************************************
	//***********************************************************************************
	//***********************************************************************************

	public void Car3Upgrade(int Index)
	{
		// Car 3 uses the same level steps, prices and slider positions as car 2. Its stat values
		// are higher: "sp3" 180 then 220, "bp3" 6000 then 9500, "ac3" 2500 then 3000.
		if (Index == 0) 
		{
			if (PlayerPrefs.GetInt ("speedc3") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("sp3", 180);
					PlayerPrefs.SetInt ("speedc3", 1);
					PlayerPrefs.SetFloat ("sldCar30", 0.45f);
					sldCar3 [0].value = PlayerPrefs.GetFloat ("sldCar30");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} 
			else if(PlayerPrefs.GetInt("speedc3")==1)
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("sp3", 220);
					PlayerPrefs.SetInt ("speedc3", 2);
					PlayerPrefs.SetFloat ("sldCar30", 0.95f);
					sldCar3 [0].value = PlayerPrefs.GetFloat ("sldCar30");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("speedc3")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}

		else if (Index == 1) 
		{
			if (PlayerPrefs.GetInt ("breakc3") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("breakc3", 1);
					PlayerPrefs.SetInt ("bp3", 6000);
					PlayerPrefs.SetFloat ("sldCar31", 0.55f);
					sldCar3 [1].value = PlayerPrefs.GetFloat ("sldCar31");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} 
			else if(PlayerPrefs.GetInt("breakc3")==1)
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("bp3", 9500);
					PlayerPrefs.SetInt ("breakc3", 2);
					PlayerPrefs.SetFloat ("sldCar31", 1f);
					sldCar3 [1].value = PlayerPrefs.GetFloat ("sldCar31");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("breakc3")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}
		else if (Index == 2) 
		{
			if (PlayerPrefs.GetInt ("Acelratiionc3") == 0) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 50) 
				{
					PlayerPrefs.SetInt ("Acelratiionc3", 1);
					PlayerPrefs.SetInt ("ac3", 2500);
					PlayerPrefs.SetFloat ("sldCar32", 0.42f);
					sldCar3 [2].value = PlayerPrefs.GetFloat ("sldCar32");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 50)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			} else if (PlayerPrefs.GetInt ("Acelratiionc3") == 1) 
			{
				if (PlayerPrefs.GetInt ("GameCoins") > 100) 
				{
					PlayerPrefs.SetInt ("ac3", 3000);
					PlayerPrefs.SetInt ("Acelratiionc3", 2);
					PlayerPrefs.SetFloat ("sldCar32", 0.93f);
					sldCar3 [2].value = PlayerPrefs.GetFloat ("sldCar32");
					PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 100);
					GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
					GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
				}
				else if(PlayerPrefs.GetInt("GameCoins") <= 100 && PlayerPrefs.GetInt("Acelratiionc3")<=1)
				{
					NoMoney.SetActive (true);
					Invoke ("Hhide", 2f);
				}
			}
		}
	}
	/// <summary>
	/// Car 3's paint unlock, kept as "c3clr" and restored by Start.
	/// </summary>
	public void UnlockColorCar3fun()
	{
		// A balance of 50 or less lands in the else branch, so the overlay stays and no flag is
		// written.
		if (PlayerPrefs.GetInt ("GameCoins") > 50) 
		{
			PlayerPrefs.SetInt ("GameCoins", PlayerPrefs.GetInt ("GameCoins") - 50);
			GameCoins.text = "" + PlayerPrefs.GetInt ("GameCoins");
			GameCoins2.text = "" + PlayerPrefs.GetInt ("GameCoins");
			unlockcolorC3.SetActive (false);
			for (int i = 0; i <= 3; i++) 
			{
				C3clr [i].interactable = true;
			}
			PlayerPrefs.SetInt ("c3clr", 1);
		}
		else 
		{
			NoMoney.SetActive (true);
			Invoke ("Hhide", 2f);
		}
	}

	/// <summary>
	/// Every delayed Invoke in this class calls this method. It only hides NoMoney and changes no
	/// saved data.
	/// </summary>
	void Hhide()
	{
		NoMoney.SetActive (false);
	}
}
