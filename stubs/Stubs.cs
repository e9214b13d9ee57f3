// Stand-ins for BepInEx, HarmonyX and Valheim, with only what the plugin calls.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
        public void LogError(object data) => Console.WriteLine(data);
    }

    public abstract class BaseUnityPlugin
    {
        protected ManualLogSource Logger = new ManualLogSource();

        /// <summary>
        /// Unlike Unity's SendMessage, this calls only non-public instance methods of this object
        /// and throws, rather than logging an error, when none matches.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        public static void UnpatchSelf(this Harmony harmony) => harmony.UnpatchAll(harmony.Id);
    }
}

public class Player
{
    public bool Attached, Sitting;
    public object DoodadController;
    public bool[] Controls;

    public bool IsAttached() => Attached;
    public bool IsSitting() => Sitting;
    public object GetDoodadController() => DoodadController;

    public void SetControls(bool attack, bool attackHold, bool secondaryAttack, bool secondaryAttackHold, bool block, bool blockHold) =>
        Controls = new[] { attack, attackHold, secondaryAttack, secondaryAttackHold, block, blockHold };
}

public class ShipControlls { }
