/*
 * Opens the demo module's example views through NavigationService under the "Demo" module name.
 * Each call passes on either the order keys or the caller's PurchasingStartParameter, unchanged.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Demo
{
    public class DemoNavigation : BaseModuleNavigationService, IDemoNavigation
    {
        private const string ModuleName = "Demo";

        public DemoNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// The order screen reads the order from the "CoyId" and "OrderNumber" keys.
        /// </summary>
        public void DemoNavigatePurchasingItem(string orderNumber, string coyId)
        {
            // This dictionary is typed Dictionary<string, string>, unlike the Dictionary<string,
            // object> the other navigators build, so a cast to Dictionary<string, object> would
            // fail on it.
            var parameter = new Dictionary<string, string> { { "CoyId", coyId }, { "OrderNumber", orderNumber } };
            NavigationService.NavigateNew(ModuleName, "NavigateOrderView", parameter);
        }

        public void DemoNavigateSideList(PurchasingStartParameter parameter)
        {
            NavigationService.NavigateNew(ModuleName, "PurchaseOrderListDetailView", parameter);
        }

        public void DemoNavigateWizard(PurchasingStartParameter parameter)
        {
            NavigationService.NavigateNew(ModuleName, "WizardView", parameter);
        }

        public void DemoNavigateWizardInPopup(INavigationContext navigationContext, PurchasingStartParameter parameter)
        {
            // Opens the same WizardView as DemoNavigateWizard, but through NavigateDialog with the
            // caller's context instead of NavigateNew.
            NavigationService.NavigateDialog(ModuleName, "WizardView", navigationContext, parameter);
        }
    }
}
