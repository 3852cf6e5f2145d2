/*
 * Build pieces come from asset bundles embedded in the mod and join the game in two steps. The
 * BuildPiece constructor loads a prefab, caching each bundle by resource name, and registers the
 * piece. The caller then fills in its settings, which are read only when the game awakes. The
 * ZNetScene.Awake postfix copies the text, category, station, place effects and door effects onto
 * the prefab and adds it to the scene. The ObjectDB.Awake postfix resolves costs and appends the
 * prefab to the Hammer's menu in registration order. Missing effects or items are skipped with a
 * warning; a missing prefab throws.
 */
using System;
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace TorveBex.Managers
{
    /// <summary>
    /// The mod's piece manager: takes build pieces from the asset bundles embedded in the mod and joins
    /// them to the game when its scene and its item database awake.
    /// </summary>
    [HarmonyPatch]
    public static class PieceManager
    {
        /// <summary>
        /// None, the default, has no entry in stationPrefabs, so such a piece gets no station.
        /// </summary>
        public enum CraftingTable
        {
            None,
            Workbench,
            StoneCutter,
            Forge,
        }

        private static readonly Dictionary<CraftingTable, string> stationPrefabs = new()
        {
            { CraftingTable.Workbench, "piece_workbench" },
            { CraftingTable.StoneCutter, "piece_stonecutter" },
            { CraftingTable.Forge, "forge" },
        };

        /// <summary>
        /// Keyed by the full resource name, so pieces from one bundle share one load.
        /// </summary>
        private static readonly Dictionary<string, AssetBundle> bundles = new();
        /// <summary>
        /// Registration order becomes the Hammer's menu order.
        /// </summary>
        private static readonly List<BuildPiece> registeredPieces = new();

        public class LocalizeKey
        {
            public string Text;

            public void English(string text)
            {
                this.Text = text;
            }
        }

        public class Setting<T>
        {
            public T Value;

            public void Set(T value)
            {
                this.Value = value;
            }
        }

        public class RequiredItemList
        {
            /// <summary>
            /// Order and duplicates are kept; each entry becomes one cost in JoinObjectDB.
            /// </summary>
            public readonly List<(string Item, int Amount, bool Recover)> Requirements = new();

            public void Add(string item, int amount, bool recover)
            {
                Requirements.Add((item, amount, recover));
            }
        }

        public class BuildPiece
        {
            public readonly GameObject Prefab;
            public readonly LocalizeKey Name = new();
            public readonly LocalizeKey Description = new();
            public readonly Setting<string> Category = new();
            public readonly Setting<CraftingTable> Crafting = new();
            public readonly RequiredItemList RequiredItems = new();
            public readonly List<string> PlaceEffects = new();
            /// <summary>
            /// Names the scene prefab whose door effects the door on this piece takes.
            /// </summary>
            public string CloneDoorEffectsFrom;

            public BuildPiece(string assetBundleFileName, string prefabName, string folderName = "assets")
            {
                // Names the embedded resource as assembly name, folder and file name. For an
                // assembly Mod and file romebundle, this gives Mod.assets.romebundle.
                string resource = $"{typeof(PieceManager).Assembly.GetName().Name}.{folderName}.{assetBundleFileName}";
                if (!bundles.TryGetValue(resource, out AssetBundle bundle))
                {
                    bundle = AssetBundle.LoadFromStream(typeof(PieceManager).Assembly.GetManifestResourceStream(resource));
                    bundles[resource] = bundle;
                }
                // Throws before registering, so a missing prefab never reaches the menu.
                this.Prefab = bundle.LoadAsset<GameObject>(prefabName) ?? throw new ArgumentException($"The asset bundle {resource} holds no prefab {prefabName}");
                // Registering here means the settings may be filled in after construction, as long
                // as that happens before the scene awakes.
                registeredPieces.Add(this);
            }

            internal void JoinScene(ZNetScene scene)
            {
                Piece piece = Prefab.GetComponent<Piece>();
                piece.m_name = Name.Text;
                piece.m_description = Description.Text;
                piece.m_category = Category.Value;
                // A mapped station missing from the scene makes GetPrefab return null, and
                // GetComponent then throws.
                piece.m_craftingStation = stationPrefabs.TryGetValue(Crafting.Value, out string station) ? scene.GetPrefab(station).GetComponent<CraftingStation>() : null;
                List<EffectList.EffectData> effects = new();
                foreach (string effectName in PlaceEffects)
                {
                    if (Found(scene.GetPrefab(effectName), "effect", effectName) is GameObject effect)
                    {
                        effects.Add(new EffectList.EffectData { m_prefab = effect });
                    }
                }
                // Replaces the array rather than appending to it, so joining again does not repeat
                // effects.
                piece.m_placeEffect.m_effectPrefabs = effects.ToArray();
                if (CloneDoorEffectsFrom != null)
                {
                    Door source = scene.GetPrefab(CloneDoorEffectsFrom).GetComponent<Door>();
                    Door door = Prefab.GetComponent<Door>();
                    // Assigns the same EffectList objects, so the door and the source share them,
                    // and a change to one shows in the other.
                    door.m_openEffects = source.m_openEffects;
                    door.m_closeEffects = source.m_closeEffects;
                }
                scene.m_prefabs.Add(Prefab);
            }

            internal void JoinObjectDB(ObjectDB objectDB)
            {
                List<Piece.Requirement> resources = new();
                foreach ((string itemName, int amount, bool recover) in RequiredItems.Requirements)
                {
                    if (Found(objectDB.GetItemPrefab(itemName), "item", itemName) is GameObject item)
                    {
                        resources.Add(new Piece.Requirement { m_resItem = item.GetComponent<ItemDrop>(), m_amount = amount, m_recover = recover });
                    }
                }
                Prefab.GetComponent<Piece>().m_resources = resources.ToArray();
            }

            /// <summary>
            /// Returns the prefab unchanged, so callers use "is GameObject" to drop nulls after the
            /// warning.
            /// </summary>
            private GameObject Found(GameObject prefab, string kind, string name)
            {
                if (prefab == null)
                {
                    Debug.LogWarning($"Piece {Prefab.name}: the game has no {kind} {name}, so it is left out");
                }
                return prefab;
            }
        }

        [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake)), HarmonyPostfix]
        private static void JoinScene(ZNetScene __instance)
        {
            foreach (BuildPiece piece in registeredPieces)
            {
                piece.JoinScene(__instance);
            }
        }

        [HarmonyPatch(typeof(ObjectDB), nameof(ObjectDB.Awake)), HarmonyPostfix]
        private static void JoinObjectDB(ObjectDB __instance)
        {
            // Needs a Hammer item whose build table is already set; otherwise this line throws.
            PieceTable hammerTable = __instance.GetItemPrefab("Hammer").GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces;
            foreach (BuildPiece piece in registeredPieces)
            {
                piece.JoinObjectDB(__instance);
                // Appended each time ObjectDB awakes.
                hammerTable.m_pieces.Add(piece.Prefab);
            }
        }
    }
}
