/*
 * Checks the mod through the world that Host builds, which is started once and shared by every
 * test. The tests cover the Hammer menu's contents and costs, place and door effects, shader
 * swaps, light toggling, and how missing prefabs, items and effects are handled. Tests that change
 * state use different candles, so they pass in any order.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using TorveBex.Managers;
using UnityEngine;
using Xunit;

public class PieceTests
{
    /// <summary>
    /// Single throws if the name is missing or listed twice, so every lookup also checks that the
    /// name is unique.
    /// </summary>
    private static GameObject OnMenu(string prefabName) => Host.HammerTable.m_pieces.Single(prefab => prefab.name == prefabName);

    private static string[] Names(EffectList effects) => effects.m_effectPrefabs.Select(effect => effect.m_prefab.name).ToArray();

    /// <summary>
    /// Formats each cost as item, amount and recover flag, for example "Stone 2 False".
    /// </summary>
    private static string[] Costs(GameObject prefab) => prefab.GetComponent<Piece>().m_resources.Select(r => $"{r.m_resItem.name} {r.m_amount} {r.m_recover}").ToArray();

    [Fact]
    public void EveryPieceIsOnTheHammersMenu()
    {
        // Counting distinct names checks that no piece is listed twice and that all 112 are
        // present.
        Assert.Equal(112, Host.HammerTable.m_pieces.Select(prefab => prefab.name).Distinct().Count());
        Assert.All(Host.HammerTable.m_pieces, prefab => Assert.Equal("TorveBex", prefab.GetComponent<Piece>().m_category));
        // The first entry is the first piece registered, since the menu keeps registration order.
        Assert.Equal("Amphitheatre_JJ", Host.HammerTable.m_pieces[0].name);
        Piece amphitheatre = OnMenu("Amphitheatre_JJ").GetComponent<Piece>();
        Assert.Equal("Amphitheatre", amphitheatre.m_name);
        Assert.Equal("piece_stonecutter", amphitheatre.m_craftingStation.name);
        Assert.Equal(new[] { "Coins 4000 True", "Stone 1000 True", "BronzeNails 500 True" }, Costs(amphitheatre.gameObject));
        Assert.Null(OnMenu("JJ_Tree_1").GetComponent<Piece>().m_craftingStation);
        Assert.Equal("Roman Tower 3", OnMenu("Tower_3_JJ_alt").GetComponent<Piece>().m_name);
        Assert.Equal(Costs(OnMenu("Tower_3_JJ")), Costs(OnMenu("Tower_3_JJ_alt")));
        Assert.Equal("forge", OnMenu("JJ_Shield_2").GetComponent<Piece>().m_craftingStation.name);
    }

    [Fact]
    public void PiecesPlayTheirPlaceEffects()
    {
        Assert.Equal(new[] { "vfx_Place_wood_pole", "sfx_build_hammer_wood" }, Names(OnMenu("JJ_Fire_1").GetComponent<Piece>().m_placeEffect));
        Assert.Equal(new[] { "sfx_build_hammer_wood" }, Names(OnMenu("JJ_Candle_1").GetComponent<Piece>().m_placeEffect));
    }

    [Fact]
    public void DoorsTakeTheDarkwoodGatesEffects()
    {
        Door door = OnMenu("JJ_Door_8").GetComponent<Door>();
        // ZNetScene.instance is set by the stub's Awake during startup.
        Door gate = ZNetScene.instance.GetPrefab("darkwood_gate").GetComponent<Door>();
        Assert.Equal(Names(gate.m_openEffects), Names(door.m_openEffects));
        Assert.Equal(Names(gate.m_closeEffects), Names(door.m_closeEffects));
        Assert.NotEmpty(door.m_openEffects.m_effectPrefabs);
    }

    [Fact]
    public void RegisteredPiecesTakeTheGamesShaders()
    {
        // A null name means the material kept the bundle's missing shader.
        string Shader(string prefabName) => OnMenu(prefabName).GetComponent<MeshRenderer>().sharedMaterials.Single().shader?.name;
        Assert.Equal("Custom/Vegetation", Shader("JJ_Tent_1"));
        Assert.Equal("Custom/Creature", Shader("JJ_Banner_1"));
        Assert.Equal("Custom/Piece", Shader("JJ_Wall_1"));
        Assert.Null(Shader("JJ_Fire_1"));
    }

    [Fact]
    public void UsingACandleSwitchesItsLight()
    {
        // Candle 2 is used only here. Two uses flip its light off and back on.
        GameObject candle = OnMenu("JJ_Candle_2");
        Interactable toggle = candle.GetComponent<Interactable>();
        Assert.True(toggle.Interact(null, false, false));
        Assert.False(candle.GetComponent<Light>().enabled);
        Assert.True(toggle.Interact(null, false, false));
        Assert.True(candle.GetComponent<Light>().enabled);
    }

    [Fact]
    public void HoldingOrUsingAnItemOnACandleLeavesItsLight()
    {
        // Candle 3 is separate so that the toggling test cannot affect this light. A held use
        // returns false and changes nothing.
        GameObject candle = OnMenu("JJ_Candle_3");
        Interactable toggle = candle.GetComponent<Interactable>();
        Assert.False(toggle.Interact(null, true, false));
        Assert.False(toggle.UseItem(null, new ItemDrop.ItemData()));
        Assert.True(candle.GetComponent<Light>().enabled);
    }

    [Fact]
    public void APrefabThatTheBundleLacksIsAnErrorNamingIt()
    {
        ArgumentException error = Assert.Throws<ArgumentException>(() => new PieceManager.BuildPiece("romebundle", "JJ_Missing"));
        Assert.Contains("JJ_Missing", error.Message);
    }

    [Fact]
    public void WhatTheGameLacksIsLeftOutWithAWarning()
    {
        // Startup runs first, so this piece is registered after both awakes have passed and has to
        // be joined by hand below.
        _ = Host.HammerTable;
        PieceManager.BuildPiece piece = new("romebundle", "JJ_Tree_2");
        piece.RequiredItems.Add("Unobtainium", 1, true);
        piece.RequiredItems.Add("Stone", 2, false);
        piece.PlaceEffects.Add("vfx_missing");
        piece.PlaceEffects.Add("sfx_build_hammer_wood");
        // The stub's LogWarning writes to Console.Error, so warnings are captured there; the
        // finally block restores the stream even if a join throws.
        TextWriter error = Console.Error;
        StringWriter warnings = new();
        Console.SetError(warnings);
        try
        {
            piece.JoinScene(ZNetScene.instance);
            piece.JoinObjectDB(ObjectDB.instance);
        }
        finally
        {
            Console.SetError(error);
        }
        // Unobtainium is not in the item database, so only the Stone cost remains.
        Assert.Equal(new[] { "Stone 2 False" }, Costs(piece.Prefab));
        Assert.Equal(new[] { "sfx_build_hammer_wood" }, Names(piece.Prefab.GetComponent<Piece>().m_placeEffect));
        Assert.Contains("JJ_Tree_2", warnings.ToString());
        Assert.Contains("Unobtainium", warnings.ToString());
        Assert.Contains("vfx_missing", warnings.ToString());
    }
}
