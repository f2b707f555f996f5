using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.GameComponents;

namespace NoLimitBundleUpdated
{
    /// <summary>
    /// Discards the value the game computed, so every call returns 99 whatever its arguments.
    /// </summary>
    [HarmonyPatch(typeof(DefaultClanTierModel), "GetCompanionLimit")]
    class CompanionLimitOverride
    {
        //Static postfix method that modifies the result of the original method
        public static void Postfix(ref int __result)
        {
            __result = 99;
        }
    }
}
