/*
 * Declares the drills and campaigns calls that DrillsAndCampaignsNavigation implements. Page calls
 * take no context or only a context, while the dialog calls take the caller's context plus their
 * parameter.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.ModuleNavigation.Home;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns
{
    /// <summary>
    /// Opens the drills and campaigns screens: the browse page, drill add/edit and history, and
    /// the reschedule, report and crew dialogs.
    /// </summary>
    public interface IDrillsAndCampaignsNavigation
    {
        void NavigateToBrowsePage(DrillsAndCampaignsParameter parameter);
        /// <summary>
        /// Two overloads share the name NavigateToBrowsePage, and a call resolves by the
        /// parameter's compile-time type, so a value typed as object compiles against neither.
        /// </summary>
        void NavigateToBrowsePage(HomeNavigationParameter parameter);
        /// <summary>
        /// The overview call takes only the context and carries no parameter.
        /// </summary>
        void NavigateToDrillAndCampignOverviewPage(INavigationContext navigationContext);
        void NavigateDrillHistoryBrowse(DrillsAndCampaignsParameter parameter);
        void NavigateToAddEditDrills(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        /// <summary>
        /// This overload takes a DrillCampaignVesselDetailFilter instead, and it is chosen the same
        /// way as the browse overloads.
        /// </summary>
        void NavigateToAddEditDrills(INavigationContext navigationContext, DrillCampaignVesselDetailFilter parameter);
        void NavigateToMapDrillsAndCampaigns(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateToReportDrills(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateDrillHistoryDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateDrillCampaignAuditLog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateDrillCampaignToBeDeletedList(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateChangeDrillResponsibility(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateToApproverRescheduleDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateToRescheduleDrillDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        void NavigateToRescheduleHistoryDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter);
        /// <summary>
        /// The two crew calls take loose arguments rather than a DrillsAndCampaignsParameter, and
        /// their nullable dates may be null.
        /// </summary>
        void NavigateDrillAddCrew(INavigationContext navigationContext, string vesselId, object selectedCrews, bool isEditMode, bool isTestType, DateTime? fromDate, DateTime? completedDate, string categoryId);
        void NavigateDrillRWDConfirmCrew(INavigationContext navigationContext, string parentId, string remarks, string categoryName, DateTime? maximumActionDate, bool isTestType, DateTime? fromDate, string categoryId);
    }
}
