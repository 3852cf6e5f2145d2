/*
 * Stands in for the game and its plug-in loader so the mod runs outside the game. The first read
 * of HammerTable runs StartGame: it finds and awakes the plug-in, which applies the Harmony
 * patches; creates the shaders, stations, gate, effects and items that the mod looks up by name;
 * and then awakes the scene and the item database, whose postfixes build the Hammer's menu. Main
 * prints every menu entry and then uses one fire twice. The tests read the same HammerTable, so
 * startup happens once per run.
 */
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Plays the host's part: starts the plug-in as BepInEx does and loads a world as the game does,
    /// then prints the Hammer's build menu and uses a fire twice.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// Lazy runs StartGame on the first read of Value only and caches its result, so every
        /// later read shares one world.
        /// </summary>
        private static readonly Lazy<PieceTable> hammerTable = new(StartGame);

        /// <summary>
        /// The Hammer's build table once the plug-in has started and the world has loaded, once a run.
        /// </summary>
        public static PieceTable HammerTable => hammerTable.Value;

        private static PieceTable StartGame()
        {
            // Single throws unless exactly one type in the mod's assembly carries BepInPlugin;
            // Load serves only to reach that assembly.
            Type pluginType = typeof(TorveBex.Solution.Load).Assembly.GetTypes().Single(type => type.GetCustomAttribute<BepInPlugin>() != null);
            Component plugin = new GameObject("BepInEx_Manager").AddComponent(pluginType);
            // Awake is private, hence NonPublic. It applies the Harmony patches, which must be in
            // place before scene.Awake and objectDB.Awake below, or no postfix runs.
            pluginType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);

            // Constructing a stub Shader registers it for Shader.Find. That must happen before the
            // scene awakes, because the shader-swap postfix looks the shaders up then and would
            // otherwise assign null.
            foreach (string shader in new[] { "Custom/Piece", "Custom/Vegetation", "Custom/Creature" })
            {
                new Shader(shader);
            }
            ZNetScene scene = Prefab<ZNetScene>("_NetScene");
            // These names match the station table in PieceManager; if one is missing, GetPrefab
            // gives null and JoinScene throws on GetComponent.
            foreach (string name in new[] { "piece_workbench", "piece_stonecutter", "forge" })
            {
                scene.m_prefabs.Add(Prefab<CraftingStation>(name).gameObject);
            }
            // The gate gets one open effect and one close effect, so pieces that clone its door
            // effects get names the tests can compare.
            Door gate = Prefab<Door>("darkwood_gate");
            gate.m_openEffects.m_effectPrefabs = new[] { new EffectList.EffectData { m_prefab = new GameObject("sfx_gate_open") } };
            gate.m_closeEffects.m_effectPrefabs = new[] { new EffectList.EffectData { m_prefab = new GameObject("sfx_gate_close") } };
            scene.m_prefabs.Add(gate.gameObject);
            // Place effects that a piece names but that are missing here are left out with a
            // warning.
            foreach (string name in new[] { "vfx_Place_wood_pole", "vfx_Place_stone_wall_2x1", "sfx_build_hammer_wood", "sfx_build_hammer_metal", "sfx_build_hammer_stone" })
            {
                scene.m_prefabs.Add(new GameObject(name));
            }
            ObjectDB objectDB = Prefab<ObjectDB>("_GameMain");
            foreach (string name in new[] { "Bronze", "BronzeNails", "Coal", "Coins", "FineWood", "Honey", "RoundLog", "Stone", "Tin", "Wood", "Hammer" })
            {
                objectDB.m_items.Add(Prefab<ItemDrop>(name).gameObject);
            }
            ItemDrop hammer = objectDB.GetItemPrefab("Hammer").GetComponent<ItemDrop>();
            // The ObjectDB postfix reads the menu from this field, so it must be set before
            // objectDB.Awake.
            hammer.m_itemData.m_shared.m_buildPieces = Prefab<PieceTable>("_HammerPieceTable");

            // Each Awake runs the mod's postfixes: the scene's fill in names, stations, effects
            // and shaders, and the database's add costs and menu entries.
            scene.Awake();
            objectDB.Awake();
            return hammer.m_itemData.m_shared.m_buildPieces;
        }

        /// <summary>
        /// Each call makes a fresh object, so each use below gets a new Player.
        /// </summary>
        private static T Prefab<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

        private static string Effects(EffectList effects) => string.Join(", ", effects.m_effectPrefabs.Select(effect => effect.m_prefab.name));

        public static void Main()
        {
            foreach (GameObject prefab in HammerTable.m_pieces)
            {
                Piece piece = prefab.GetComponent<Piece>();
                string requirements = string.Join(", ", piece.m_resources.Select(r => $"{r.m_resItem.name} {r.m_amount}{(r.m_recover ? " recovered" : "")}"));
                string door = prefab.GetComponent<Door>() is Door d ? $" | opens {Effects(d.m_openEffects)}, closes {Effects(d.m_closeEffects)}" : "";
                // The stub bundle gives each MeshRenderer one material with no shader, so null
                // here means it was never swapped.
                string shader = prefab.GetComponent<MeshRenderer>().sharedMaterials[0].shader?.name ?? "the bundle's own";
                Console.WriteLine($"{prefab.name} | {piece.m_name} | {piece.m_category} | {piece.m_craftingStation?.name ?? "no station"} | {requirements} | places {Effects(piece.m_placeEffect)} | shader {shader}{door}");
            }
            GameObject fire = HammerTable.m_pieces.Single(prefab => prefab.name == "JJ_Fire_1");
            // Each use calls Interact with hold false. A ToggleLight flips every Light each time,
            // so a light that starts enabled prints off, then on.
            for (int use = 1; use <= 2; use++)
            {
                fire.GetComponent<Interactable>().Interact(Prefab<Humanoid>("Player"), false, false);
                Console.WriteLine($"JJ_Fire_1 used {use}: light {(fire.GetComponent<Light>().enabled ? "on" : "off")}");
            }
        }
    }
}
