/*
 * Front for whichever ILoadingScreen is currently installed: callers set an instance once, then
 * load scenes, show or hide the screen and read Progress through it.
 */
namespace WelbeVel.LoadingScreen.Api
{
    public interface ILoadingScreenHandler
    {
        ILoadingScreen LoadingScreen { get; }

        float Progress { get; }

        void SetLoadingScreenInstance(ILoadingScreen instance);

        void LoadSceneWithoutLoadingScreen(string name);

        void LoadSceneAndShowLoadingScreen(string name, bool showAd);

        void ShowFakeLoadingScreen(float duration, bool showAd);

        void ShowLoadingScreen();

        void HideLoadingScreen();
    }
}
