/*
 * Fallback screen with no overlay: it never shows or hides anything and reports zero progress, but
 * still loads scenes through the handlers given to Init. Init must run first, or the loads have no
 * handlers to call.
 */
using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;

namespace WelbeVel.LoadingScreen.Api
{
    public class NullLoadingScreen : ILoadingScreen
    {
        private ISceneLoader _sceneLoader;
        private IAdHandler _adHandler;
        private IAnalyticsHandler _analyticsHandler;

        public float Progress
        {
            get { return 0; }
        }

        public void HideLoadingScreen()
        {
        }

        public void Init(ISceneLoader sceneLoader, IAdHandler adHandler, IAnalyticsHandler analyticsHandler)
        {
            _sceneLoader = sceneLoader;
            _adHandler = adHandler;
            _analyticsHandler = analyticsHandler;
        }

        /// <summary>
        /// showAd is ignored, so this loads exactly like LoadSceneWithoutLoadingScreen.
        /// </summary>
        public void LoadSceneAndShowLoadingScreen(string name, bool showAd)
        {
            LoadSceneWithoutLoadingScreen(name);
        }

        /// <summary>
        /// Order per load: request an interstitial with empty callbacks, log the scene name as a
        /// screen, then replace the open scenes with the named one.
        /// </summary>
        public void LoadSceneWithoutLoadingScreen(string name)
        {
            _adHandler.ShowInterstitialAd(() => { }, () => { });
            _analyticsHandler.LogScreen(name);
            _sceneLoader.LoadScene(name, LoadMode.Single);
        }

        public void ShowFakeLoadingScreen(float duration, bool showAd)
        {
        }

        public void ShowLoadingScreen()
        {
        }
    }
}
