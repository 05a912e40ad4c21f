// Stands in for the Unity engine, the game, its loader BepInEx and LethalLib, which no package serves.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }
    public class GameObject : Object { }
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }
    public class AssetBundle
    {
        /// <summary>
        /// Only checks that the file exists; Unity also reads the bundle's contents.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new AssetBundle() : null;
        /// <summary>
        /// Always builds an asset named from the path's file name, where Unity gives null for a
        /// name the bundle lacks.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object, new() => new T { name = Path.GetFileNameWithoutExtension(name) };
    }
}

public class Item : UnityEngine.ScriptableObject { public UnityEngine.GameObject spawnPrefab = new UnityEngine.GameObject(); }
public class TerminalNode : UnityEngine.ScriptableObject { public bool clearPreviousText; public string displayText; }

namespace BepInEx.Logging
{
    public class ManualLogSource { public void LogInfo(object data) => Console.WriteLine(data); }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
    public static class Chainloader
    {
        static void Main() => typeof(AsukaPlush.Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new AsukaPlush.Plugin(), null);
    }
}

namespace LethalLib.Modules
{
    public static class NetworkPrefabs
    {
        public static void RegisterNetworkPrefab(UnityEngine.GameObject prefab) => Console.WriteLine($"Network prefab {prefab}");
    }
    public static class Items
    {
        public static void RegisterScrap(Item item, int rarity, Levels.LevelTypes levels) => Console.WriteLine($"Scrap {item.name}, rarity {rarity}, on {levels}");
    }
    public static class Levels { public enum LevelTypes { All } }
    public static class Utilities
    {
        // The stand-in engine has no audio sources to point at mixer groups.
        public static void FixMixerGroups(UnityEngine.GameObject prefab) { }
    }
}
