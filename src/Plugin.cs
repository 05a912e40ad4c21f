/*
 * Loads an asset bundle from the plugin's own folder when BepInEx starts it, takes a scrap item
 * from the bundle, registers that item's spawn prefab for networking and adjusts its audio mixer
 * groups, then adds the item to the scrap pool of every level type.
 */
using BepInEx;
using BepInEx.Logging;
using System.IO;
using System.Linq;
using LethalLib.Modules;
using UnityEngine;
using System.Reflection;
using static LethalLib.Modules.Utilities;

namespace AsukaPlush
{
    [BepInPlugin(GUID, NAME, VERSION)]   
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "ObriRex.AsukaPlush";
        private const string NAME = "Tekken Asuka Plush";
        private const string VERSION = "0.0.1";
        

        /// <summary>
        /// Set in Awake, so it stays null until BepInEx has loaded the plugin.
        /// </summary>
        public static Plugin instance;
        
        void Awake()
        {
            instance = this;
           
            // The bundle file must sit beside the plugin assembly.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"asukaplushab");
            AssetBundle asuka_bundle = AssetBundle.LoadFromFile(bundlePath);
            Item myShinyItem = asuka_bundle.LoadAsset<Item>("Assets/Scrap/AsukaPlush/AsukaPlushie.asset");

            NetworkPrefabs.RegisterNetworkPrefab(myShinyItem.spawnPrefab);
            FixMixerGroups(myShinyItem.spawnPrefab);

            // Registers the item with a rarity weight of 20 on all level types.
            Items.RegisterScrap(myShinyItem, 20, LethalLib.Modules.Levels.LevelTypes.All);

            TerminalNode Node = ScriptableObject.CreateInstance<TerminalNode>();
            Node.clearPreviousText = true;
            Node.displayText = "Boke!";

            Logger.LogInfo($"Loaded Asuka Plush!");
        }
    }
}
