using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.GameComponents;


namespace NoLimitBundleUpdated
{
    /// <summary>
    /// Ignores the tier and the game's computed limit, so every call returns 99.
    /// </summary>
    [HarmonyPatch(typeof(DefaultClanTierModel), "GetPartyLimitForTier")]
    class PartyCountLimitOverride
    {
        //Static postfix method that modifies the result of the original method
        public static void Postfix(ref int __result)
        {
            __result = 99;
        }
    }
}
