/*
 * Prints each screen name it is asked to log to standard output.
 */
using System;
using WelbeVel.Analytics.Api;

namespace WelbeVel.LoadingScreen.Example
{
    public class ConsoleAnalyticsHandler : IAnalyticsHandler
    {
        public void LogScreen(string name)
        {
            Console.WriteLine("analytics: screen " + name);
        }
    }
}
