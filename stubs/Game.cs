// Stand-in for the game: the classes that src/ names, whose RPC handlers only record that they ran, and the host.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using GameNetcodeStuff;
using Unity.Netcode;
using UnityEngine;

public class GameNetworkManager
{
    public static GameNetworkManager Instance = new();
    public bool gameHasStarted;
}

public class SelectableLevel;

public class StartOfRound
{
    public static StartOfRound Instance = new();
    public SelectableLevel[] levels = { new(), new(), new() };

    public void ChangeLevelServerRpc(int levelID, int newGroupCreditsAmount) => Host.Ran = true;
}

public class ShipBuildModeManager
{
    public void PlaceShipObjectServerRpc(Vector3 newPosition, Vector3 newRotation, NetworkObjectReference objectRef, int playerWhoMoved) => Host.Ran = true;

    public void StoreObjectServerRpc(NetworkObjectReference objectRef, int playerWhoStored) => Host.Ran = true;
}

namespace GameNetcodeStuff
{
    public class PlayerControllerB
    {
        public void PlaceObjectServerRpc() => Host.Ran = true;

        public void GrabObjectServerRpc(NetworkObjectReference grabbedObject) => Host.Ran = true;
    }
}

public static class Host
{
    public static bool Ran;

    public static void Main(string[] args)
    {
        new GameObject().AddComponent(Assembly.LoadFrom(args[0]).GetTypes().First(t => t.IsSubclassOf(typeof(BaseUnityPlugin))));
        for (string line; (line = Console.ReadLine()) != null;)
        {
            if (Deliver(line) is string reply)
            {
                Console.WriteLine(reply);
            }
        }
    }

    // Delivers a client RPC: "ran" or "refused", as its handler ran or not.
    public static string Deliver(string line)
    {
        var words = line.Split(' ');
        Ran = false;
        switch (words[0])
        {
            case "start": GameNetworkManager.Instance.gameHasStarted = true; return null;
            case "place": new ShipBuildModeManager().PlaceShipObjectServerRpc(default, default, default, 0); break;
            case "store": new ShipBuildModeManager().StoreObjectServerRpc(default, 0); break;
            case "level": StartOfRound.Instance.ChangeLevelServerRpc(int.Parse(words[1]), 0); break;
            case "drop": new PlayerControllerB().PlaceObjectServerRpc(); break;
            case "grab": new PlayerControllerB().GrabObjectServerRpc(default); break;
        }
        return Ran ? "ran" : "refused";
    }
}
