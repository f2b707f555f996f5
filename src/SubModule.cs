using HarmonyLib;
using TaleWorlds.MountAndBlade;

namespace NoLimitBundleUpdated
{
    //The class the game creates on load, as SubModule.xml names it: applies every patch of this module
    public class SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            new Harmony("NoLimitBundleUpdated").PatchAll(typeof(SubModule).Assembly);
        }
    }
}
