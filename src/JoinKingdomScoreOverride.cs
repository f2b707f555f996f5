using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.GameComponents;


namespace NoLimitBundleUpdated
{
    [HarmonyPatch(typeof(DefaultDiplomacyModel), "GetScoreOfClanToJoinKingdom")]
    class JoinKingdomScoreOverride
    {
        //Static postfix method that modifies the result of the original method
        public static void Postfix(ref float __result)
        {
            // The constant -1 makes every clan's join score negative, whatever the original
            // calculation returned.
            __result = -1;
        }
    }
}
