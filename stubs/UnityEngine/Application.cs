// A stand-in for the Unity engine: the application, frame time and random numbers.
using System;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>There is no browser here, so the address is written to the console.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }
    }

    public static class Time
    {
        /// <summary>Seconds since the last frame, set by whatever runs the frames.</summary>
        public static float deltaTime;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>A whole number from min up to max, max left out, as the engine documents.</summary>
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }
    }
}
