/*
 * BepInEx entry point that, on Awake, stores the plugin folder and logger in static fields and
 * then applies the Harmony patches.
 */
using System.IO;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;

namespace SkidPwner;

[BepInPlugin(ModGUID, ModName, ModVersion)]
public class Plugin : BaseUnityPlugin
{
    public const string ModGUID = "dev.quarivan.skidpwner";
    public const string ModName = "SkidPwner";
    public const string ModVersion = "1.0.0";
    
    public static Harmony Harmony = new (ModGUID);
    public static ManualLogSource LfLogger;
    public static string LfFolder;


    private void Awake()
    {
        LfFolder = Path.GetDirectoryName(Info.Location);
        LfLogger = Logger;

        // Runs last, so the static logger and folder are already set before any patch is applied.
        SkidPwner.BasePatch();
    }
}
