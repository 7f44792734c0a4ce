/*
 * Console demo that registers three build scenes and wires a scene loader, the console ad and
 * analytics handlers and a null loading screen into one handler. It then loads each command-line
 * argument in turn and prints the loader's resulting level name, index and level count.
 */
using System;
using UnityEngine;
using WelbeVel.LoadingScreen.Api;

namespace WelbeVel.LoadingScreen.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A name passed on the command line that is not in this list fails to load, and an
            // error is printed.
            Application.scenesInBuild = new string[] { "Menu", "Level1", "Level2" };

            ISceneLoader sceneLoader = new SceneLoader();
            ILoadingScreenHandler handler = new LoadingScreenHandler(sceneLoader, new ConsoleAdHandler(), new ConsoleAnalyticsHandler());
            handler.SetLoadingScreenInstance(new NullLoadingScreen());

            foreach (string name in args)
            {
                handler.LoadSceneAndShowLoadingScreen(name, true);
                Console.WriteLine("loaded: " + sceneLoader.LoadedLevelName() + " (index " + sceneLoader.LoadedLevelIndex() + " of " + sceneLoader.LevelCount() + " levels)");
            }
        }
    }
}
