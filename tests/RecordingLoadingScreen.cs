/*
 * Loading screen test double that keeps the pieces passed to Init, so tests can compare them by
 * reference, and records show, fake and hide calls as strings in call order. Its two load methods
 * do nothing. Progress is fixed at 0.75, so a test can check that the handler passes the
 * instance's value through.
 */
using System.Collections.Generic;
using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;
using WelbeVel.LoadingScreen.Api;

namespace WelbeVel.LoadingScreen.Tests
{
    public class RecordingLoadingScreen : ILoadingScreen
    {
        public List<string> Calls = new List<string>();
        public ISceneLoader SceneLoader;
        public IAdHandler AdHandler;
        public IAnalyticsHandler AnalyticsHandler;

        public float Progress
        {
            get { return 0.75f; }
        }

        public void Init(ISceneLoader sceneLoader, IAdHandler adHandler, IAnalyticsHandler analyticsHandler)
        {
            SceneLoader = sceneLoader;
            AdHandler = adHandler;
            AnalyticsHandler = analyticsHandler;
        }

        public void LoadSceneWithoutLoadingScreen(string name)
        {
        }

        public void LoadSceneAndShowLoadingScreen(string name, bool showAd)
        {
        }

        public void ShowFakeLoadingScreen(float duration, bool showAd)
        {
            // For example, a call with 3f and true records "Fake 3 True".
            Calls.Add("Fake " + duration + " " + showAd);
        }

        public void ShowLoadingScreen()
        {
            Calls.Add("Show");
        }

        public void HideLoadingScreen()
        {
            Calls.Add("Hide");
        }
    }
}
