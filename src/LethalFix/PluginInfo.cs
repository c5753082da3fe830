/*
 * Holds constant identity strings; the SkidPwner plugin declares its own separate constants.
 */
namespace LethalFix;

public static class PluginInfo
{
    public const string PLUGIN_GUID = "SkidPwner";
    public const string PLUGIN_NAME = "SkidPwner";
    public const string PLUGIN_VERSION = "1.0.0";
}
