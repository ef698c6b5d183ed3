/*
 * Registers the DundasBI module with the host. GetModuleInfo supplies its name and icon, and
 * RegisterViews maps StartView to the name DundasBIStartView under the DundasBI key so the host
 * can show it.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DundasBI.View.Start;

namespace EvraTo.Framework.DundasBI
{
    public class ModuleInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            return new ModuleInfo("DundasBI", new ResourceIcon("CertificatesGeometry"), false);
        }

        public override void RegisterViews(IModuleService moduleService)
        {
            moduleService.RegisterView<StartView>("DundasBI", "DundasBIStartView");
        }
    }

    public class RoleRightsBasedAction
    {
        public RoleRightsBasedAction()
        {
        }
    }
}
