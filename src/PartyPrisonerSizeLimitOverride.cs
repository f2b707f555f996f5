/*
 * Harmony postfix raises the prisoner size limit to 9999 for the player's main party only; other
 * parties keep the game's value.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.GameComponents;
using TaleWorlds.CampaignSystem.Party;

namespace NoLimitBundleUpdated
{
    [HarmonyPatch(typeof(DefaultPartySizeLimitModel), "GetPartyPrisonerSizeLimit")]
    class PartyPrisonerSizeLimitOverride
    {
        //Static postfix method that modifies the result of the original method
        public static void Postfix(ref ExplainedNumber __result, PartyBase party)
        {
            // The && skips reading MobileParty unless IsMobile holds.
            if (party.IsMobile && party.MobileParty.IsMainParty)
            {
                __result = new ExplainedNumber(9999, false, null);
            }
        }
    }
}
