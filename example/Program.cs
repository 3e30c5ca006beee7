// Does the host's part: the loader adds the plugin, then the game initializes its assets.
using System;
using UnityEngine;
using WKForceRoachless;

new GameObject("BepInEx_Manager").AddComponent<PluginClass>();
CL_AssetManager.InitializeAssetManager();
foreach (var perk in CL_AssetManager.GetTrinketAsset("Binding_RoachMode", "").perksToGrant)
    Console.WriteLine($"perk modules: {perk.modules.Count}");
