// Stand-ins for the four ad SDKs that the scripts call: Unity Ads (UnityEngine.Advertisements),
// AdMob (admob), Heyzap and StartApp. There is no ad network here: "ready" and "available" answer
// false, and each show, load or remove call prints one line naming the call and its ad unit.
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady() => false;

		public static void Show() => Engine.Print("ad: Advertisement.Show");
	}
}

namespace admob
{
	public enum AdPosition
	{
		BOTTOM_LEFT
	}

	public class AdSize
	{
		public readonly int width, height;

		public AdSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();

		public static Admob Instance() => instance;

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName) =>
			Engine.Print("ad: Admob.showBannerRelative " + instanceName + " " + size.width + "x" + size.height + " " + position);

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string adUnitId, string instanceName) =>
			Engine.Print("ad: Admob.showNativeBannerRelative " + adUnitId + " " + instanceName + " " + size.width + "x" + size.height + " " + position);

		public void removeBanner(string instanceName) => Engine.Print("ad: Admob.removeBanner " + instanceName);

		public bool isInterstitialReady() => false;

		public void loadInterstitial() => Engine.Print("ad: Admob.loadInterstitial");

		public void showInterstitial() => Engine.Print("ad: Admob.showInterstitial");
	}
}

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		public static bool IsAvailable() => false;

		public static void fetch() => Engine.Print("ad: HZInterstitialAd.fetch");

		public static void show() => Engine.Print("ad: HZInterstitialAd.show");
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void showAd() => Engine.Print("ad: StartAppWrapper.showAd");

		public static void loadAd() => Engine.Print("ad: StartAppWrapper.loadAd");
	}
}
