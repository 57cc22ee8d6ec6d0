/*
 * At startup the plugin stores its logger in a static field, applies the Harmony patches in its
 * own assembly, then registers its own folder with OtherLoader for direct loading under the
 * "vektorsp1" name.
 */
using BepInEx;
using BepInEx.Logging;
using System.Reflection;
using HarmonyLib;
using UnityEngine;
using Sodalite.Api;
using System.IO;
using OtherLoader;
using Sodalite.UiWidgets;

namespace Fenralor.VektorSP1
{
    [BepInPlugin("Fenralor.VektorSP1", "VektorSP1", "1.0.0")]
    public partial class VektorSP1Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Resolved once at class load as the folder holding this plugin's DLL, so the assets are
        /// found next to it.
        /// </summary>
        private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        internal new static ManualLogSource Logger;
        private void Awake()
        {
            // Copied into a static field so code without a plugin instance can log.
            Logger = base.Logger;

            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Fenralor.VektorSP1");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Fenralor.VektorSP1", "", "", "vektorsp1", "");
        }
    }
}
