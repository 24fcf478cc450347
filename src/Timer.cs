/*
 * Counts timer down once per second and, at zero, shows the lose panel, may show ads, hides the
 * timer object and freezes game time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{

	public int timer;
	public Text time_text;
	public GameObject youLose;
	public GameObject hmaraTimer;
	
	void Start()
	{
		
		Invoke("timecalculation", 0.1f);

	}


	
	void Update()
	{
		// Fires only on exactly zero, and the activeSelf check keeps it to one run.
		if (timer == 0 && youLose.activeSelf == false)
		{
			Debug.Log("han g ok");
			youLose.SetActive(true);


			if(PlayerPrefs.GetInt("ADSUNLOCK") == 0) {
				admob.Admob.Instance().removeBanner("defaultBanner");
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250),admob.AdPosition.BOTTOM_LEFT,0,"YOUR_ADMOB_NATIVE_AD_UNIT_ID","Native2");
			
			if (UnityEngine.Advertisements.Advertisement.IsReady())
			    UnityEngine.Advertisements.Advertisement.Show();

			else if(Heyzap.HZInterstitialAd.IsAvailable())
			{
				Heyzap.HZInterstitialAd.fetch();
				Heyzap.HZInterstitialAd.show();
			}
			else if(admob.Admob.Instance().isInterstitialReady())
			{
				admob.Admob.Instance().loadInterstitial();
				admob.Admob.Instance().showInterstitial();
			}
			}

			hmaraTimer.SetActive(false);
			Time.timeScale = 0.0f;


		}
	}
	
	/// <summary>
	/// Shows the value before decrementing, so from 3 the text reads 3, 2, 1 and Update reacts once
	/// timer hits 0.
	/// </summary>
	void timecalculation()
	{
		
		time_text.text = timer + string.Empty;
		timer -= 1;
		Invoke("timecalculation", 1);
	}
}
