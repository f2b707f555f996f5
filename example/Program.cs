//Does the game's part: loads the module that src/SubModule.xml names, then prints what the patched models answer
using System;
using System.Reflection;
using System.Xml.Linq;
using TaleWorlds.CampaignSystem.GameComponents;
using TaleWorlds.CampaignSystem.Party;
using TaleWorlds.MountAndBlade;

// The path is relative to the working directory, and only the first SubModule under SubModules is
// read; a missing element throws NullReferenceException.
var module = XDocument.Load("src/SubModule.xml").Root.Element("SubModules").Element("SubModule");
string Value(string name) => module.Element(name).Attribute("value").Value;
// The DLLName value without ".dll" is taken as the assembly name, so "X.dll" gives "X". Loading
// the created module applies the patches before any model below is called.
var type = Assembly.Load(Value("DLLName").Replace(".dll", "")).GetType(Value("SubModuleClassType"));
((MBSubModuleBase)Activator.CreateInstance(type)).OnSubModuleLoad();

foreach (var arg in args)
{
    // Each argument must be an integer tier, since int.Parse throws otherwise.
    int tier = int.Parse(arg);
    Console.WriteLine($"tier {tier}: companions {new DefaultClanTierModel().GetCompanionLimit(tier)}, parties {new DefaultClanTierModel().GetPartyLimitForTier(tier)}, workshops {new DefaultWorkshopModel().GetMaxWorkshopCountForClanTier(tier)}, join-kingdom score {new DefaultDiplomacyModel().GetScoreOfClanToJoinKingdom(tier)}");
}
var sizes = new DefaultPartySizeLimitModel();
// These are the three party kinds the tests use. The last has no MobileParty, so it is not mobile.
foreach (var (name, party) in new[] { ("main", new PartyBase { MobileParty = new MobileParty { IsMainParty = true } }), ("other mobile", new PartyBase { MobileParty = new MobileParty() }), ("settlement", new PartyBase()) })
{
    Console.WriteLine($"{name} party: members {sizes.GetPartyMemberSizeLimit(party).Number}, prisoners {sizes.GetPartyPrisonerSizeLimit(party).Number}");
}
