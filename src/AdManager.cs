/*
 * Sets up Google Mobile Ads on start and loads one banner, one interstitial and one rewarded
 * video, with methods to show the latter two. After each successful show a fresh ad is requested,
 * so a later call finds one loading.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
    public static AdManager instance;
    private string appID = "YOUR_ADMOB_APP_ID";
    private string bannerID = "YOUR_BANNER_AD_UNIT_ID";
    private string interstitialID = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    private string rewardVideoID = "YOUR_REWARDED_AD_UNIT_ID";

    private BannerView bannerView;
    private InterstitialAd interstitialView;
    private RewardBasedVideoAd rewardVideoView;

    // Start is called before the first frame update
    #region Unity Methods
    void Start()
    {
        MobileAds.Initialize(appID);

        RequestBanner();
        RequestInterstitial();
        RequestRewardVideo();
    }
    #endregion

    #region Banner Methods
    public void RequestBanner()
    {
        // Each call builds a new smart-size banner anchored at the bottom and calls Show right
        // after requesting its load.
        bannerView = new BannerView(bannerID, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        bannerView.Show();
    }
    #endregion
    #region Interstitial Methods
    public void RequestInterstitial()
    {
        interstitialView = new InterstitialAd(interstitialID);
        AdRequest request = new AdRequest.Builder().Build();
        interstitialView.LoadAd(request);
    }

    /// <summary>
    /// After a loaded ad is shown, a replacement is requested at once so the next call can find it
    /// loaded.
    /// </summary>
    public void ShowInterstitial()
    {
        if (interstitialView.IsLoaded())
        {
            interstitialView.Show();
            RequestInterstitial();
        }
        else
        {
            RequestInterstitial();
            interstitialView.Show();
        }
    }
    #endregion
    #region rewarded Video Methods
    public void RequestRewardVideo()
    {
        // The rewarded video object is the library's shared instance, so repeated calls reload the
        // same object with the unit ID.
        rewardVideoView = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardVideoView.LoadAd(request, rewardVideoID);
    }

    public void ShowRewardedVideo()
    {
        
        // When no video is loaded, nothing is shown and no new request is made.
        if (rewardVideoView.IsLoaded())
        {
            rewardVideoView.Show();
            RequestRewardVideo();
        } 
    }
    #endregion
}
