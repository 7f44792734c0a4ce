/*
 * Holds the scene loader, ad and analytics handlers from construction and passes them into
 * whichever loading screen is installed. Every other member forwards straight to that screen, so
 * SetLoadingScreenInstance must run before Progress or any load, show or hide call.
 */
using WelbeVel.Ads.Api;
using WelbeVel.Analytics.Api;

namespace WelbeVel.LoadingScreen.Api
{
    public class LoadingScreenHandler : ILoadingScreenHandler
    {
        /// <summary>
        /// Stays null until SetLoadingScreenInstance is called.
        /// </summary>
        private ILoadingScreen _loadingScreen;
        private ISceneLoader _sceneLoader;
        private IAdHandler _adHandler;
        private IAnalyticsHandler _analyticsHandler;

        public ILoadingScreen LoadingScreen
        {
            get { return _loadingScreen; }
        }

        public LoadingScreenHandler(ISceneLoader sceneLoader, IAdHandler adHandler, IAnalyticsHandler analyticsHandler)
        {
            _sceneLoader = sceneLoader;
            _adHandler = adHandler;
            _analyticsHandler = analyticsHandler;
        }

        /// <summary>
        /// Read from the installed screen each time, so a NullLoadingScreen gives 0.
        /// </summary>
        public float Progress
        {
            get { return _loadingScreen.Progress; }
        }

        public void HideLoadingScreen()
        {
            _loadingScreen.HideLoadingScreen();
        }

        public void LoadSceneWithoutLoadingScreen(string name)
        {
            _loadingScreen.LoadSceneWithoutLoadingScreen(name);
        }

        public void LoadSceneAndShowLoadingScreen(string name, bool showAd)
        {
            _loadingScreen.LoadSceneAndShowLoadingScreen(name, showAd);
        }

        public void ShowFakeLoadingScreen(float duration, bool showAd)
        {
            _loadingScreen.ShowFakeLoadingScreen(duration, showAd);
        }

        public void ShowLoadingScreen()
        {
            _loadingScreen.ShowLoadingScreen();
        }

        /// <summary>
        /// Swapping the instance calls Init on the new screen with the stored handlers, so a
        /// replacement screen is ready without further setup.
        /// </summary>
        public void SetLoadingScreenInstance(ILoadingScreen instance)
        {
            _loadingScreen = instance;
            _loadingScreen.Init(_sceneLoader, _adHandler, _analyticsHandler);
        }
    }
}
