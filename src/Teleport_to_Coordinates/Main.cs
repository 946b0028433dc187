/*
 * Acts as the plugin entry point: the constructor keeps the logger, a Harmony instance, this
 * assembly and its folder, and Start applies the assembly's Harmony patches.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;

namespace Teleport_to_Coordinates
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class Main : BaseUnityPlugin
    {
        public const string MODNAME = "Teleport_to_Coordinates";
        public const string AUTHOR = "LorvaTro";
        public const string GUID = AUTHOR + "." + MODNAME;
        public const string VERSION = "1.0.0.0";

        internal readonly ManualLogSource log;
        internal readonly Harmony harmony;
        internal readonly Assembly assembly;
        public readonly string modFolder;

        public Main()
        {
            log = base.Logger;
            // The GUID serves as both the plugin id and the Harmony id.
            harmony = new Harmony(GUID);
            assembly = Assembly.GetExecutingAssembly();
            modFolder = Path.GetDirectoryName(assembly.Location);
        }

        public void Start()
        {
            // Applies every class marked with HarmonyPatch in this assembly.
            harmony.PatchAll(assembly);
        }
    }
}
