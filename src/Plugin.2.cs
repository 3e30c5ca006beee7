/*
 * Identity constants read by the BepInPlugin attribute on PluginClass.
 */
namespace WKForceRoachless
{
    public static class Plugin
    {
        public const string name = "noroach";
        public const string guid = "modauthor.wk.forcenoroach";
        public const string version = "0.0.0";
    }
}
