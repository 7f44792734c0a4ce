/*
 * Contract for showing an interstitial ad, reporting completion or failure through callbacks.
 */
using System;

namespace WelbeVel.Ads.Api
{
    public interface IAdHandler
    {
        void ShowInterstitialAd(Action onAdComplete, Action onAdFail);
    }
}
