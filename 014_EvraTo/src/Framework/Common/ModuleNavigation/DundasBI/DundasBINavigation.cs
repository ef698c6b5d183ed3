/*
 * Opens the BI start view named in Constants through NavigateNew, either with no arguments or with
 * the caller's argument dictionary.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DundasBI
{
    /// <summary>
    /// Each call opens the portal in a new tab opened from the caller's context.
    /// </summary>
    public class DundasBINavigation : BaseModuleNavigationService, IDundasBINavigation
    {
        public DundasBINavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateDundasBI(INavigationContext navigationContext)
        {
            NavigationService.NavigateNew(Constants.ModuleName, Constants.StartView, null, navigationContext);
        }

        public void NavigaetShipsureBISelectedItem(INavigationContext navigationContext, Dictionary<string, object> args)
        {
            // Opens the same view as NavigateDundasBI. Only the args dictionary, passed on
            // unchanged, differs, so null args here behaves like the call without arguments.
            NavigationService.NavigateNew(Constants.ModuleName, Constants.StartView, args, navigationContext);
        }
    }
}
