/*
 * Maps LoadMode onto the engine's Application level calls, returning the current level name, index
 * and count as the engine gives them.
 */
using UnityEngine;

namespace WelbeVel.LoadingScreen.Api
{
    public class SceneLoader : ISceneLoader
    {
        public string LoadedLevelName()
        {
            return Application.loadedLevelName;
        }

        public int LoadedLevelIndex()
        {
            return Application.loadedLevel;
        }

        public int LevelCount()
        {
            return Application.levelCount;
        }

        /// <summary>
        /// The two separate checks mean a LoadMode value other than Single or Additive loads
        /// nothing.
        /// </summary>
        public void LoadScene(string name, LoadMode loadMode)
        {
            if (loadMode == LoadMode.Single)
                Application.LoadLevel(name);

            if (loadMode == LoadMode.Additive)
                Application.LoadLevelAdditive(name);
        }

        public void LoadScene(int index, LoadMode loadMode)
        {
            if (loadMode == LoadMode.Single)
                Application.LoadLevel(index);

            if (loadMode == LoadMode.Additive)
                Application.LoadLevelAdditive(index);
        }


        /// <summary>
        /// Unlike the synchronous overloads, anything but Single falls to the additive load here,
        /// so an out-of-range LoadMode still starts an additive async load.
        /// </summary>
        public AsyncOperation LoadSceneAsync(string name, LoadMode loadMode)
        {
            return loadMode == LoadMode.Single
                ? Application.LoadLevelAsync(name)
                : Application.LoadLevelAdditiveAsync(name);

        }

        public AsyncOperation LoadSceneAsync(int index, LoadMode loadMode)
        {
            return loadMode == LoadMode.Single
                ? Application.LoadLevelAsync(index)
                : Application.LoadLevelAdditiveAsync(index);
        }

    }
}
