/*
 * xUnit tests for LoadingScreenHandler, with one RecordingHandlers object serving as both ad and
 * analytics handler. They check that setting a loading screen hands it the handler's pieces, and
 * that loads request an ad and log the scene. They also check that show, fake and hide calls and
 * Progress reach the instance, and that the null loader and null screen leave the open scenes as
 * they were. The tests share static Application state, so each test that loads sets scenesInBuild
 * itself.
 */
using UnityEngine;
using WelbeVel.LoadingScreen.Api;
using Xunit;

namespace WelbeVel.LoadingScreen.Tests
{
    public class LoadingScreenHandlerTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so Ads and Screens start empty in every
        /// test.
        /// </summary>
        private RecordingHandlers _handlers = new RecordingHandlers();

        [Fact]
        public void SetLoadingScreenInstanceInitsItWithTheHandlersPieces()
        {
            ISceneLoader sceneLoader = new SceneLoader();
            RecordingLoadingScreen screen = new RecordingLoadingScreen();
            ILoadingScreenHandler handler = new LoadingScreenHandler(sceneLoader, _handlers, _handlers);

            handler.SetLoadingScreenInstance(screen);

            // Assert.Same compares references, so the screen must receive the exact objects given
            // to the handler, not copies.
            Assert.Same(sceneLoader, screen.SceneLoader);
            Assert.Same(_handlers, screen.AdHandler);
            Assert.Same(_handlers, screen.AnalyticsHandler);
            // The handler must expose, through LoadingScreen, the very instance it was given.
            Assert.Same(screen, handler.LoadingScreen);
        }

        [Fact]
        public void LoadsRequestAnAdLogTheSceneAndMakeItTheLoadedLevel()
        {
            Application.scenesInBuild = new string[] { "Menu", "Level1", "Level2" };
            ILoadingScreenHandler handler = new LoadingScreenHandler(new SceneLoader(), _handlers, _handlers);
            handler.SetLoadingScreenInstance(new NullLoadingScreen());

            // Together the two loads must request two ads and log Level1 and then Level2, in that
            // order, whether or not a loading screen is shown.
            handler.LoadSceneWithoutLoadingScreen("Level1");
            Assert.Equal("Level1", Application.loadedLevelName);
            handler.LoadSceneAndShowLoadingScreen("Level2", true);

            Assert.Equal(2, _handlers.Ads);
            Assert.Equal(new string[] { "Level1", "Level2" }, _handlers.Screens);
            Assert.Equal("Level2", Application.loadedLevelName);
            // Only Level2 is expected in openScenes, so the second load must replace Level1 rather
            // than be added to it.
            Assert.Equal(new string[] { "Level2" }, Application.openScenes);
        }

        [Fact]
        public void CallsReachTheInstanceAndProgressIsItsOwn()
        {
            RecordingLoadingScreen screen = new RecordingLoadingScreen();
            ILoadingScreenHandler handler = new LoadingScreenHandler(new SceneLoader(), _handlers, _handlers);
            handler.SetLoadingScreenInstance(screen);

            handler.ShowLoadingScreen();
            handler.ShowFakeLoadingScreen(3f, true);
            handler.HideLoadingScreen();

            // Each call must reach the screen once and in call order; 3f and true are recorded as
            // "3" and "True".
            Assert.Equal(new string[] { "Show", "Fake 3 True", "Hide" }, screen.Calls);
            // 0.75 is the fixed value RecordingLoadingScreen returns, so this checks that the
            // handler reports the instance's Progress.
            Assert.Equal(0.75f, handler.Progress);
        }

        [Fact]
        public void NullObjectsLoadAndShowNothing()
        {
            Application.scenesInBuild = new string[] { "Menu", "Level1" };
            // Menu is loaded directly first, so the final openScenes assert can show that the null
            // loader neither replaced nor added to it.
            Application.LoadLevel("Menu");
            NullSceneLoader sceneLoader = new NullSceneLoader();
            ILoadingScreenHandler handler = new LoadingScreenHandler(sceneLoader, _handlers, _handlers);
            handler.SetLoadingScreenInstance(new NullLoadingScreen());

            handler.LoadSceneAndShowLoadingScreen("Level1", true);
            handler.ShowLoadingScreen();
            handler.ShowFakeLoadingScreen(1f, true);
            handler.HideLoadingScreen();

            // The ad request and the screen log still happen once, even though the null loader
            // loads nothing.
            Assert.Equal(1, _handlers.Ads);
            Assert.Equal(new string[] { "Level1" }, _handlers.Screens);
            // The null loader reports its own class name as the loaded level, not the Menu level
            // that Application has open.
            Assert.Equal("NullSceneLoader", sceneLoader.LoadedLevelName());
            // LoadSceneAsync here must return an operation rather than null, even though it loads
            // nothing.
            Assert.NotNull(sceneLoader.LoadSceneAsync("Level1", LoadMode.Single));
            Assert.Equal(new string[] { "Menu" }, Application.openScenes);
        }
    }
}
