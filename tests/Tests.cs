/*
 * Loads the plugin, presses all six inputs for players in different states, and expects every
 * input blocked while attached, sitting or holding a ShipControlls, but passed through for any
 * other controller or after OnDestroy unloads the plugin.
 */
#:package xunit.v3@4.0.3
#:project ../src/ValheimMod
#:property PublishAot=false
using DontPunchMyBoat;
using Xunit;

public class PluginTests
{
    static bool[] Press(Player player)
    {
        player.SetControls(true, true, true, true, true, true);
        return player.Controls;
    }

    [Fact]
    public void LoadGuardsSeatedInputsAndUnloadRestoresThem()
    {
        var plugin = new Plugin();
        plugin.SendMessage("Awake");
        Assert.All(Press(new Player { Attached = true }), Assert.False);
        Assert.All(Press(new Player { Sitting = true }), Assert.False);
        Assert.All(Press(new Player { DoodadController = new ShipControlls() }), Assert.False);
        // Only a ShipControlls controller is expected to block; a plain object must leave inputs
        // untouched.
        Assert.All(Press(new Player { DoodadController = new object() }), Assert.True);
        plugin.SendMessage("OnDestroy");
        Assert.All(Press(new Player { Sitting = true }), Assert.True);
    }
}
