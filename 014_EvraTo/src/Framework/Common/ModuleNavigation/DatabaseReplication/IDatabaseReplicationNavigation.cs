using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DatabaseReplication
{
    /// <summary>
    /// Opens the database replication screens: a site's health report and package hub, and the
    /// support issue dialogs of a replication room.
    /// </summary>
    public interface IDatabaseReplicationNavigation
    {
        void NavigateToDatabaseHealthReport(int siteId, string vesselId, string vesselName);
        void NavigateToSiteWisePackageHubView(INavigationContext navigationContext, PackageDetailRequest packageDetailRequest, string vesselId, string vesselName);
        void NavigateToAddEditSupportIssueDialog(INavigationContext navigationContext, int? supportIssueId, object supportIssueDetail, string vesselId, string vesselName, int? supportCategory);
        void NavigateToResolveSupportIssueHistoryDialog(INavigationContext navigationContext, int? supportIssueId, string vesselName, bool isResolve);
        void NavigateToViewSupportIssueHistoryDialog(INavigationContext navigationContext, int? supportIssueId, string vesselName);
        void NavigateToSupportIssueSupportRemarksDialog(INavigationContext navigationContext, string supportRemarks);
    }
}
