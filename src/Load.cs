/*
 * Registers a fixed catalogue of build pieces with the PieceManager helper when Setup runs.
 * Buildings come from two static tables of PieceData records that a loop turns into pieces, and
 * the second table is registered again under prefab names ending in "_alt". Every other group is
 * written out piece by piece or built in short numbered loops. Each piece is created from the
 * "romebundle" bundle and given an English name, an empty description, a crafting station, a
 * category, ingredient costs and placement effects. It then gets either a MaterialReplacer shader
 * swap or a ToggleLight component. The only shared state is the two read-only tables, and only
 * LoadBuildings reads them.
 */
using TorveBex.Managers;
using System.Collections.Generic;
using UnityEngine;

namespace TorveBex.Solution
{
    /// <summary>
    /// A static holder with no instance state. Setup is the only public member and every loader
    /// below is private, so nothing is registered until Setup is called.
    /// </summary>
    public static class Load
    {
        //So, this may seem weird, I needed a way to have multiple things for the same prefab so I resorted to this rather primative method to let me load alts reliably.
        private class PieceData
        {
            /// <summary>
            /// The prefab name looked up in the bundle. For AltBuilds entries, LoadBuildings
            /// appends "_alt" before the lookup, so both tables store the base name.
            /// </summary>
            public readonly string PrefabName;
            /// <summary>
            /// The English display name. The shared rows of m_buildings and AltBuilds carry
            /// identical names, so "Roman House 1" labels both House_1_JJ and House_1_JJ_alt in the
            /// build menu.
            /// </summary>
            public readonly string Name;
            /// <summary>
            /// Set through the optional constructor parameter. No entry in either table passes one,
            /// so every building ends up with Description.English("").
            /// </summary>
            public readonly string Description;
            /// <summary>
            /// Ingredients, in the order LoadBuildings adds them to the piece's RequiredItems. The
            /// constructor keeps the list it was given. readonly only stops the field from being
            /// reassigned; the list itself can still be changed.
            /// </summary>
            public readonly List<Recipe> RequiredItems;

            /// <summary>
            /// Description is the last parameter and is optional, so table rows can be written with
            /// three positional arguments through target-typed new.
            /// </summary>
            public PieceData(string prefab, string name, List<Recipe> requiredItems, string description = "")
            {
                this.PrefabName = prefab;
                this.Name = name;
                this.Description = description;
                this.RequiredItems = requiredItems;
            }

            /// <summary>
            /// One ingredient line: an item prefab name and a quantity. Because it is nested inside
            /// PieceData, the tables can write each line as just new("Stone", 200) inside a
            /// List&lt;PieceData.Recipe&gt;.
            /// </summary>
            public class Recipe
            {
                /// <summary>
                /// The item prefab name, passed unchanged as the first argument of
                /// RequiredItems.Add. Nothing here checks that the item exists.
                /// </summary>
                public readonly string Prefab;
                /// <summary>
                /// The quantity, passed unchanged to RequiredItems.Add. For example, the
                /// Amphitheatre's first line produces Add("Coins", 4000, true).
                /// </summary>
                public readonly int Amount;
                public Recipe(string  prefab, int amount)
                {
                    this.Prefab = prefab;
                    this.Amount = amount;
                }
            }
        }

