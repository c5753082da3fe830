using BepInEx;
using GameNetcodeStuff;
using HarmonyLib;
using Unity.Netcode;
using UnityEngine;

namespace SkidPwner;

/// <summary>
/// Main class for all patches in this mod.
/// </summary>
internal class SkidPwner
{
    public static GameObject? CurrentCanvas = null!;

    public static void BasePatch()
    {
        Plugin.Harmony.PatchAll(typeof(LethalFix.Patches));
    }
}
