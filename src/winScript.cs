/*
 * When enabled, shows the win panel, raises the saved completed-level count, and shows ads unless
 * they are unlocked.
 */
using UnityEngine;

public class winScript : MonoBehaviour
{
    public GameObject winPanel;
    // Use this for initialization
    void Start()
    {
        winPanel.SetActive(true);
        
		// A missing key reads 0 and becomes 1. The count never rises past 18.
		if (PlayerPrefs.GetInt ("CompleteLevel") < 18) {
			PlayerPrefs.SetInt ("CompleteLevel", PlayerPrefs.GetInt ("CompleteLevel") + 1);
		}
		// Unless ADSUNLOCK is nonzero, shows a banner, then the first ready interstitial: Unity
		// Advertisements, Heyzap, admob, or else StartApp.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			admob.Admob.Instance ().showBannerRelative (new admob.AdSize (280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				UnityEngine.Advertisements.Advertisement.Show ();
			}
			else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
				Heyzap.HZInterstitialAd.fetch ();
				Heyzap.HZInterstitialAd.show ();
			} else {
				if (admob.Admob.Instance ().isInterstitialReady ()) {
					admob.Admob.Instance ().showInterstitial ();
					admob.Admob.Instance ().loadInterstitial ();
				} else {
					StartApp.StartAppWrapper.showAd ();
					StartApp.StartAppWrapper.loadAd ();
				}
			}
		}
    }

    // Update is called once per frame
    void Update()
    {

    }
}
