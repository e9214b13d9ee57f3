/*
 * Blocks attack and block input while the player is attached, sitting or steering via
 * ShipControlls. Awake applies the assembly's Harmony patches, and the nested prefix rewrites the
 * Player.SetControls arguments on each call before the original reads them.
 */
using System;
using BepInEx;
using HarmonyLib;

namespace DontPunchMyBoat
{
    [BepInPlugin(PluginId, "Don't Punch My Boat", "0.1.0")]
    public sealed class Plugin : BaseUnityPlugin
    {
        public const string PluginId = "local.dontpunchmyboat";
        private Harmony harmony;

        private void Awake()
        {
            harmony = new Harmony(PluginId);
            try
            {
                harmony.PatchAll(typeof(Plugin).Assembly);
                Logger.LogInfo("Don't Punch My Boat loaded: seated attack and block inputs suppressed.");
            }
            catch (Exception e)
            {
                // Removing all patches on failure stops a partial patch set from staying active.
                harmony.UnpatchSelf();
                Logger.LogError("Don't Punch My Boat disabled: " + e);
            }
        }

        private void OnDestroy()
        {
            // Guards against destruction before Awake assigned harmony.
            if (harmony != null) harmony.UnpatchSelf();
        }

        [HarmonyPatch(typeof(Player), "SetControls")]
        private static class SeatedControls
        {
            [HarmonyPrefix]
            private static void Prefix(
                Player __instance,
                ref bool attack,
                ref bool attackHold,
                ref bool secondaryAttack,
                ref bool secondaryAttackHold,
                ref bool block,
                ref bool blockHold)
            {
                // Input passes through unchanged only when all three checks fail.
                if (!__instance.IsAttached()
                    && !__instance.IsSitting()
                    && !(__instance.GetDoodadController() is ShipControlls)) return;

                // As ref prefix arguments, these cleared flags are what SetControls receives.
                attack = false;
                attackHold = false;
                secondaryAttack = false;
                secondaryAttackHold = false;
                block = false;
                blockHold = false;
            }
        }
    }
}
