/*
 * Test double for both contracts: it counts ad requests and records logged screen names in order,
 * and never calls either ad callback.
 */
using System;
using System.Collections.Generic;
using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;

namespace WelbeVel.LoadingScreen.Tests
{
    public class RecordingHandlers : IAdHandler, IAnalyticsHandler
    {
        public int Ads;
        public List<string> Screens = new List<string>();

        public void ShowInterstitialAd(Action onAdComplete, Action onAdFail)
        {
            Ads++;
        }

        public void LogScreen(string name)
        {
            Screens.Add(name);
        }
    }
}
