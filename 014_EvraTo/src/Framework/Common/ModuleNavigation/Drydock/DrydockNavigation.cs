using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Drydock
{
    public class DrydockNavigation : BaseModuleNavigationService, IDrydockNavigation
    {
        private const string ModuleName = "Drydock";

        public DrydockNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Opens the drydock in a new tab.
        /// </summary>
        public void NavigateToManageDrydock(DrydockNavigationParameter parameter)
        {
            NavigationService.NavigateNew(ModuleName, "ManageDrydockNavigationView", parameter);
        }

        /// <summary>
        /// Opens the variance order as a dialog over the caller's context.
        /// </summary>
        public void NavigateToAddEditDrydockVariance(INavigationContext navigationContext, DrydockNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditDrydockVarianceView", navigationContext, parameter);
        }
    }
}