        /// <summary>
        /// Fifteen buildings, each registered once under its own prefab name, in this order. For
        /// example, the first row produces a stone cutter piece from "Amphitheatre_JJ" named
        /// "Amphitheatre" that costs 4000 Coins, 1000 Stone and 500 BronzeNails. That row has three
        /// ingredients; every other row has four.
        /// </summary>
        private static readonly List<PieceData> m_buildings = new List<PieceData>
        {
            new("Amphitheatre_JJ", "Amphitheatre", new List<PieceData.Recipe> {new("Coins", 4000), new("Stone", 1000), new("BronzeNails", 500)}),
            new("Arch_JJ", "Victory Arch", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Building_1_JJ", "Roman Building 1", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("Building_2_JJ", "Roman Building 2", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("Building_3_JJ", "Roman Building 3", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("House_1_JJ", "Roman House 1", new List<PieceData.Recipe> { new("FineWood", 80), new("Stone", 80), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("House_2_JJ", "Roman House 2", new List<PieceData.Recipe> { new("FineWood", 100), new("Stone", 100), new("RoundLog", 50), new("BronzeNails", 25)}),
            new("Senate_JJ", "Senate", new List<PieceData.Recipe> { new("Coins", 1500), new("Stone", 500), new("FineWood", 500), new("BronzeNails", 250)}),
            new("Temple_1_JJ", "Roman Temple 1", new List<PieceData.Recipe> { new("Coins", 500), new("Stone", 250), new("FineWood", 250), new("BronzeNails", 125)}),
            new("Temple_2_JJ", "Roman Temple 2", new List<PieceData.Recipe> { new("Coins", 1000), new("Stone", 400), new("FineWood", 400), new("BronzeNails", 200)}),
            new("Tower_1_JJ", "Roman Tower 1", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("Tower_2_JJ", "Roman Tower 2", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Tower_3_JJ", "Roman Tower 3", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Tower_4_JJ", "Roman Tower 4", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Tower_5_JJ", "Roman Tower 5", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
        };
        /// <summary>
        /// Ten rows that repeat the Building, House and Tower rows of m_buildings with the same
        /// names and costs. The Amphitheatre, Arch, Senate and both Temple rows have no entry here.
        /// LoadBuildings registers each row as PrefabName + "_alt", so "Tower_3_JJ" here becomes
        /// "Tower_3_JJ_alt". The tables are separate, so changing a cost in one leaves the other
        /// unchanged.
        /// </summary>
        private static readonly List<PieceData> AltBuilds = new List<PieceData>
        {
            new("Building_1_JJ", "Roman Building 1", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("Building_2_JJ", "Roman Building 2", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("Building_3_JJ", "Roman Building 3", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("House_1_JJ", "Roman House 1", new List<PieceData.Recipe> { new("FineWood", 80), new("Stone", 80), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("House_2_JJ", "Roman House 2", new List<PieceData.Recipe> { new("FineWood", 100), new("Stone", 100), new("RoundLog", 50), new("BronzeNails", 25)}),
            new("Tower_1_JJ", "Roman Tower 1", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 40), new("BronzeNails", 20)}),
            new("Tower_2_JJ", "Roman Tower 2", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Tower_3_JJ", "Roman Tower 3", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Tower_4_JJ", "Roman Tower 4", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
            new("Tower_5_JJ", "Roman Tower 5", new List<PieceData.Recipe> { new("FineWood", 200), new("Stone", 200), new("RoundLog", 100), new("BronzeNails", 50)}),
        };

        /// <summary>
        /// Each loader registers its own group independently, and this call order is the order the
        /// pieces are created. Every piece is put in the "TorveBex" category, so all of them end up
        /// in one category together.
        /// </summary>
        public static void Setup()
        {
            // Buildings are created first, so all 25 building pieces (15 base plus 10 alternates)
            // exist before any statue is created.
            LoadBuildings();
            // Statues come next; all sixteen use the three-argument constructor.
            LoadStatues();
            LoadBanners();
            LoadPillars();
            LoadPedestals();
            LoadStairs();
            LoadFloors();
            LoadDoors();
            LoadWalls();
            // Props are created before railings and shields, even though props include shield
            // stands.
            LoadProps();
            LoadRailings();
            LoadShields();
            LoadTrees();
            LoadCandles();
            LoadTents();
            // Fires are created last, after tents.
            LoadFires();
        }

        // Load Fires
        private static void LoadFires()
        {
            // Fire pieces are never handed to MaterialReplacer; each prefab gets a ToggleLight
            // component instead. This piece passes "assets" as a third constructor argument, while
            // Fire2 uses the two-argument form.
            PieceManager.BuildPiece Fire1 = new("romebundle", "JJ_Fire_1","assets");
            Fire1.Name.English("Roman Fireplace");
            Fire1.Description.English("");
            // Both fires are built at the workbench.
            Fire1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Fire1.Category.Set("TorveBex");
            // Fire1 costs 10 FineWood, 2 Bronze and 10 Coal. Fire2 repeats the same three lines,
            // so a cost change has to be made in both places.
            Fire1.RequiredItems.Add("FineWood", 10, true);
            Fire1.RequiredItems.Add("Bronze", 2, true);
            Fire1.RequiredItems.Add("Coal", 10, true);
            // The wood pole visual effect and the wood hammer sound are added in this order. Fire2
            // adds the same pair in the same order.
            Fire1.PlaceEffects.Add("vfx_Place_wood_pole");
            Fire1.PlaceEffects.Add("sfx_build_hammer_wood");
            // The component is added to the object returned by Prefab, so every instance Unity
            // clones from that prefab carries a ToggleLight. The candles use the same step.
            Fire1.Prefab.AddComponent<ToggleLight>();
            
            // This call passes no third argument, unlike Fire1. Every later line matches Fire1
            // step for step.
            PieceManager.BuildPiece Fire2 = new("romebundle", "JJ_Fire_2");
            Fire2.Name.English("Roman Pole Lantern");
            Fire2.Description.English("");
            Fire2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Fire2.Category.Set("TorveBex");
            Fire2.RequiredItems.Add("FineWood", 10, true);
            Fire2.RequiredItems.Add("Bronze", 2, true);
            Fire2.RequiredItems.Add("Coal", 10, true);
            Fire2.PlaceEffects.Add("vfx_Place_wood_pole");
            Fire2.PlaceEffects.Add("sfx_build_hammer_wood");
            // Fire2's prefab gets its own ToggleLight component, separate from Fire1's.
            Fire2.Prefab.AddComponent<ToggleLight>();
        }

        // Load Tents
        private static void LoadTents()
        {
            // Four tents, each costing 10 FineWood at the workbench, with wood pole and wood
            // hammer effects. They differ only in prefab and display name.
            PieceManager.BuildPiece Tent1 = new("romebundle", "JJ_Tent_1");
            Tent1.Name.English("Roman Tent 1");
            Tent1.Description.English("");
            Tent1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Tent1.Category.Set("TorveBex");
            Tent1.RequiredItems.Add("FineWood", 10, true);
            Tent1.PlaceEffects.Add("vfx_Place_wood_pole");
            Tent1.PlaceEffects.Add("sfx_build_hammer_wood");
            // Tents are the only group registered with VegetationShader. Banners use
            // CustomCreature, and every other swapped group uses PieceShader.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tent1.Prefab, MaterialReplacer.ShaderType.VegetationShader);

            PieceManager.BuildPiece Tent2 = new("romebundle", "JJ_Tent_2");
            Tent2.Name.English("Roman Tent 2");
            Tent2.Description.English("");
            Tent2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Tent2.Category.Set("TorveBex");
            Tent2.RequiredItems.Add("FineWood", 10, true);
            Tent2.PlaceEffects.Add("vfx_Place_wood_pole");
            Tent2.PlaceEffects.Add("sfx_build_hammer_wood");
            // Each tent registers its own prefab, so removing one tent's swap call leaves the
            // other three unaffected.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tent2.Prefab, MaterialReplacer.ShaderType.VegetationShader);

            PieceManager.BuildPiece Tent3 = new("romebundle", "JJ_Tent_3");
            Tent3.Name.English("Roman Tent 3");
            Tent3.Description.English("");
            Tent3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Tent3.Category.Set("TorveBex");
            Tent3.RequiredItems.Add("FineWood", 10, true);
            Tent3.PlaceEffects.Add("vfx_Place_wood_pole");
            Tent3.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tent3.Prefab, MaterialReplacer.ShaderType.VegetationShader);

            PieceManager.BuildPiece Tent4 = new("romebundle", "JJ_Tent_4");
            Tent4.Name.English("Roman Tent 4");
            Tent4.Description.English("");
            Tent4.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Tent4.Category.Set("TorveBex");
            Tent4.RequiredItems.Add("FineWood", 10, true);
            Tent4.PlaceEffects.Add("vfx_Place_wood_pole");
            Tent4.PlaceEffects.Add("sfx_build_hammer_wood");
            // The fourth and last tent follows the same pattern as Tent1.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tent4.Prefab, MaterialReplacer.ShaderType.VegetationShader);
        }

        // Load Candles
        private static void LoadCandles()
        {
            // Three candles, each costing 10 Honey at the workbench. Candles add only a sound and
            // no visual placement effect.
            PieceManager.BuildPiece Candle1 = new("romebundle", "JJ_Candle_1");
            Candle1.Name.English("Roman Candle 1");
            Candle1.Description.English("");
            Candle1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Candle1.Category.Set("TorveBex");
            // Honey is the only ingredient for all three candles.
            Candle1.RequiredItems.Add("Honey", 10, true);
            Candle1.PlaceEffects.Add("sfx_build_hammer_wood");
            // Like the fires, candles get ToggleLight rather than a shader swap.
            Candle1.Prefab.AddComponent<ToggleLight>();

            PieceManager.BuildPiece Candle2 = new("romebundle", "JJ_Candle_2");
            Candle2.Name.English("Roman Candle 2");
            Candle2.Description.English("");
            Candle2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Candle2.Category.Set("TorveBex");
            Candle2.RequiredItems.Add("Honey", 10, true);
            Candle2.PlaceEffects.Add("sfx_build_hammer_wood");
            // Same ToggleLight step as Candle1, applied to the JJ_Candle_2 prefab.
            Candle2.Prefab.AddComponent<ToggleLight>();

            PieceManager.BuildPiece Candle3 = new("romebundle", "JJ_Candle_3");
            Candle3.Name.English("Roman Candle 3");
            Candle3.Description.English("");
            Candle3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Candle3.Category.Set("TorveBex");
            Candle3.RequiredItems.Add("Honey", 10, true);
            Candle3.PlaceEffects.Add("sfx_build_hammer_wood");
            // The third candle follows the same pattern as the first two.
            Candle3.Prefab.AddComponent<ToggleLight>();
        }

        // Load Trees
        private static void LoadTrees()
        {
            // Three trees that cost 10 FineWood each and use the same wood effects as the tents,
            // but PieceShader instead of VegetationShader.
            PieceManager.BuildPiece Tree1 = new("romebundle", "JJ_Tree_1");
            Tree1.Name.English("Roman Tree 1");
            Tree1.Description.English("");
            // Trees are the only group here set to CraftingTable.None. Every other group uses
            // Workbench, Forge or StoneCutter.
            Tree1.Crafting.Set(PieceManager.CraftingTable.None);
            Tree1.Category.Set("TorveBex");
            Tree1.RequiredItems.Add("FineWood", 10, true);
            Tree1.PlaceEffects.Add("vfx_Place_wood_pole");
            Tree1.PlaceEffects.Add("sfx_build_hammer_wood");
            // Unlike the tents, trees are swapped to PieceShader.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tree1.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Tree2 = new("romebundle", "JJ_Tree_2");
            Tree2.Name.English("Roman Tree 2");
            Tree2.Description.English("");
            Tree2.Crafting.Set(PieceManager.CraftingTable.None);
            Tree2.Category.Set("TorveBex");
            Tree2.RequiredItems.Add("FineWood", 10, true);
            Tree2.PlaceEffects.Add("vfx_Place_wood_pole");
            Tree2.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tree2.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Tree3 = new("romebundle", "JJ_Tree_3");
            Tree3.Name.English("Roman Tree 3");
            Tree3.Description.English("");
            Tree3.Crafting.Set(PieceManager.CraftingTable.None);
            Tree3.Category.Set("TorveBex");
            Tree3.RequiredItems.Add("FineWood", 10, true);
            Tree3.PlaceEffects.Add("vfx_Place_wood_pole");
            Tree3.PlaceEffects.Add("sfx_build_hammer_wood");
            // The third tree is identical to the first two apart from prefab and name.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Tree3.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }

        // Load Shields
        private static void LoadShields()
        {
            // Two shields, the only pieces here built at the Forge. This one passes "assets" as
            // the third constructor argument; Shield2 does not.
            PieceManager.BuildPiece Shield1 = new("romebundle", "JJ_Shield_1","assets");
            Shield1.Name.English("Roman Square Shield");
            Shield1.Description.English("");
            Shield1.Crafting.Set(PieceManager.CraftingTable.Forge);
            Shield1.Category.Set("TorveBex");
            // Each shield costs 10 FineWood and 2 Bronze.
            Shield1.RequiredItems.Add("FineWood", 10, true);
            Shield1.RequiredItems.Add("Bronze", 2, true);
            Shield1.PlaceEffects.Add("vfx_Place_wood_pole");
            // Shields use the metal hammer sound while keeping the wood pole visual effect.
            Shield1.PlaceEffects.Add("sfx_build_hammer_metal");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Shield1.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // Shield2 uses the two-argument constructor but is otherwise configured the same as
            // Shield1.
            PieceManager.BuildPiece Shield2 = new("romebundle", "JJ_Shield_2");
            Shield2.Name.English("Roman Round Shield");
            Shield2.Description.English("");
            Shield2.Crafting.Set(PieceManager.CraftingTable.Forge);
            Shield2.Category.Set("TorveBex");
            Shield2.RequiredItems.Add("FineWood", 10, true);
            Shield2.RequiredItems.Add("Bronze", 2, true);
            Shield2.PlaceEffects.Add("vfx_Place_wood_pole");
            Shield2.PlaceEffects.Add("sfx_build_hammer_metal");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Shield2.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }

        // Load Props
        private static void LoadProps()
        {
            // Thirteen props, each costing 10 FineWood and 2 Bronze at the workbench. Variable and
            // prefab numbering do not match: JJ_Prop_1 is the pole, JJ_Prop_2 to 9 are cloths,
            // stands and fruit, and the furniture uses its own prefab names. Search by prefab
            // string when editing.
            PieceManager.BuildPiece Pole = new("romebundle", "JJ_Prop_1");
            Pole.Name.English("Roman Pole");
            Pole.Description.English("");
            Pole.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Pole.Category.Set("TorveBex");
            Pole.RequiredItems.Add("FineWood", 10, true);
            Pole.RequiredItems.Add("Bronze", 2, true);
            Pole.PlaceEffects.Add("vfx_Place_wood_pole");
            // The first three props (pole, bed and chair) use the metal hammer sound. The rest use
            // the wood sound.
            Pole.PlaceEffects.Add("sfx_build_hammer_metal");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Pole.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The bed is the only prop that passes "assets" as the third constructor argument.
            PieceManager.BuildPiece Bed = new("romebundle", "JJ_Bed_1", "assets");
            Bed.Name.English("Roman Bed");
            Bed.Description.English("");
            Bed.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Bed.Category.Set("TorveBex");
            Bed.RequiredItems.Add("FineWood", 10, true);
            Bed.RequiredItems.Add("Bronze", 2, true);
            Bed.PlaceEffects.Add("vfx_Place_wood_pole");
            Bed.PlaceEffects.Add("sfx_build_hammer_metal");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Bed.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The chair uses the JJ_Chair_1 prefab and still uses the metal sound.
            PieceManager.BuildPiece Chair = new("romebundle", "JJ_Chair_1");
            Chair.Name.English("Roman Chair");
            Chair.Description.English("");
            Chair.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Chair.Category.Set("TorveBex");
            Chair.RequiredItems.Add("FineWood", 10, true);
            Chair.RequiredItems.Add("Bronze", 2, true);
            Chair.PlaceEffects.Add("vfx_Place_wood_pole");
            Chair.PlaceEffects.Add("sfx_build_hammer_metal");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Chair.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // Prefab JJ_Table_1 is shown to players as "Roman Desk". From here on, props use the
            // wood hammer sound.
            PieceManager.BuildPiece Table = new("romebundle", "JJ_Table_1");
            Table.Name.English("Roman Desk");
            Table.Description.English("");
            Table.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Table.Category.Set("TorveBex");
            Table.RequiredItems.Add("FineWood", 10, true);
            Table.RequiredItems.Add("Bronze", 2, true);
            Table.PlaceEffects.Add("vfx_Place_wood_pole");
            Table.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Table.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The cupboard has its own prefab name rather than a JJ_Prop number.
            PieceManager.BuildPiece Cupboard = new("romebundle", "JJ_Cupboard_1");
            Cupboard.Name.English("Roman Cupboard");
            Cupboard.Description.English("");
            Cupboard.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Cupboard.Category.Set("TorveBex");
            Cupboard.RequiredItems.Add("FineWood", 10, true);
            Cupboard.RequiredItems.Add("Bronze", 2, true);
            Cupboard.PlaceEffects.Add("vfx_Place_wood_pole");
            Cupboard.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Cupboard.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // "Roman Hanging Cloth 1" is prefab JJ_Prop_2, not JJ_Prop_1.
            PieceManager.BuildPiece Cloth1 = new("romebundle", "JJ_Prop_2");
            Cloth1.Name.English("Roman Hanging Cloth 1");
            Cloth1.Description.English("");
            Cloth1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Cloth1.Category.Set("TorveBex");
            Cloth1.RequiredItems.Add("FineWood", 10, true);
            Cloth1.RequiredItems.Add("Bronze", 2, true);
            Cloth1.PlaceEffects.Add("vfx_Place_wood_pole");
            Cloth1.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Cloth1.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // JJ_Prop_3 is the hanging fruit.
            PieceManager.BuildPiece Fruit = new("romebundle", "JJ_Prop_3");
            Fruit.Name.English("Roman Hanging Fruit");
            Fruit.Description.English("");
            Fruit.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Fruit.Category.Set("TorveBex");
            Fruit.RequiredItems.Add("FineWood", 10, true);
            Fruit.RequiredItems.Add("Bronze", 2, true);
            Fruit.PlaceEffects.Add("vfx_Place_wood_pole");
            Fruit.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Fruit.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // JJ_Prop_4 is the pottery stand.
            PieceManager.BuildPiece Pottery = new("romebundle", "JJ_Prop_4");
            Pottery.Name.English("Roman Pottery Stand");
            Pottery.Description.English("");
            Pottery.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Pottery.Category.Set("TorveBex");
            Pottery.RequiredItems.Add("FineWood", 10, true);
            Pottery.RequiredItems.Add("Bronze", 2, true);
            Pottery.PlaceEffects.Add("vfx_Place_wood_pole");
            Pottery.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Pottery.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // JJ_Prop_5 is shield stand 1. Shield stand 2 is JJ_Prop_7, with the cloth stand at
            // JJ_Prop_6 between them.
            PieceManager.BuildPiece ShieldStand = new("romebundle", "JJ_Prop_5");
            ShieldStand.Name.English("Roman Shield Stand 1");
            ShieldStand.Description.English("");
            ShieldStand.Crafting.Set(PieceManager.CraftingTable.Workbench);
            ShieldStand.Category.Set("TorveBex");
            ShieldStand.RequiredItems.Add("FineWood", 10, true);
            ShieldStand.RequiredItems.Add("Bronze", 2, true);
            ShieldStand.PlaceEffects.Add("vfx_Place_wood_pole");
            ShieldStand.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(ShieldStand.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The cloth stand is JJ_Prop_6.
            PieceManager.BuildPiece ClothStand = new("romebundle", "JJ_Prop_6");
            ClothStand.Name.English("Roman Cloth Stand");
            ClothStand.Description.English("");
            ClothStand.Crafting.Set(PieceManager.CraftingTable.Workbench);
            ClothStand.Category.Set("TorveBex");
            ClothStand.RequiredItems.Add("FineWood", 10, true);
            ClothStand.RequiredItems.Add("Bronze", 2, true);
            ClothStand.PlaceEffects.Add("vfx_Place_wood_pole");
            ClothStand.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(ClothStand.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // Shield stand 2 uses JJ_Prop_7.
            PieceManager.BuildPiece ShieldStand2 = new("romebundle", "JJ_Prop_7");
            ShieldStand2.Name.English("Roman Shield Stand 2");
            ShieldStand2.Description.English("");
            ShieldStand2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            ShieldStand2.Category.Set("TorveBex");
            ShieldStand2.RequiredItems.Add("FineWood", 10, true);
            ShieldStand2.RequiredItems.Add("Bronze", 2, true);
            ShieldStand2.PlaceEffects.Add("vfx_Place_wood_pole");
            ShieldStand2.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(ShieldStand2.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // "Roman Hanging Cloth 2" is JJ_Prop_8, so the three cloths sit at prefab numbers 2, 8
            // and 9.
            PieceManager.BuildPiece Cloth2 = new("romebundle", "JJ_Prop_8");
            Cloth2.Name.English("Roman Hanging Cloth 2");
            Cloth2.Description.English("");
            Cloth2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Cloth2.Category.Set("TorveBex");
            Cloth2.RequiredItems.Add("FineWood", 10, true);
            Cloth2.RequiredItems.Add("Bronze", 2, true);
            Cloth2.PlaceEffects.Add("vfx_Place_wood_pole");
            Cloth2.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Cloth2.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The last prop created is JJ_Prop_9.
            PieceManager.BuildPiece Cloth3 = new("romebundle", "JJ_Prop_9");
            Cloth3.Name.English("Roman Hanging Cloth 3");
            Cloth3.Description.English("");
            Cloth3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Cloth3.Category.Set("TorveBex");
            Cloth3.RequiredItems.Add("FineWood", 10, true);
            Cloth3.RequiredItems.Add("Bronze", 2, true);
            Cloth3.PlaceEffects.Add("vfx_Place_wood_pole");
            Cloth3.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Cloth3.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }

        // Load Walls
        private static void LoadWalls()
        {
            // Nine walls, all built at the stone cutter with the 2x1 stone wall effect and the
            // stone hammer sound. Only the ingredient amounts change, plus the FineWood and Coins
            // added to walls 4 and 5.
            PieceManager.BuildPiece Wall1 = new("romebundle", "JJ_Wall_1");
            Wall1.Name.English("White Roman Wall");
            Wall1.Description.English("");
            Wall1.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall1.Category.Set("TorveBex");
            // Walls 1, 2, 6 and 7 each cost 50 Stone.
            Wall1.RequiredItems.Add("Stone", 50, true);
            Wall1.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall1.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall1.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall2 = new("romebundle", "JJ_Wall_2");
            Wall2.Name.English("Beige Roman Wall");
            Wall2.Description.English("");
            Wall2.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall2.Category.Set("TorveBex");
            Wall2.RequiredItems.Add("Stone", 50, true);
            Wall2.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall2.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall2.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall3 = new("romebundle", "JJ_Wall_3");
            // This is the most expensive wall, at 200 Stone.
            Wall3.Name.English("Large White Stone Wall");
            Wall3.Description.English("");
            Wall3.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall3.Category.Set("TorveBex");
            Wall3.RequiredItems.Add("Stone", 200, true);
            Wall3.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall3.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall3.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall4 = new("romebundle", "JJ_Wall_4");
            Wall4.Name.English("Small Interior Wall");
            Wall4.Description.English("");
            Wall4.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall4.Category.Set("TorveBex");
            // Wall4 costs 25 Stone, 5 FineWood and 5 Coins. Wall5 below uses the same mix at four
            // times the amounts: 100, 20 and 20.
            Wall4.RequiredItems.Add("Stone", 25, true);
            Wall4.RequiredItems.Add("FineWood", 5, true);
            Wall4.RequiredItems.Add("Coins", 5, true);
            Wall4.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall4.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall4.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall5 = new("romebundle", "JJ_Wall_5");
            Wall5.Name.English("Large Interior Wall");
            Wall5.Description.English("");
            Wall5.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall5.Category.Set("TorveBex");
            // Wall5 is the only other wall with three ingredients.
            Wall5.RequiredItems.Add("Stone", 100, true);
            Wall5.RequiredItems.Add("FineWood", 20, true);
            Wall5.RequiredItems.Add("Coins", 20, true);
            Wall5.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall5.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall5.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall6 = new("romebundle", "JJ_Wall_6");
            Wall6.Name.English("White Stone Wall");
            Wall6.Description.English("");
            Wall6.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall6.Category.Set("TorveBex");
            Wall6.RequiredItems.Add("Stone", 50, true);
            Wall6.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall6.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall6.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall7 = new("romebundle", "JJ_Wall_7");
            Wall7.Name.English("Grey Roman Wall");
            Wall7.Description.English("");
            Wall7.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall7.Category.Set("TorveBex");
            Wall7.RequiredItems.Add("Stone", 50, true);
            Wall7.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall7.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall7.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall8 = new("romebundle", "JJ_Wall_8");
            Wall8.Name.English("Grey Stone Wall");
            Wall8.Description.English("");
            Wall8.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall8.Category.Set("TorveBex");
            // Wall8 and Wall9 each cost 10 Stone, the lowest wall cost here.
            Wall8.RequiredItems.Add("Stone", 10, true);
            Wall8.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall8.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall8.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Wall9 = new("romebundle", "JJ_Wall_9");
            Wall9.Name.English("Large Grey Stone Wall");
            Wall9.Description.English("");
            Wall9.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Wall9.Category.Set("TorveBex");
            // The cost is the same as Wall8, even though the display name says "Large".
            Wall9.RequiredItems.Add("Stone", 10, true);
            Wall9.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Wall9.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Wall9.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }

        // Load Railings
        private static void LoadRailings()
        {
            // The upper bound is exclusive, so i takes only the values 1 and 2. This creates
            // prefabs JJ_Rail_1 and JJ_Rail_2, named "Fence 1" and "Fence 2". Raising the bound to
            // 4 would also request JJ_Rail_3 from the bundle.
            for (int i = 1; i < 3; i++)
            {
                // The interpolated prefab name has to match the bundle's prefab names exactly,
                // including the number.
                PieceManager.BuildPiece Railing = new("romebundle", $"JJ_Rail_{i}");
                Railing.Name.English($"Fence {i}");
                Railing.Description.English("");
                Railing.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
                Railing.Category.Set("TorveBex");
                // Each fence costs 10 Stone at the stone cutter.
                Railing.RequiredItems.Add("Stone", 10, true);
                Railing.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
                Railing.PlaceEffects.Add("sfx_build_hammer_stone");
                MaterialReplacer.RegisterGameObjectForShaderSwap(Railing.Prefab, MaterialReplacer.ShaderType.PieceShader);
            }
        }

        // Load Doors
        private static void LoadDoors()
        {
            // Nine doors built at the workbench. Each one ends by setting CloneDoorEffectsFrom to
            // the same prefab name, "darkwood_gate". Doors get only a sound and no visual
            // placement effect.
            PieceManager.BuildPiece Door1 = new("romebundle", "JJ_Door_1");
            // Left and right halves are not adjacent. Stone Gate is doors 1 and 6, Wood Gate is 2
            // and 7, Large Door is 3 and 8, and Small Door is 4 and 9.
            Door1.Name.English("Stone Gate Left");
            Door1.Description.English("");
            Door1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door1.Category.Set("TorveBex");
            // Doors 1 to 7 cost 10 Stone. Doors 8 and 9 cost 10 Wood.
            Door1.RequiredItems.Add("Stone", 10, true);
            // Doors 1, 5 and 6 use the stone hammer sound; the other six use the wood sound.
            Door1.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door1.Prefab, MaterialReplacer.ShaderType.PieceShader);
            // This property is set after the shader swap call, the same as on every door in this
            // method.
            Door1.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door2 = new("romebundle", "JJ_Door_2");
            Door2.Name.English("Wood Gate Left");
            Door2.Description.English("");
            Door2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door2.Category.Set("TorveBex");
            Door2.RequiredItems.Add("Stone", 10, true);
            Door2.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door2.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door2.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door3 = new("romebundle", "JJ_Door_3");
            Door3.Name.English("Large Door Right");
            Door3.Description.English("");
            Door3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door3.Category.Set("TorveBex");
            Door3.RequiredItems.Add("Stone", 10, true);
            Door3.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door3.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door3.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door4 = new("romebundle", "JJ_Door_4");
            Door4.Name.English("Small Door Right");
            Door4.Description.English("");
            Door4.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door4.Category.Set("TorveBex");
            Door4.RequiredItems.Add("Stone", 10, true);
            Door4.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door4.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door4.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door5 = new("romebundle", "JJ_Door_5");
            // Door5 is the only door here without a matching left or right partner.
            Door5.Name.English("Stone Fence Door");
            Door5.Description.English("");
            Door5.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door5.Category.Set("TorveBex");
            Door5.RequiredItems.Add("Stone", 10, true);
            Door5.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door5.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door5.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door6 = new("romebundle", "JJ_Door_6");
            Door6.Name.English("Stone Gate Right");
            Door6.Description.English("");
            Door6.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door6.Category.Set("TorveBex");
            Door6.RequiredItems.Add("Stone", 10, true);
            Door6.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door6.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door6.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door7 = new("romebundle", "JJ_Door_7");
            Door7.Name.English("Wood Gate Right");
            Door7.Description.English("");
            Door7.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door7.Category.Set("TorveBex");
            Door7.RequiredItems.Add("Stone", 10, true);
            Door7.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door7.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door7.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door8 = new("romebundle", "JJ_Door_8");
            Door8.Name.English("Large Door Left");
            Door8.Description.English("");
            Door8.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door8.Category.Set("TorveBex");
            // This is the first door whose cost is Wood instead of Stone.
            Door8.RequiredItems.Add("Wood", 10, true);
            Door8.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door8.Prefab, MaterialReplacer.ShaderType.PieceShader);
            Door8.CloneDoorEffectsFrom = "darkwood_gate";

            PieceManager.BuildPiece Door9 = new("romebundle", "JJ_Door_9");
            Door9.Name.English("Small Door Left");
            Door9.Description.English("");
            Door9.Crafting.Set(PieceManager.CraftingTable.Workbench);
            Door9.Category.Set("TorveBex");
            Door9.RequiredItems.Add("Wood", 10, true);
            Door9.PlaceEffects.Add("sfx_build_hammer_wood");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Door9.Prefab, MaterialReplacer.ShaderType.PieceShader);
            // The ninth and final door uses the same effect source as all the others.
            Door9.CloneDoorEffectsFrom = "darkwood_gate";
        }

        // Load Floors
        private static void LoadFloors()
        {
            // Two floor pieces at the stone cutter, 10 Stone each. The first prefab, JJ_Road, has
            // no number; the second is JJ_Road_2.
            PieceManager.BuildPiece Floor = new("romebundle", "JJ_Road");
            Floor.Name.English("Sidewalk");
            Floor.Description.English("");
            Floor.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Floor.Category.Set("TorveBex");
            Floor.RequiredItems.Add("Stone", 10, true);
            Floor.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Floor.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Floor.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The only difference from the first floor is the prefab and the name "Gray Sidewalk".
            PieceManager.BuildPiece Floor2 = new("romebundle", "JJ_Road_2");
            Floor2.Name.English("Gray Sidewalk");
            Floor2.Description.English("");
            Floor2.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Floor2.Category.Set("TorveBex");
            Floor2.RequiredItems.Add("Stone", 10, true);
            Floor2.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Floor2.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Floor2.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }

        // Load Stairs  
        private static void LoadStairs()
        {
            // Five stairs, each costing 50 Stone at the stone cutter, with identical effects. They
            // differ only in prefab number and display name.
            PieceManager.BuildPiece Stair1 = new("romebundle", "JJ_Stair_1");
            Stair1.Name.English("Stair 1");
            Stair1.Description.English("");
            Stair1.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Stair1.Category.Set("TorveBex");
            Stair1.RequiredItems.Add("Stone", 50, true);
            Stair1.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Stair1.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Stair1.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Stair2 = new("romebundle", "JJ_Stair_2");
            Stair2.Name.English("Stair 2");
            Stair2.Description.English("");
            Stair2.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Stair2.Category.Set("TorveBex");
            Stair2.RequiredItems.Add("Stone", 50, true);
            Stair2.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Stair2.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Stair2.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Stair3 = new("romebundle", "JJ_Stair_3");
            Stair3.Name.English("Stair 3");
            Stair3.Description.English("");
            Stair3.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Stair3.Category.Set("TorveBex");
            Stair3.RequiredItems.Add("Stone", 50, true);
            Stair3.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Stair3.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Stair3.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Stair4 = new("romebundle", "JJ_Stair_4");
            Stair4.Name.English("Stair 4");
            Stair4.Description.English("");
            Stair4.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Stair4.Category.Set("TorveBex");
            Stair4.RequiredItems.Add("Stone", 50, true);
            Stair4.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Stair4.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Stair4.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Stair5 = new("romebundle", "JJ_Stair_5");
            Stair5.Name.English("Stair 5");
            Stair5.Description.English("");
            Stair5.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Stair5.Category.Set("TorveBex");
            Stair5.RequiredItems.Add("Stone", 50, true);
            Stair5.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Stair5.PlaceEffects.Add("sfx_build_hammer_stone");
            // Stair 5 is the last of the five.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Stair5.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }

        // Load Pedestals
        private static void LoadPedestals()
        {
            // The bound is exclusive, so only JJ_Pedestal_1 and JJ_Pedestal_2 are created, named
            // "Pedestal 1" and "Pedestal 2".
            for (int i = 1; i < 3; i++)
            {
                PieceManager.BuildPiece Pedestal = new("romebundle", $"JJ_Pedestal_{i}");
                Pedestal.Name.English($"Pedestal {i}");
                Pedestal.Description.English("");
                Pedestal.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
                Pedestal.Category.Set("TorveBex");
                // Each pedestal costs 10 Stone.
                Pedestal.RequiredItems.Add("Stone", 10, true);
                Pedestal.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
                Pedestal.PlaceEffects.Add("sfx_build_hammer_stone");
                MaterialReplacer.RegisterGameObjectForShaderSwap(Pedestal.Prefab, MaterialReplacer.ShaderType.PieceShader);
            }
        }

        // Load Pillars
        private static void LoadPillars()
        {
            // The bound is exclusive, so i runs from 1 to 9. This creates JJ_Pillar_1 to
            // JJ_Pillar_9, named "Pillar 1" to "Pillar 9", each costing 20 Stone.
            for(int i = 1; i < 10; i++)
            {
                PieceManager.BuildPiece Pillar = new("romebundle", $"JJ_Pillar_{i}");
                Pillar.Name.English($"Pillar {i}");
                Pillar.Description.English("");
                Pillar.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
                Pillar.Category.Set("TorveBex");
                Pillar.RequiredItems.Add("Stone", 20, true);
                // Pillars get only the metal hammer sound and no visual placement effect.
                Pillar.PlaceEffects.Add("sfx_build_hammer_metal");
                MaterialReplacer.RegisterGameObjectForShaderSwap(Pillar.Prefab, MaterialReplacer.ShaderType.PieceShader);
            }
        }

        // Load Banners
        private static void LoadBanners()
        {
            // The bound is exclusive, so i runs from 1 to 6. This creates JJ_Banner_1 to
            // JJ_Banner_6, named "Banner 1" to "Banner 6", built at the workbench.
            for(int i = 1; i < 7; i++)
            {
                PieceManager.BuildPiece Banner = new("romebundle", $"JJ_Banner_{i}");
                Banner.Name.English($"Banner {i}");
                Banner.Description.English("");
                Banner.Crafting.Set(PieceManager.CraftingTable.Workbench);
                Banner.Category.Set("TorveBex");
                // Each banner costs 1 Tin and 10 Wood. Banners keep the stone wall effect and the
                // stone sound.
                Banner.RequiredItems.Add("Tin", 1, true);
                Banner.RequiredItems.Add("Wood", 10, true);
                Banner.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
                Banner.PlaceEffects.Add("sfx_build_hammer_stone");
                // Banners are the only pieces swapped to CustomCreature.
                MaterialReplacer.RegisterGameObjectForShaderSwap(Banner.Prefab, MaterialReplacer.ShaderType.CustomCreature);
            }
        }

        // Load Buildings
        private static void LoadBuildings()
        {
            // The first pass registers every m_buildings row in list order under its own prefab
            // name.
            foreach (var data in m_buildings)
            {
                // Every building passes "assets" as the third constructor argument, in both
                // passes.
                PieceManager.BuildPiece piece = new("romebundle", data.PrefabName, "assets");
                // Name and description come straight from the table. Description is always empty,
                // because no row supplies one.
                piece.Name.English(data.Name);
                piece.Description.English(data.Description);
                // All buildings, including the alternates, are built at the stone cutter.
                piece.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
                piece.Category.Set("TorveBex");
                // Ingredients are added in table order. For example, Arch_JJ gets FineWood 200,
                // Stone 200, RoundLog 100 and BronzeNails 50.
                foreach (var requirement in data.RequiredItems)
                {
                    piece.RequiredItems.Add(requirement.Prefab, requirement.Amount, true);
                }
                // Both passes attach the same two effects and the same PieceShader swap.
                piece.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
                piece.PlaceEffects.Add("sfx_build_hammer_stone");
                MaterialReplacer.RegisterGameObjectForShaderSwap(piece.Prefab, MaterialReplacer.ShaderType.PieceShader);
            }
            // The second pass runs only after all 15 base buildings exist, and repeats the same
            // steps for the 10 AltBuilds rows.
            foreach (var data in AltBuilds)
            {
                // The suffix is added here rather than stored in the table. For example,
                // "House_2_JJ" becomes "House_2_JJ_alt", so the bundle must contain a prefab with
                // that exact name.
                PieceManager.BuildPiece piece = new("romebundle", data.PrefabName+"_alt", "assets");
                // The name is not changed for alternates, so each one shows the same display name
                // as its base building.
                piece.Name.English(data.Name);
                piece.Description.English(data.Description);
                piece.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
                piece.Category.Set("TorveBex");
                foreach (var requirement in data.RequiredItems)
                {
                    // Costs come from AltBuilds rather than m_buildings, so the two can drift
                    // apart if only one table is edited.
                    piece.RequiredItems.Add(requirement.Prefab, requirement.Amount, true);
                }
                piece.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
                piece.PlaceEffects.Add("sfx_build_hammer_stone");
                MaterialReplacer.RegisterGameObjectForShaderSwap(piece.Prefab, MaterialReplacer.ShaderType.PieceShader);
            }
        }

        // Load Statues
        private static void LoadStatues()
        {
            // Sixteen statues, all built at the stone cutter with the three-argument constructor.
            // Statues 1 to 6 cost 20 Stone, 7 to 13 cost 10 Stone, and 14 to 16 cost 50 Stone.
            PieceManager.BuildPiece Statue1 = new("romebundle", "JJ_Statue_1", "assets");
            Statue1.Name.English("Athena");
            Statue1.Description.English("");
            Statue1.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue1.Category.Set("TorveBex");
            // Statue1 is one of the six that cost 20 Stone.
            Statue1.RequiredItems.Add("Stone", 20, true);
            Statue1.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue1.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue1.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue2 = new("romebundle", "JJ_Statue_2", "assets");
            Statue2.Name.English("Augustus");
            Statue2.Description.English("");
            Statue2.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue2.Category.Set("TorveBex");
            Statue2.RequiredItems.Add("Stone", 20, true);
            Statue2.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue2.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue2.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue3 = new("romebundle", "JJ_Statue_3", "assets");
            Statue3.Name.English("Roman General");
            Statue3.Description.English("");
            Statue3.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue3.Category.Set("TorveBex");
            Statue3.RequiredItems.Add("Stone", 20, true);
            Statue3.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue3.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue3.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue4 = new("romebundle", "JJ_Statue_4", "assets");
            Statue4.Name.English("Roman Goddess");
            Statue4.Description.English("");
            Statue4.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue4.Category.Set("TorveBex");
            Statue4.RequiredItems.Add("Stone", 20, true);
            Statue4.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue4.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue4.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue5 = new("romebundle", "JJ_Statue_5", "assets");
            Statue5.Name.English("Roman Man");
            Statue5.Description.English("");
            Statue5.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue5.Category.Set("TorveBex");
            Statue5.RequiredItems.Add("Stone", 20, true);
            Statue5.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue5.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue5.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue6 = new("romebundle", "JJ_Statue_6", "assets");
            Statue6.Name.English("Midathrias");
            Statue6.Description.English("");
            Statue6.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue6.Category.Set("TorveBex");
            Statue6.RequiredItems.Add("Stone", 20, true);
            Statue6.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue6.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue6.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // Statues 7 to 11 are the five "Putti" pieces, and each costs 10 Stone.
            PieceManager.BuildPiece Statue7 = new("romebundle", "JJ_Statue_7", "assets");
            Statue7.Name.English("Putti 1");
            Statue7.Description.English("");
            Statue7.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue7.Category.Set("TorveBex");
            Statue7.RequiredItems.Add("Stone", 10, true);
            Statue7.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue7.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue7.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue8 = new("romebundle", "JJ_Statue_8", "assets");
            Statue8.Name.English("Putti 2");
            Statue8.Description.English("");
            Statue8.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue8.Category.Set("TorveBex");
            Statue8.RequiredItems.Add("Stone", 10, true);
            Statue8.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue8.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue8.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue9 = new("romebundle", "JJ_Statue_9", "assets");
            Statue9.Name.English("Putti 3");
            Statue9.Description.English("");
            Statue9.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue9.Category.Set("TorveBex");
            Statue9.RequiredItems.Add("Stone", 10, true);
            Statue9.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue9.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue9.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue10 = new("romebundle", "JJ_Statue_10", "assets");
            Statue10.Name.English("Putti 4");
            Statue10.Description.English("");
            Statue10.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue10.Category.Set("TorveBex");
            Statue10.RequiredItems.Add("Stone", 10, true);
            Statue10.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue10.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue10.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue11 = new("romebundle", "JJ_Statue_11", "assets");
            Statue11.Name.English("Putti 5");
            Statue11.Description.English("");
            Statue11.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue11.Category.Set("TorveBex");
            Statue11.RequiredItems.Add("Stone", 10, true);
            Statue11.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue11.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue11.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // Statues 12 and 13 also cost 10 Stone.
            PieceManager.BuildPiece Statue12 = new("romebundle", "JJ_Statue_12", "assets");
            Statue12.Name.English("Roman Soldier");
            Statue12.Description.English("");
            Statue12.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue12.Category.Set("TorveBex");
            Statue12.RequiredItems.Add("Stone", 10, true);
            Statue12.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue12.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue12.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue13 = new("romebundle", "JJ_Statue_13", "assets");
            Statue13.Name.English("Roman Woman");
            Statue13.Description.English("");
            Statue13.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue13.Category.Set("TorveBex");
            Statue13.RequiredItems.Add("Stone", 10, true);
            Statue13.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue13.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue13.Prefab, MaterialReplacer.ShaderType.PieceShader);

            // The three "Large" statues cost 50 Stone each, the highest statue cost here.
            PieceManager.BuildPiece Statue14 = new("romebundle", "JJ_Statue_14", "assets");
            Statue14.Name.English("Roman Goddess Large");
            Statue14.Description.English("");
            Statue14.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue14.Category.Set("TorveBex");
            Statue14.RequiredItems.Add("Stone", 50, true);
            Statue14.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue14.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue14.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue15 = new("romebundle", "JJ_Statue_15", "assets");
            Statue15.Name.English("Roman Soldier Large");
            Statue15.Description.English("");
            Statue15.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue15.Category.Set("TorveBex");
            Statue15.RequiredItems.Add("Stone", 50, true);
            Statue15.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue15.PlaceEffects.Add("sfx_build_hammer_stone");
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue15.Prefab, MaterialReplacer.ShaderType.PieceShader);

            PieceManager.BuildPiece Statue16 = new("romebundle", "JJ_Statue_16", "assets");
            Statue16.Name.English("Roman General Large");
            Statue16.Description.English("");
            Statue16.Crafting.Set(PieceManager.CraftingTable.StoneCutter);
            Statue16.Category.Set("TorveBex");
            Statue16.RequiredItems.Add("Stone", 50, true);
            Statue16.PlaceEffects.Add("vfx_Place_stone_wall_2x1");
            Statue16.PlaceEffects.Add("sfx_build_hammer_stone");
            // The last statue, and the last piece that LoadStatues registers.
            MaterialReplacer.RegisterGameObjectForShaderSwap(Statue16.Prefab, MaterialReplacer.ShaderType.PieceShader);
        }
    }
}
