// Stand-in for Unity's engine, not Unity: the scenes in the build and those open.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        private static string[] _scenesInBuild = new string[0];
        private static List<string> _openScenes = new List<string>();
        private static string _loadedLevelName;
        private static int _loadedLevel = -1;

        public static string[] scenesInBuild
        {
            get { return _scenesInBuild; }
            set { _scenesInBuild = value; }
        }

        public static List<string> openScenes
        {
            get { return _openScenes; }
        }

        public static string loadedLevelName
        {
            get { return _loadedLevelName; }
        }

        public static int loadedLevel
        {
            get { return _loadedLevel; }
        }

        public static int levelCount
        {
            get { return _scenesInBuild.Length; }
        }

        public static void LoadLevel(string name)
        {
            Load(Array.IndexOf(_scenesInBuild, name), name, false);
        }

        public static void LoadLevel(int index)
        {
            Load(index, index, false);
        }

        public static void LoadLevelAdditive(string name)
        {
            Load(Array.IndexOf(_scenesInBuild, name), name, true);
        }

        public static void LoadLevelAdditive(int index)
        {
            Load(index, index, true);
        }

        /// <summary>
        /// Unlike Unity, where these start a background load and return an operation reporting its
        /// progress, this stub loads at once through LoadLevel and returns an operation with no
        /// members.
        /// </summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            LoadLevel(name);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAsync(int index)
        {
            LoadLevel(index);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAdditiveAsync(string name)
        {
            LoadLevelAdditive(name);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAdditiveAsync(int index)
        {
            LoadLevelAdditive(index);
            return new AsyncOperation();
        }

        private static void Load(int index, object scene, bool additive)
        {
            if (index < 0 || index >= _scenesInBuild.Length)
            {
                Console.Error.WriteLine("Error: scene '" + scene + "' couldn't be loaded because it is not in the build settings.");
                return;
            }

            if (!additive)
            {
                _openScenes.Clear();
                _loadedLevel = index;
                _loadedLevelName = _scenesInBuild[index];
            }

            _openScenes.Add(_scenesInBuild[index]);
        }
    }
}
