/*
 * Sends each drills and campaigns request to NavigationService under the "DrillsAndCampaigns"
 * module name. The browse, history browse and start views go through NavigateExisting, and every
 * dialog goes through NavigateDialog with the caller's context. Most calls hand the caller's
 * parameter object on unchanged. The two crew dialogs instead pack their arguments into a
 * Dictionary<string, object> under fixed keys, and some of those keys differ from the argument
 * names.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.ModuleNavigation.Home;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns
{
    /// <summary>
    /// Opens the views registered under "DrillsAndCampaigns". Pages open in the main region,
    /// dialogs over the caller's context with the caller's parameter as it is.
    /// </summary>
    public class DrillsAndCampaignsNavigation : BaseModuleNavigationService, IDrillsAndCampaignsNavigation
    {
        private const string ModuleName = "DrillsAndCampaigns";

        public DrillsAndCampaignsNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Both NavigateToBrowsePage overloads open the same browse view, so that view can receive
        /// either a DrillsAndCampaignsParameter or a HomeNavigationParameter.
        /// </summary>
        public void NavigateToBrowsePage(DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "DrillsAndCampaignsBrowseView", parameter);
        }

        public void NavigateToBrowsePage(HomeNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "DrillsAndCampaignsBrowseView", parameter);
        }

        public void NavigateToDrillAndCampignOverviewPage(INavigationContext navigationContext)
        {
            // The start view is the only page opened with the caller's context, and it gets null
            // in place of a parameter.
            NavigationService.NavigateExisting(ModuleName, "DrillsAndCampaignsStartView", null, navigationContext);
        }

        public void NavigateDrillHistoryBrowse(DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "DrillHistoryBrowseView", parameter);
        }

        /// <summary>
        /// Overload resolution picks between the two NavigateToAddEditDrills overloads by the
        /// argument's compile-time type. Both overloads end in the same AddDrillsNavigationView
        /// dialog.
        /// </summary>
        public void NavigateToAddEditDrills(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddDrillsNavigationView", navigationContext, parameter);
        }

        public void NavigateToAddEditDrills(INavigationContext navigationContext, DrillCampaignVesselDetailFilter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddDrillsNavigationView", navigationContext, parameter);
        }

        public void NavigateToMapDrillsAndCampaigns(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MapDrillsAndCampaignsView", navigationContext, parameter);
        }

        public void NavigateToReportDrills(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "DrillReportWorkDoneNavigationView", navigationContext, parameter);
        }

        public void NavigateDrillHistoryDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "DrillHistoryDialogueView", navigationContext, parameter);
        }

        public void NavigateDrillCampaignAuditLog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewDrillCampaignAuditLogNavigationView", navigationContext, parameter);
        }

        public void NavigateDrillCampaignToBeDeletedList(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "DrillCampaignToBeDeletedListView", navigationContext, parameter);
        }

        public void NavigateChangeDrillResponsibility(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "ChangeDrillResponsibilityView", navigationContext, parameter);
        }

        public void NavigateToApproverRescheduleDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            // Approver reschedule, reschedule and reschedule history are three distinct dialog
            // views, and each is given the parameter object as it was passed in.
            NavigationService.NavigateDialog(ModuleName, "ApproverReschedulePendingDialogView", navigationContext, parameter);
        }

        public void NavigateToRescheduleDrillDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "RescheduleDrillDialogView", navigationContext, parameter);
        }

        public void NavigateToRescheduleHistoryDialog(INavigationContext navigationContext, DrillsAndCampaignsParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "RescheduleHistoryDrillDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// completedDate is stored under "ToDate" and selectedCrews under "SelectedCrew", so the
        /// dialog has to read them by those keys, not by the argument names.
        /// </summary>
        public void NavigateDrillAddCrew(INavigationContext navigationContext, string vesselId, object selectedCrews, bool isEditMode, bool isTestType, DateTime? fromDate, DateTime? completedDate, string categoryId)
        {
            // Each DateTime? is boxed on the way in. An empty value becomes a null entry and a set
            // value becomes a boxed DateTime, and both unbox back to DateTime?.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "SelectedCrew", selectedCrews },
                { "IsEditMode", isEditMode },
                { "IsTestType", isTestType },
                { "FromDate", fromDate },
                { "ToDate", completedDate },
                { "CategoryId", categoryId }
            };
            // All seven keys are always present, even when fromDate or completedDate is null.
            NavigationService.NavigateDialog(ModuleName, "DrillsAddCrewView", navigationContext, parameters);
        }

        /// <summary>
        /// remarks goes in under "SharedObject", the same name DrillsAndCampaignsParameter uses for
        /// its caller-supplied object. This dialog's set of keys has no "ToDate" entry.
        /// </summary>
        public void NavigateDrillRWDConfirmCrew(INavigationContext navigationContext, string parentId, string remarks, string categoryName, DateTime? maximumActionDate, bool isTestType, DateTime? fromDate, string categoryId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SharedObject", remarks },
                { "CategoryName", categoryName },
                { "MaximumActionDate", maximumActionDate },
                { "IsTestType", isTestType },
                { "FromDate", fromDate },
                { "CategoryId", categoryId }
            };
            // The keys "IsTestType", "FromDate" and "CategoryId" are spelled the same way as in
            // NavigateDrillAddCrew.
            NavigationService.NavigateDialog(ModuleName, "DrillRWDConfirmView", navigationContext, parameters);
        }
    }
}
