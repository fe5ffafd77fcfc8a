/*
 * Shows a smart-sized banner ad at the bottom of the screen while its object lives, and prints
 * each banner lifecycle event to the console. Awake creates the banner and sends the ad request.
 * OnEnable attaches the six logging handlers and OnDisable detaches them. OnDestroy frees the
 * banner. Awake must run before the others, because they all read the banner field it sets.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

public class AdMobPluginScript : MonoBehaviour
{
    /// <summary>
    /// Assigned only in Awake and never replaced, so every later lifecycle method works on this
    /// same banner.
    /// </summary>
    private BannerView bannerView;

    void Awake()
    {
            //banner id

            bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);

            // An empty request with no targeting. The outcome arrives later through AdLoaded or
            // AdFailedToLoad.
            AdRequest request = new AdRequest.Builder()
               .Build();
            bannerView.LoadAd(request);
    }                                   

    void OnEnable()
    {
        // Unity runs OnEnable after Awake, so the banner already exists here. The matching
        // removals in OnDisable stop the handlers from stacking when the object is toggled.
        bannerView.AdLoaded += HandleAdLoaded;
        bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        bannerView.AdOpened += HandleAdOpened;
        bannerView.AdClosing += HandleAdClosing;
        bannerView.AdClosed += HandleAdClosed;
        bannerView.AdLeftApplication += HandleAdLeftApplication;
    }

    void OnDisable()
    {
        bannerView.AdLoaded -= HandleAdLoaded;
        bannerView.AdFailedToLoad -= HandleAdFailedToLoad;
        bannerView.AdOpened -= HandleAdOpened;
        bannerView.AdClosing -= HandleAdClosing;
        bannerView.AdClosed -= HandleAdClosed;
        bannerView.AdLeftApplication -= HandleAdLeftApplication;
    }

    // Removes the banner with its object, so a reloaded scene does not stack another.
    void OnDestroy()
    {
        bannerView.Destroy();
    }

    public void HandleAdLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLoaded event received.");
      
    }

    /// <summary>
    /// args.Message holds the SDK's reason text for the failed load.
    /// </summary>
    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleFailedToReceiveAd event received with message: "
                            + args.Message);
       
    }

    public void HandleAdOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdOpened event received");
        
    }

    /// <summary>
    /// This handler is private, unlike the others, but subscribing still works because it is
    /// attached from inside the class.
    /// </summary>
    void HandleAdClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosing event received");
    }

    public void HandleAdClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLeftApplication event received");
    }
}
