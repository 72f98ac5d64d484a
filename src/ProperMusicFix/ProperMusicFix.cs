/*
 * Harmony postfixes, installed once at load, steer music from enemy events. An enabled
 * MaliciousFace with a living EnemyIdentifier starts battle music. GoLimp(bool) hands the enemy to
 * givebackpls, which plays clean music only if the enemy's musicRequested flag is still set. A
 * standard death clears that flag first, so a later limp stays silent.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace ProperMusicFix
{
    [BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    public class ProperMusicFixPlugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // PatchAll scans this assembly for the [HarmonyPatch] classes below; without it none
            // of them apply.
            new Harmony("example.modder.pmf").PatchAll();
            Logger.LogInfo("enjoy ur music :3");
        }

        internal static void givebackpls(Enemy angyboi)
        {
            if (angyboi == null || !angyboi.musicRequested)
                return;

            // Clearing the flag before playing makes a repeat call for the same enemy do nothing.
            angyboi.musicRequested = false;

            MusicManager musicManager = MonoSingleton<MusicManager>.Instance;
            if (musicManager != null)
                musicManager.PlayCleanMusic();
        }
    }

    [HarmonyPatch(typeof(MaliciousFace), "OnEnable")]
    internal static class MauriceOnEnablePatch
    {
        static void Postfix(MaliciousFace __instance)
        {
            EnemyIdentifier enemyIdentifier = __instance.GetComponent<EnemyIdentifier>();
            if (enemyIdentifier == null || enemyIdentifier.dead)
                return;

            MusicManager musicManager = MonoSingleton<MusicManager>.Instance;
            if (musicManager != null)
                musicManager.PlayBattleMusic();
        }
    }

    [HarmonyPatch(typeof(Enemy), "HandleStandardDeath")]
    internal static class StandardDeathOfDyingPatch
    {
        static void Postfix(Enemy __instance)
        {
            if (__instance != null)
                __instance.musicRequested = false;
        }
    }

    [HarmonyPatch(typeof(Enemy), "GoLimp", new System.Type[] { typeof(bool) })]
    internal static class GoLimpPatch
    {
        static void Postfix(Enemy __instance) => ProperMusicFixPlugin.givebackpls(__instance);
    }
}
