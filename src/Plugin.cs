using BepInEx;
using HarmonyLib;

namespace TorveBex.Solution
{
    /// <summary>
    /// The class that BepInEx creates: its Awake applies the mod's Harmony patches and registers the pieces.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public class Plugin : BaseUnityPlugin
    {
        private const string ModGUID = "TorveBex.Solution";
        private const string ModName = "TorveBex";
        private const string ModVersion = "1.0.0";

        private void Awake()
        {
            new Harmony(ModGUID).PatchAll(typeof(Plugin).Assembly);
            Load.Setup();
        }
    }
}
