/*
 * Each method puts its arguments into a string-keyed dictionary, or passes a single string, and
 * hands it to the navigation service together with a view name. The health report opens through
 * NavigateExisting with the vessel id as an extra argument. The package hub and support issue
 * views open through NavigateDialog under the caller's navigation context. The two support history
 * methods open the same view and differ only in the IsResolve value they pass.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DatabaseReplication
{
    /// <summary>
    /// Opens the views registered under "DatabaseReplication". Several values go to the view in a
    /// dictionary keyed by their names.
    /// </summary>
    public class DatabaseReplicationNavigation : BaseModuleNavigationService, IDatabaseReplicationNavigation
    {
        private const string ModuleName = "DatabaseReplication";

        public DatabaseReplicationNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateToDatabaseHealthReport(int siteId, string vesselId, string vesselName)
        {
            // The keys are string literals, so any code that reads these values must use the same
            // spelling; a mismatch only shows when that key is looked up.
            var parameters = new Dictionary<string, object>
            {
                { "SiteId", siteId },
                { "VesselId", vesselId },
                { "VesselName", vesselName }
            };
            // One health report per vessel: an open report for this vessel is brought forward.
            NavigationService.NavigateExisting(ModuleName, "DatabaseHealthReportView", parameters, vesselId);
        }

        /// <summary>
        /// The request object goes into the dictionary as it is, next to the vessel id and name.
        /// </summary>
        public void NavigateToSiteWisePackageHubView(INavigationContext navigationContext, PackageDetailRequest packageDetailRequest, string vesselId, string vesselName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "PackageDetailRequest", packageDetailRequest },
                { "VesselId", vesselId },
                { "VesselName", vesselName }
            };
            NavigationService.NavigateDialog(ModuleName, "SiteWisePackageHubView", navigationContext, parameters);
        }

        /// <summary>
        /// Either id and the detail object may be null; the dictionary stores them as null values,
        /// so the dialog gets every key even when nothing was chosen.
        /// </summary>
        public void NavigateToAddEditSupportIssueDialog(INavigationContext navigationContext, int? supportIssueId, object supportIssueDetail, string vesselId, string vesselName, int? supportCategory)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SupportIssueId", supportIssueId },
                { "SupportIssueDetail", supportIssueDetail },
                { "VesselId", vesselId },
                { "VesselName", vesselName },
                { "SupportCategory", supportCategory }
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditSupportIssueDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Called with isResolve false, this passes the same three entries as
        /// NavigateToViewSupportIssueHistoryDialog.
        /// </summary>
        public void NavigateToResolveSupportIssueHistoryDialog(INavigationContext navigationContext, int? supportIssueId, string vesselName, bool isResolve)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SupportIssueId", supportIssueId },
                { "VesselName", vesselName },
                { "IsResolve", isResolve }
            };
            NavigationService.NavigateDialog(ModuleName, "SupportIssueHistoryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Opens the same view as the resolve method, with IsResolve always false.
        /// </summary>
        public void NavigateToViewSupportIssueHistoryDialog(INavigationContext navigationContext, int? supportIssueId, string vesselName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SupportIssueId", supportIssueId },
                { "VesselName", vesselName },
                { "IsResolve", false }
            };
            NavigationService.NavigateDialog(ModuleName, "SupportIssueHistoryDialogView", navigationContext, parameters);
        }

        public void NavigateToSupportIssueSupportRemarksDialog(INavigationContext navigationContext, string supportRemarks)
        {
            // The remarks string is the parameter itself, not wrapped in a dictionary like the
            // other calls in this class.
            NavigationService.NavigateDialog(ModuleName, "SupportIssueSupportRemarksDialogView", navigationContext, supportRemarks);
        }
    }
}
