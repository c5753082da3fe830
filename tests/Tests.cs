using SkidPwner;
using UnityEngine;
using Xunit;

public class Tests
{
    // Started once, as the loader does: the game's state is shared.
    static Tests() => new GameObject().AddComponent(typeof(Plugin));

    [Fact]
    public void FurnitureAndItemsWaitForTheGameToStart()
    {
        string[] rpcs = { "place", "store", "drop", "grab" };
        Assert.All(rpcs, rpc => Assert.Equal("refused", Host.Deliver(rpc)));
        Host.Deliver("start");
        Assert.All(rpcs, rpc => Assert.Equal("ran", Host.Deliver(rpc)));
    }

    [Fact]
    public void LevelChangeStaysInsideTheLevels()
    {
        var count = StartOfRound.Instance.levels.Length;
        Assert.Equal("ran", Host.Deliver("level 0"));
        Assert.Equal("ran", Host.Deliver($"level {count - 1}"));
        Assert.Equal("refused", Host.Deliver("level -1"));
        Assert.Equal("refused", Host.Deliver($"level {count}"));
    }
}
