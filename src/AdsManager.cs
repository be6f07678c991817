/*
 * Keeps one object alive across scenes that starts a Flurry analytics session and the Heyzap ad
 * SDK, fetches an interstitial and shows it at boot once it loads; static helpers let other code
 * fetch and show interstitials and videos.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Heyzap;
using Analytics;

public class AdsManager : MonoBehaviour
{
	private IAnalytics service;

	private string _androidApiKey = "YOUR_FLURRY_API_KEY";

	//Ads Required Section
	private const string HEYZAP_APP_ID = "YOUR_HEYZAP_PUBLISHER_ID";
	private int bootupCounter = 1;

	private void Start()
	{
		DontDestroyOnLoad(gameObject);

		//		~~ > Analytics section
		service = MonoSingleton<Flurry>.Instance;
		service.SetLogLevel(LogLevel.All);
		service.StartSession(string.Empty, _androidApiKey);

		//		~~ > Ads section
		HeyzapAds.Start(HEYZAP_APP_ID, HeyzapAds.FLAG_NO_OPTIONS);
		// The fetch must come first, since ShowBootupAds shows nothing until an interstitial is
		// available.
		LoadInstertitialsAds();
		ShowBootupAds();
	}

	private void HideBanner()
	{
	}

	//Interstitials
	public static void LoadInstertitialsAds()
	{
		HZInterstitialAd.Fetch();
	}

	public static void ShowInstertitialsAds()
	{
		HZInterstitialAd.Show();
	}

	//Video
	public static void LoadVideoAds()
	{
		HZVideoAd.Fetch();
	}

	public static void ShowVideoAds()
	{
		// Falls back to an interstitial when no video is ready.
		if (HZVideoAd.IsAvailable())
		{
			HZVideoAd.Show();
		}
		else
		{
			HZInterstitialAd.Show();
		}
	}

	public static void LoadAllAds()
	{
		HZVideoAd.Fetch();
		HZInterstitialAd.Fetch();
	}

	private void ShowBootupAds()
	{
		if (HZInterstitialAd.IsAvailable())
		{
			HZInterstitialAd.Show();
		}
		else if (bootupCounter < 8)
		{
			// Retries once a second; starting from 1 and stopping at 8 allows seven retries before
			// giving up.
			Invoke("ShowBootupAds", 1);
			bootupCounter++;
		}
	}

	//Sub class
	private class CrossPromotionDownloadedData
	{
		public string packageName;
		public string mainMenuAdLink;
		public string subMenuHorozontalAdLink;
		public string subMenuVerticalAdLink;
		public string popUpMenuAdLink;
		public string quitMenuAdLink;
	}
}
