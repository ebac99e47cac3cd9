// Plain stand-in for the Unity engine (UnityEngine), which is not rebuilt here: only the members
// the game's scripts call. Engine.cs does what Unity's player does around them.
using System;
using System.Collections;
using System.Globalization;

namespace UnityEngine
{
    public class Object
    {
    }

    public class Behaviour : Object
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(routine);
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal float wait;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Canvas : Behaviour
    {
    }

    public class Material : Object
    {
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color white => new Color(1, 1, 1, 1);
        public static Color red => new Color(1, 0, 0, 1);
        public static Color green => new Color(0, 1, 0, 1);
    }

    public static class Debug
    {
        // The player's log goes to standard error.
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // As Unity's: the upper bound is left out.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return source.Next(minInclusive, maxExclusive);
        }
    }

    public enum SystemLanguage
    {
        English,
        Turkish
    }

    public static class Application
    {
        public static SystemLanguage systemLanguage =>
            CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? SystemLanguage.Turkish : SystemLanguage.English;

        // The player ends after the current frame.
        public static void Quit()
        {
            Engine.Quitting = true;
        }

        // No browser here: the address is printed.
        public static void OpenURL(string url)
        {
            Console.WriteLine("opens " + url);
        }
    }
}
