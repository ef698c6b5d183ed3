using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Demo
{
    /// <summary>
    /// Opens the demo module's pattern examples: an order, the side list, and the wizard in a tab
    /// or a popup.
    /// </summary>
    public interface IDemoNavigation
    {
        void DemoNavigatePurchasingItem(string orderNumber, string coyId);

        void DemoNavigateSideList(PurchasingStartParameter parameter);

        void DemoNavigateWizard(PurchasingStartParameter parameter);

        void DemoNavigateWizardInPopup(INavigationContext navigationContext, PurchasingStartParameter parameter);
    }
}
