// Stand-in for the game's own classes (Valheim's assembly), which cannot be had here: only the fields
// and methods that the mod, the example and the tests use, with the game's names.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Piece : MonoBehaviour
{
    public string m_name;
    public string m_description;
    public string m_category;
    public CraftingStation m_craftingStation;
    public Requirement[] m_resources = System.Array.Empty<Requirement>();
    public EffectList m_placeEffect = new();

    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount;
        public bool m_recover;
    }
}

public class CraftingStation : MonoBehaviour
{
}

public class Door : MonoBehaviour
{
    public EffectList m_openEffects = new();
    public EffectList m_closeEffects = new();
}

public class EffectList
{
    public EffectData[] m_effectPrefabs = System.Array.Empty<EffectData>();

    public class EffectData
    {
        public GameObject m_prefab;
        public bool m_enabled = true;
    }
}

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();

        public class SharedData
        {
            public PieceTable m_buildPieces;
        }
    }
}

public class PieceTable : MonoBehaviour
{
    public List<GameObject> m_pieces = new();
}

public class Humanoid : MonoBehaviour
{
}

public interface Interactable
{
    bool Interact(Humanoid user, bool hold, bool alt);

    bool UseItem(Humanoid user, ItemDrop.ItemData item);
}

public class ZNetScene : MonoBehaviour
{
    public static ZNetScene instance;
    public List<GameObject> m_prefabs = new();

    // Not inlined, so that the mod's Harmony postfixes run where the game awakes it.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake() => instance = this;

    public GameObject GetPrefab(string name) => m_prefabs.FirstOrDefault(prefab => prefab.name == name);
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance;
    public List<GameObject> m_items = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake() => instance = this;

    public GameObject GetItemPrefab(string name) => m_items.FirstOrDefault(item => item.name == name);
}
