/*
 * Supplies the Demo module's display information and registers four of its views with the module
 * service, each under the "Demo" module name and its own string key.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo;

public class ModuleInit : BaseModuleInit
{
    protected override ModuleInfo GetModuleInfo()
    {
        // The name "Demo" here matches the first argument of each RegisterView call below.
        return new ModuleInfo("Demo", new ResourceIcon("DemoGeometry"));
    }

    public override void RegisterViews(IModuleService moduleService)
    {
        moduleService.RegisterView<View.StartView>("Demo", "DemoStartView");
        moduleService.RegisterView<View.PatternExample.ListDetail.PurchaseOrderListDetailView>("Demo", "PurchaseOrderListDetailView");
        moduleService.RegisterView<View.PatternExample.Wizard.WizardView>("Demo", "WizardView");
        moduleService.RegisterView<View.PatternExample.ListDetail.NavigateOrderView>("Demo", "NavigateOrderView");
    }
}
