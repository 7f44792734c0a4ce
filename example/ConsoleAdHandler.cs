/*
 * Console ad handler that prints a line and then calls onAdComplete at once; it never calls
 * onAdFail.
 */
using System;
using WelbeVel.Ads.Api;

namespace WelbeVel.LoadingScreen.Example
{
    public class ConsoleAdHandler : IAdHandler
    {
        public void ShowInterstitialAd(Action onAdComplete, Action onAdFail)
        {
            Console.WriteLine("ad: interstitial shown");
            onAdComplete();
        }
    }
}
