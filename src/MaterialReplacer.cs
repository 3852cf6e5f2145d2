/*
 * Gives registered objects' materials the game's shaders once the game has loaded those shaders.
 * Registrations are stored as object–kind pairs. A Harmony postfix on ZNetScene.Awake resolves
 * each kind's shader by name and assigns it to every material of the object's MeshRenderers.
 * Objects registered after the scene has awoken are not swapped until it awakes again.
 */
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace TorveBex.Managers
{
    /// <summary>
    /// Gives the materials of registered objects the game's shaders, once the game has loaded them.
    /// </summary>
    [HarmonyPatch]
    public static class MaterialReplacer
    {
        public enum ShaderType
        {
            PieceShader,
            VegetationShader,
            CustomCreature,
        }

        private static readonly Dictionary<ShaderType, string> shaderNames = new()
        {
            { ShaderType.PieceShader, "Custom/Piece" },
            { ShaderType.VegetationShader, "Custom/Vegetation" },
            { ShaderType.CustomCreature, "Custom/Creature" },
        };

        /// <summary>
        /// Duplicates are kept. An object registered twice is swapped twice, and the later entry's
        /// shader wins.
        /// </summary>
        private static readonly List<(GameObject gameObject, ShaderType shaderType)> registered = new();

        public static void RegisterGameObjectForShaderSwap(GameObject gameObject, ShaderType shaderType)
        {
            registered.Add((gameObject, shaderType));
        }

        [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake)), HarmonyPostfix]
        private static void ReplaceShaders()
        {
            foreach ((GameObject gameObject, ShaderType shaderType) in registered)
            {
                // Shader.Find gives null if the shader is not loaded, and the materials then get
                // null.
                Shader shader = Shader.Find(shaderNames[shaderType]);
                foreach (MeshRenderer renderer in gameObject.GetComponentsInChildren<MeshRenderer>())
                {
                    foreach (Material material in renderer.sharedMaterials)
                    {
                        // sharedMaterials are shared assets, so every renderer that uses one of
                        // these materials changes too.
                        material.shader = shader;
                    }
                }
            }
        }
    }
}
