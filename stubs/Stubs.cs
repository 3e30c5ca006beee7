/*
 * Plain stand-ins for the engine (UnityEngine), the plugin loader (BepInEx) and the game's asset
 * manager, with only the members the plugin calls. None of them is rebuilt here.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum HideFlags { HideAndDontSave }

    public class Object
    {
        public HideFlags hideFlags;

        // There are no scene loads here, so every object already survives them.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object
    {
        public GameObject(string name) { }

        /// <summary>
        /// Creates the component and, as for an active object, runs its Awake at once, found by name.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            typeof(T).GetMethod("Awake")?.Invoke(component, null);
            return component;
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
}

public class PerkModule { }

public class Perk
{
    public List<PerkModule> modules = new List<PerkModule> { new PerkModule() };
}

public class Trinket
{
    public List<Perk> perksToGrant = new List<Perk>();
}

public static class CL_AssetManager
{
    private static readonly Dictionary<string, Trinket> trinkets = new Dictionary<string, Trinket>();

    /// <summary>
    /// Loads the trinket assets that the game ships; nothing can be looked up before this.
    /// </summary>
    public static void InitializeAssetManager()
    {
        trinkets["Binding_RoachMode"] = new Trinket { perksToGrant = { new Perk(), new Perk() } };
    }

    public static Trinket GetTrinketAsset(string name, string database)
    {
        return trinkets[name];
    }
}
