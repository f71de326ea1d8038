/*
 * Attaches a WeldText display to Constrainer objects once per session. WeldText is registered with
 * the Il2Cpp runtime at startup, before any AddComponent call can create it. On scene load the
 * matching Constrainers get the component, and a static flag stops later scenes from repeating
 * this.
 */
using MelonLoader;
using StressLevelZero.Props.Weapons;
using UnityEngine;
using WeldUI.MonoBehaviours;

[assembly: MelonInfo(typeof(WeldUI.Manager), "WeldUI", "1.0.0", "WeldUI")]

namespace WeldUI
{
    public class Manager : MelonMod
    {
        public static bool hasInitialized = false;
        public override void OnApplicationStart()
        {
            UnhollowerRuntimeLib.ClassInjector.RegisterTypeInIl2Cpp<WeldText>();
        }

        public override void OnSceneWasInitialized(int buildIndex, string sceneName)
        {
            if (hasInitialized) { MelonLogger.Msg("Returning as we already added the component!"); return; }
            foreach (var constrainer in Resources.FindObjectsOfTypeAll<Constrainer>())
            {
                var constrainerObject = constrainer.gameObject;
                // Keeps only objects outside any loaded scene, whose scene has no name and no root
                // objects.
                if (constrainerObject.scene.name != null || constrainerObject.scene.rootCount != 0) continue;
                constrainerObject.AddComponent<WeldText>();
                hasInitialized = true;
                MelonLogger.Msg($"Added component to Constrainer named {constrainerObject.name}!");
            }
        }
    }
}
