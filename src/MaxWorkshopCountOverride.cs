/*
 * Harmony postfix replaces the game's workshop cap with ten plus ten per clan tier.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem.GameComponents;

namespace NoLimitBundleUpdated
{
    [HarmonyPatch(typeof(DefaultWorkshopModel), "GetMaxWorkshopCountForClanTier")]
    class MaxWorkshopCountOverride
    {
        public static void Postfix(int tier, ref int __result)
        {
            // Tier 2 gives 30.
            __result = 10 + (10 * tier);
        }
    }
}
