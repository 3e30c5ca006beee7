/*
 * Adds the plugin before the assets are initialized, as the host does, then asserts that only the
 * roach binding's first perk has no modules.
 */
using UnityEngine;
using WKForceRoachless;
using Xunit;

public class PluginTests
{
    [Fact]
    public void LoadingThePluginEmptiesOnlyTheRoachBindingsFirstPerk()
    {
        new GameObject("BepInEx_Manager").AddComponent<PluginClass>();
        CL_AssetManager.InitializeAssetManager();

        var perks = CL_AssetManager.GetTrinketAsset("Binding_RoachMode", "").perksToGrant;
        Assert.Empty(perks[0].modules);
        Assert.Single(perks[1].modules);
    }
}
