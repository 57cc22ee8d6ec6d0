// Stand-ins for the game's Unity, BepInEx, HarmonyX, OtherLoader and Sodalite.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine { }
namespace Sodalite.Api { }
namespace Sodalite.UiWidgets { }

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace BepInEx
{
    class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin
    {
        /// <summary>
        /// Stays null here, while BepInEx supplies a log source.
        /// </summary>
        protected Logging.ManualLogSource Logger { get; }
        public static void Main()
        {
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (type.IsDefined(typeof(BepInPlugin)))
                {
                    type.GetTypeInfo().GetDeclaredMethod("Awake").Invoke(Activator.CreateInstance(type), null);
                }
            }
        }
    }
}

namespace HarmonyLib
{
    class Harmony
    {
        /// <summary>
        /// Applies no patches here, unlike HarmonyX, which patches every Harmony-annotated class in
        /// the assembly.
        /// </summary>
        public static void CreateAndPatchAll(Assembly assembly, string id) { }
    }
}

namespace OtherLoader
{
    class OtherLoader
    {
        public static void RegisterDirectLoad(string folder, string guid, string dependency, string first, string any, string last)
        {
            foreach (string name in new[] { first, any, last })
            {
                if (name != "")
                {
                    Console.WriteLine($"{guid} loaded {name}, {File.ReadAllBytes(Path.Combine(folder, name)).Length} bytes");
                }
            }
        }
    }
}
