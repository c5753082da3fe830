/*
 * Harmony prefixes run before the game's server RPC handlers for ship object placement and
 * storage, level changes, and item placing and grabbing. Each prefix returns false to skip the
 * original handler, or true to let it run. The placement, storage and item prefixes skip the call
 * while the game has not started. The level-change prefix skips indices outside the level array.
 * PatchAll on this type registers them all.
 */
using System.Reflection.Emit;
using HarmonyLib;
using UnityEngine;
using GameNetcodeStuff;
using Unity.Netcode;

namespace LethalFix
{
    class Patches
    {
        [HarmonyPatch(typeof(ShipBuildModeManager), "PlaceShipObjectServerRpc")]
        [HarmonyPrefix]
        static bool CheckBeforePlacing(ShipBuildModeManager __instance, Vector3 newPosition, Vector3 newRotation, NetworkObjectReference objectRef, int playerWhoMoved)
        {
            // Returning false here means the original RPC body never runs.
            if (!GameNetworkManager.Instance.gameHasStarted)
            {
                return false;
            }

            return true;
        }

        [HarmonyPatch(typeof(ShipBuildModeManager), "StoreObjectServerRpc")]
        [HarmonyPrefix]
        static bool CheckBeforeStoring(ShipBuildModeManager __instance, NetworkObjectReference objectRef, int playerWhoStored)
        {
            if (!GameNetworkManager.Instance.gameHasStarted)
            {
                return false;
            }

             return true;
        }

        [HarmonyPatch(typeof(StartOfRound), "ChangeLevelServerRpc")]
        [HarmonyPrefix]
        static bool CheckBeforeChangingLevel(StartOfRound __instance, int levelID, int newGroupCreditsAmount)
        {
            // Valid indices are 0 to Length-1: with 5 levels, 5 and -1 are refused, while 0
            // through 4 reach the original.
            if (levelID >= StartOfRound.Instance.levels.Length || levelID < 0)
            {
                return false;
            }

             return true;
        }

        [HarmonyPatch(typeof(PlayerControllerB), "PlaceObjectServerRpc")]
        [HarmonyPrefix]
        static bool Place()
        {
            if (!GameNetworkManager.Instance.gameHasStarted)
            {
                return false;
            }

            return true;
        }

        [HarmonyPatch(typeof(PlayerControllerB), "GrabObjectServerRpc")]
        [HarmonyPrefix]
        static bool Grab(PlayerControllerB __instance, NetworkObjectReference grabbedObject)
        {
            if (!GameNetworkManager.Instance.gameHasStarted)
            {
                return false;
            }

            return true;
        }
    }
}
