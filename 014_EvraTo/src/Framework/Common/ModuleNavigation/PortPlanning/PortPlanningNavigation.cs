/*
 * Opens Port Planning screens under the module key "PortPlanning". Three methods navigate in place
 * with NavigateExisting: the start view, the overview, and the overview with parameters. The
 * others open dialogs in the caller's context. Most pass the caller's dictionary unchanged, and
 * the crew lineup list passes a typed PortPlanningStartParameter. View names are literals or
 * nameof on Constants members, which yield the identifier text.
 */
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.PortPlanning
{
    public class PortPlanningNavigation : BaseModuleNavigationService, IPortPlanningNavigation
    {
        public PortPlanningNavigation(INavigationService navigationService) : base(navigationService) { }

        /// <summary>
        /// Switches to the start view in place; no navigation context is used, only the parameter
        /// dictionary.
        /// </summary>
        public void NavigatePortPlanning(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("PortPlanning", nameof(Constants.PortPlanningStartView), parameters);
        }

        /// <summary>
        /// Opens the add/edit activity dialog by literal name; the separate edit dialog further
        /// down uses "EditPortActivityDialogView".
        /// </summary>
        public void NavigateAddEditPortActivity(INavigationContext context, Dictionary<string, object> parameters) {
            NavigationService.NavigateDialog("PortPlanning", "AddEditPortActivityDialogView", context, parameters);
        }
        public void NavigateOverviewSeachDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "OverviewSearchDialogView", context, parameters);
        }
        public void NavigateAddCountriesDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "AddCountriesDialogView", context, parameters);
        }
        public void NavigateAddPortsDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "AddPortsDialogView", context, parameters);
        }

        public void NavigateExpectedDeliveriesDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "ExpectedDeliveriesDialogView", context, parameters);
        }
        public void NavigateCertificatesDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "CertificatesDialogView", context, parameters);
        }
        public void NavigateCrewLineupDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "CrewLineupDialogView", context, parameters);
        }

        /// <summary>
        /// This and the next two use nameof, so the dialog names equal the Constants member
        /// identifiers.
        /// </summary>
        public void NavigateLoadSearchTemplatesDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", nameof(Constants.LoadSearchTemplatesView), context, parameters);
        }
        public void NavigateSelectPortDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", nameof(Constants.SelectPortDialogView), context, parameters);
        }

        public void NavigateViewPortDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", nameof(Constants.ViewSelectedPortsView), context, parameters);
        }

        public void NavigateEditPortActivity(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", "EditPortActivityDialogView", context, parameters);
        }

        /// <summary>
        /// Switches to the overview in place without any parameters; the next method is the one
        /// that forwards a dictionary.
        /// </summary>
        public void NavigatePortPlanningOverview(INavigationContext context)
        {
            NavigationService.NavigateExisting("PortPlanning", nameof(Constants.PortPlanningOverviewView));
        }

        public void NavigatePortPlanningOverviewFromPositionList(INavigationContext context, Dictionary<string, object> parameters) { 
            NavigationService.NavigateExisting("PortPlanning", nameof(Constants.PortPlanningOverviewView), parameters);
        }

        /// <summary>
        /// Passes a PortPlanningStartParameter view model as the dialog parameter, so the lineup
        /// list gets its dates and vessel selection directly.
        /// </summary>
        public void NavigateCrewLineupList(INavigationContext context, PortPlanningStartParameter parameters)
        {
            NavigationService.NavigateDialog("PortPlanning", nameof(Constants.LineupCrewListView), context, parameters);
        }
    }
}
