// Stand-in for the Google Mobile Ads plug-in (namespace GoogleMobileAds.Api). There is no ad
// network here: a load succeeds at once, and showing an ad prints which one was shown.
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId)
        {
            Engine.Print("ads initialised for " + appId);
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        bool loaded;

        /// <summary>
        /// The ad unit id, size and position are ignored, and no banner ever appears; LoadAd only
        /// marks it loaded, where the real plug-in requests an ad.
        /// </summary>
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public void Show()
        {
            if (loaded)
            {
                Engine.Print("ad shown: banner");
            }
        }
    }

    /// <summary>
    /// One interstitial object shows one ad.
    /// </summary>
    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Engine.Print("ad loaded: interstitial");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                Engine.Print("ad shown: interstitial");
            }
        }
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        bool loaded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            loaded = true;
            Engine.Print("ad loaded: rewarded video");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                Engine.Print("ad shown: rewarded video");
            }
        }
    }
}
