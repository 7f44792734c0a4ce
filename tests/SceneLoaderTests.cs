/*
 * xUnit tests that SceneLoader loads scenes by name or by index, in single or additive mode, both
 * directly and through LoadSceneAsync. After each step they check the loaded level's name and
 * index, the level count and Application.openScenes.
 */
using UnityEngine;
using WelbeVel.LoadingScreen.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelbeVel.LoadingScreen.Tests
{
    public class SceneLoaderTests
    {
        private ISceneLoader _loader = new SceneLoader();

        /// <summary>
        /// Application's state is static and shared by every test class, so the assembly attribute
        /// above turns off parallel runs. Each test starts with a single-mode load, which clears
        /// any scenes a previous test left open.
        /// </summary>
        public SceneLoaderTests()
        {
            Application.scenesInBuild = new string[] { "Menu", "Level1", "Level2" };
        }

        [Fact]
        public void LoadSceneSingleReplacesTheLoadedLevelAndAdditiveAddsToIt()
        {
            // Trace: Level1 in single mode gives index 1. Menu loaded additively keeps Level1 as
            // the loaded level but also opens Menu. Index 2 in single mode clears both and opens
            // only Level2.
            _loader.LoadScene("Level1", LoadMode.Single);
            AssertLoaded("Level1", 1, "Level1");
            _loader.LoadScene(0, LoadMode.Additive);
            AssertLoaded("Level1", 1, "Level1", "Menu");
            _loader.LoadScene(2, LoadMode.Single);
            AssertLoaded("Level2", 2, "Level2");
            _loader.LoadScene("Menu", LoadMode.Additive);
            AssertLoaded("Level2", 2, "Level2", "Menu");
        }

        [Fact]
        public void LoadSceneAsyncLoadsAsLoadSceneAndReturnsAnOperation()
        {
            Assert.NotNull(_loader.LoadSceneAsync("Level1", LoadMode.Single));
            AssertLoaded("Level1", 1, "Level1");
            Assert.NotNull(_loader.LoadSceneAsync(0, LoadMode.Additive));
            AssertLoaded("Level1", 1, "Level1", "Menu");
            Assert.NotNull(_loader.LoadSceneAsync(2, LoadMode.Single));
            AssertLoaded("Level2", 2, "Level2");
            Assert.NotNull(_loader.LoadSceneAsync("Menu", LoadMode.Additive));
            AssertLoaded("Level2", 2, "Level2", "Menu");
        }

        /// <summary>
        /// open lists every scene expected in Application.openScenes, in load order; Assert.Equal
        /// compares it element by element.
        /// </summary>
        private void AssertLoaded(string name, int index, params string[] open)
        {
            Assert.Equal(name, _loader.LoadedLevelName());
            Assert.Equal(index, _loader.LoadedLevelIndex());
            Assert.Equal(3, _loader.LevelCount());
            Assert.Equal(open, Application.openScenes);
        }
    }
}
