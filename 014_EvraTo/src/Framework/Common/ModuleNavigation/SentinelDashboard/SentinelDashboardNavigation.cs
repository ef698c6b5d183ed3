/*
 * Opens the Sentinel dashboard's start view and two override dialogs through the shared navigation
 * service, and defines the parameter object carried into the start view. Callers fill in a
 * SentinelDashboardNavigationParameter and pass it on, while the navigation class supplies only
 * the fixed module and view names from Constants.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public class SentinelDashboardNavigation : BaseModuleNavigationService
                                                        , ISentinelDashboardNavigation
    {
        public SentinelDashboardNavigation(INavigationService navigationService)
                    : base(navigationService)
        {
        }

        public void NavigateSentinelDashboardStartView(INavigationContext navigationContext, SentinelDashboardNavigationParameter navigationParameter)
        {
            // Opens the start view with the parameter object as its navigation data.
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.SentinelDashboardStartView, navigationParameter);
        }

        /// <summary>
        /// NavigateActiveOverrideDetails
        /// </summary>
        public void NavigateActiveOverrideDetails(INavigationContext navigationContext, object navigationParameter)
        {
            // Both the context and the untyped parameter go to NavigateDialog, so the dialog
            // receives whatever object the caller supplies.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.ActiveOverrideDetailsView, navigationContext, navigationParameter);
        }

        public void NavigateVesselWithActiveOverridesView(INavigationContext navigation, object navigationParameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.VesselWithActiveOverridesView, navigation, navigationParameter);
        }
    }

    /// <summary>
    /// Data handed to the start view: the selected menu item, vessel, dimension and sub-category,
    /// plus display flags and counts. OverrideDetailRequest is a public field, not a property like
    /// the others.
    /// </summary>
    public class SentinelDashboardNavigationParameter
    {
        public UserMenuItem SelectedUserMenuItem { get; set; }
        public string VesselId { get; set; }
        public string SelectedModelDimensionId { get; set; }
        public string SubCategoryId { get; set; }
        public string OfficeName { get; set; }
        public int VesselOverrideCount { get; set; }
        public bool ShowCategoryDetailsView { get; set; }
        public string HealthColor { get; set; }
        public bool IsNavigated { get; set; }
        public SentinelOfficeVesselCategoryOverrideDetailRequest OverrideDetailRequest;
    }
}
