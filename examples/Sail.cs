#:project ../src/ValheimMod
#:property PublishAot=false
// Does the game's part: loads the plugin; one player presses all six inputs.
using DontPunchMyBoat;

new Plugin().SendMessage("Awake");
// Each of the words attached, sitting and rudder in the arguments sets one player state.
var player = new Player
{
    Attached = args.Contains("attached"),
    Sitting = args.Contains("sitting"),
    DoodadController = args.Contains("rudder") ? new ShipControlls() : null,
};
player.SetControls(true, true, true, true, true, true);
Console.WriteLine(string.Join(" ", player.Controls));
