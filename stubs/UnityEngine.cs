// Stand-in for Unity: the members the menu uses; each prints what the engine would do.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class AudioClip { }
    public class Sprite { }
    public enum KeyCode { Escape }

    public class AudioSource
    {
        public void Play()
        { Console.WriteLine("music plays"); }
        public void Stop()
        { Console.WriteLine("music stops"); }
    }

    public class MonoBehaviour
    {
        public T GetComponent<T>() where T : new()
        { return new T(); }

        // Calls the method of that name, public or not, if there is one.
        public void SendMessage(string methodName)
        { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null); }
    }

    // One file a key, in the working directory.
    public static class PlayerPrefs
    {
        public static string GetString(string key, string defaultValue)
        { return File.Exists(key + ".pref") ? File.ReadAllText(key + ".pref") : defaultValue; }
        public static void SetString(string key, string value)
        { File.WriteAllText(key + ".pref", value); }
        public static void Save()
        { }
    }

    public static class Input
    {
        public static string inputString;
        public static bool GetKeyDown(KeyCode key)
        { return key.ToString() == inputString; }
    }

    public static class Application
    {
        public static void Quit()
        { Console.WriteLine("quit"); }
        public static void LoadLevel(int index)
        { Console.WriteLine("load scene " + index); }
        public static void OpenURL(string url)
        { Console.WriteLine("open " + url); }
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite;
    }
}
