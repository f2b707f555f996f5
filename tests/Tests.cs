/*
 * Tests that the game models return the module's values once its Harmony patches are applied. The
 * static constructor applies the patches once, before any test runs. Each test then calls fresh
 * model instances and compares the results with fixed numbers that differ from the stub's own.
 */
using System;
using NoLimitBundleUpdated;
using TaleWorlds.CampaignSystem.GameComponents;
using TaleWorlds.CampaignSystem.Party;
using TaleWorlds.MountAndBlade;
using Xunit;

public class Tests
{
    //The main party, another mobile party, a settlement's party (not mobile)
    static readonly PartyBase[] Parties = { new PartyBase { MobileParty = new MobileParty { IsMainParty = true } }, new PartyBase { MobileParty = new MobileParty() }, new PartyBase() };

    static Tests()
    {
        //Loads the module once, as the game does
        ((MBSubModuleBase)new SubModule()).OnSubModuleLoad();
    }

    [Fact]
    public void CompanionAndPartyCountLimitsAre99()
    {
        // Unpatched, the stub would give 6 + 3 = 9 companions and 6 + 1 = 7 parties.
        Assert.Equal(99, new DefaultClanTierModel().GetCompanionLimit(6));
        Assert.Equal(99, new DefaultClanTierModel().GetPartyLimitForTier(6));
    }

    /// <summary>
    /// The expected limits of 10 and 70 differ from the stub's tier + 1, which would give 1 and 7.
    /// </summary>
    [Theory]
    [InlineData(0, 10)]
    [InlineData(6, 70)]
    public void WorkshopLimitGrowsWithTier(int tier, int limit) => Assert.Equal(limit, new DefaultWorkshopModel().GetMaxWorkshopCountForClanTier(tier));

    /// <summary>
    /// Unpatched, the stub would give 50 + 100 * 3 = 350.
    /// </summary>
    [Fact]
    public void JoinKingdomScoreIsMinusOne() => Assert.Equal(-1f, new DefaultDiplomacyModel().GetScoreOfClanToJoinKingdom(3));

    [Fact]
    public void OnlyMainPartyMemberLimitIs9999() => Assert.Equal(new float[] { 9999, 100, 50 }, Array.ConvertAll(Parties, p => new DefaultPartySizeLimitModel().GetPartyMemberSizeLimit(p).Number));

    [Fact]
    public void OnlyMainPartyPrisonerLimitIs9999() => Assert.Equal(new float[] { 9999, 20, 40 }, Array.ConvertAll(Parties, p => new DefaultPartySizeLimitModel().GetPartyPrisonerSizeLimit(p).Number));
}
