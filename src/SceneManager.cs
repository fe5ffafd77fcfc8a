using UnityEngine;

using GoogleMobileAds.Api;

/// <summary>
/// Keeps one interstitial in static fields shared across scenes and shows it at most once per run.
/// </summary>
public class SceneManager : MonoBehaviour {

	/// <summary>
	/// Stays 0 until ShowAd shows the ad, then 1; nothing here sets it back.
	/// </summary>
	public static int showAd = 0;
	public static InterstitialAd interstitial;
	

	// Use this for initialization
	void Start () {

		// Every Start destroys the static interstitial and replaces it with a newly loaded one.
		CreateAndLoadInterstitial();


	}

	public static void ShowAd()
	{
		
		// Does nothing while the ad is loading or after it was shown; needs Start to have run
		// first.
		if (interstitial.IsLoaded() && showAd == 0 )
		{
			interstitial.Show();
			showAd = 1;
		}
		
	}

	 public InterstitialAd CreateAndLoadInterstitial()
	{
		// Free the ad this one replaces, so an unshown one does not leak.
		if (interstitial != null)
		{
			interstitial.Destroy();
		}
		// Initialize an InterstitialAd.
		interstitial  = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
		// Called when an ad request has successfully loaded.
		interstitial .AdLoaded += (sender, args) =>
		{
		};
		// Called when an ad request failed to load.
		interstitial .AdFailedToLoad += (sender, args) =>
		{
			
		};
		// Called when an ad is shown.
		interstitial .AdOpened += (sender, args) =>
		{
		};
		// Called when the ad is closing.
		interstitial .AdClosing += (sender, args) =>
		{
		};
		// Called when the ad is closed.
		interstitial .AdClosed += (sender, args) =>
		{
			// Frees the closed ad; no replacement is requested here.
			interstitial .Destroy();
		};
		// Called when the ad click caused the user to leave the application.
		interstitial .AdLeftApplication += (sender, args) =>
		{
		};
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the interstitial with the request.

		interstitial .LoadAd(request);
		return interstitial ;
	}
	// Update is called once per frame
	void Update () {


	
	}
}
