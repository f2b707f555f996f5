//Stand-in for the game's TaleWorlds assemblies: only what this module names, each model giving a plain value of its own
using TaleWorlds.CampaignSystem.Party;

namespace TaleWorlds.CampaignSystem
{
    public struct ExplainedNumber
    {
        /// <summary>
        /// This stub ignores includeDescriptions and description and keeps only the number, unlike
        /// the game's ExplainedNumber, which can record descriptions.
        /// </summary>
        public ExplainedNumber(float number, bool includeDescriptions, object description)
        {
            Number = number;
        }

        public float Number { get; }
    }
}

namespace TaleWorlds.CampaignSystem.Party
{
    public class PartyBase
    {
        public MobileParty MobileParty { get; set; }
        public bool IsMobile => MobileParty != null;
    }

    public class MobileParty
    {
        public bool IsMainParty { get; set; }
    }
}

namespace TaleWorlds.CampaignSystem.GameComponents
{
    public class DefaultClanTierModel
    {
        public virtual int GetCompanionLimit(int tier) => tier + 3;
        public virtual int GetPartyLimitForTier(int tier) => tier + 1;
    }

    public class DefaultWorkshopModel
    {
        public virtual int GetMaxWorkshopCountForClanTier(int tier) => tier + 1;
    }

    public class DefaultDiplomacyModel
    {
        public virtual float GetScoreOfClanToJoinKingdom(int tier) => 50 + 100 * tier;
    }

    public class DefaultPartySizeLimitModel
    {
        public virtual ExplainedNumber GetPartyMemberSizeLimit(PartyBase party) => new ExplainedNumber(party.IsMobile ? 100 : 50, false, null);
        public virtual ExplainedNumber GetPartyPrisonerSizeLimit(PartyBase party) => new ExplainedNumber(party.IsMobile ? 20 : 40, false, null);
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }
    }
}
