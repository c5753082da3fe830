// Stand-in for the engine (UnityEngine, Unity.Netcode) and the loader (BepInEx, HarmonyX).
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour;

    public struct Vector3;

    public class GameObject
    {
        // As the engine does: creates the component and calls its Awake.
        public MonoBehaviour AddComponent(Type type)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(type);
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}

namespace Unity.Netcode
{
    public struct NetworkObjectReference;
}

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();

        // Its Location is the plug-in's dll.
        protected Assembly Info => GetType().Assembly;
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}
