/*
 * On load, creates a hidden host object that survives scene changes and carries MainCode, which
 * applies every Harmony patch in the assembly; the patch then empties the modules of the first
 * perk the roach binding trinket grants, once the asset manager is initialized.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BepInEx;
using HarmonyLib;

namespace WKForceRoachless
{
    /*
     * Identity constants read by the BepInPlugin attribute on PluginClass.
     */
    public static class Plugin
    {
        public const string name = "noroach";
        public const string guid = "modauthor.wk.forcenoroach";
        public const string version = "0.0.0";
    }

    [BepInPlugin(Plugin.guid, Plugin.name, Plugin.version)]
    public class PluginClass : BaseUnityPlugin
    {
        public void Awake()
        {
            var main = new GameObject(typeof(MainCode).FullName);
            // Keeps the host and its component alive across scene loads.
            UnityEngine.Object.DontDestroyOnLoad(main);
            main.hideFlags = HideFlags.HideAndDontSave;
            main.AddComponent<MainCode>();
        }
    }

    public class MainCode : MonoBehaviour
    {
        public static MainCode instance;

        public void Awake()
        {
            MainCode.instance = this;

            var harmony = new Harmony("modauthor.wk.forcenoroach");
            harmony.PatchAll();
        }

        [HarmonyPatch]
        public class Patches
        {
            /// <summary>
            /// As a postfix, this runs after InitializeAssetManager returns, so the trinket asset
            /// is already loaded when it is looked up.
            /// </summary>
            [HarmonyPostfix, HarmonyPatch(typeof(CL_AssetManager), nameof(CL_AssetManager.InitializeAssetManager))]
            public static void Patch()
            {
                // i know there's a better way how to do this but i'm lazy idk
                CL_AssetManager.GetTrinketAsset("Binding_RoachMode", "").perksToGrant[0].modules = new List<PerkModule>();
            }
        }
    }
}
