/*
 * Provides one PC inventory navigation: it opens "AddEditPcInventoryDialogView" in the
 * "PCInventory" module, passing the caller's context and parameter unchanged.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.PCInventory
{    
        public class PCInventoryNavigation : BaseModuleNavigationService, IPCInventoryNavigation
        {
            public PCInventoryNavigation(INavigationService navigationService) : base(navigationService) { }

            public void AddEditPcInventoryViewNavigation(INavigationContext context, object parameter)
            {
                NavigationService.NavigateDialog("PCInventory", "AddEditPcInventoryDialogView", context, parameter);
            }
        }
    
}
