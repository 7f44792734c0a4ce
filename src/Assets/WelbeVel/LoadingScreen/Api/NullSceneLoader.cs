/*
 * Scene loader that loads nothing, reporting zero levels, index 0 and a fixed name, for use where
 * no real scenes should be touched.
 */
using UnityEngine;

namespace WelbeVel.LoadingScreen.Api
{
    public class NullSceneLoader : ISceneLoader
    {
        public int LevelCount()
        {
            return 0;
        }

        public int LoadedLevelIndex()
        {
            return 0;
        }

        public string LoadedLevelName()
        {
            return "NullSceneLoader";
        }

        public void LoadScene(int index, LoadMode loadMode)
        {
        }

        public void LoadScene(string name, LoadMode loadMode)
        {
        }

        /// <summary>
        /// The returned AsyncOperation is created fresh and is not tied to any load.
        /// </summary>
        public AsyncOperation LoadSceneAsync(int index, LoadMode loadMode)
        {
            return new AsyncOperation();
        }

        public AsyncOperation LoadSceneAsync(string name, LoadMode loadMode)
        {
            return new AsyncOperation();
        }
    }
}
