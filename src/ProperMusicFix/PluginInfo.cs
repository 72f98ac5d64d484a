/*
 * Identity constants passed to the BepInPlugin attribute that registers the plugin.
 */
namespace ProperMusicFix
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "example.modder.pmf";
        public const string PLUGIN_NAME = "Proper Music Fix";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
