/*
 * Builds the superintendent overview's count summaries and routes clicks on overview tiles into
 * the matching detail dashboards. LoadDashboardVesselAsync fills `_vesselIds`, and
 * GetMissingReplicationCount scopes its replication query to that field as it stands when called.
 * GetDrillAndCampaignOverview caches raw counts in `_drillAndCampaignCount`, which
 * NavigateToDrillsAndCampaign later passes on. The navigate handlers mostly share one sequence:
 * cast the command parameter to BaseOverviewViewModel, call RefreshDashboard with a tab index, a
 * filter index and a target view name, call SetViewKey with that same view, then await
 * NavigateDashboard with a content key. Data loads wrap their service calls in
 * AddIsBusy/RemoveIsBusy and treat cancellation as an empty result.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using DataServicesEnums = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    partial class OverviewViewModel : TileViewModel
    {
        /// <summary>
        /// Produces a Manual row (Shuttle transport) and an Auto row (EMail transport), each with
        /// three counts taken from the first summary record that matches the transport type and day
        /// filter. A missing record becomes "0". Example: if the only record is
        /// Shuttle/Within_24_Hours with TotalCount 5, Manual shows In24Hrs "5", In48Hrs "0",
        /// In120Hrs "0", and Auto shows "0" in all three.
        /// </summary>
        private async Task<List<OverviewVesselViewModel>> GetMissingReplicationCount()
        {
            var counts = new List<OverviewVesselViewModel>();
            try
            {
                // The token is handed to the API call, so a cancelled request surfaces as the
                // OperationCanceledException caught below.
                var cancellationToken = GetCurrentCancellationToken();
                var result = await VMService.DataService.ReplicationCoreAPI.GetReplicationDetailsForDashboardSummary(new ReplicationDetailsForDashboardRequest { VesselIDs = _vesselIds }, cancellationToken);
                // A null result returns an empty list rather than two zero rows. Callers must
                // handle zero items as well as two.
                if (result != null)
                {
                    // In48Hrs is filled from the Within_2To4_Days bucket and In120Hrs from
                    // Within_4_To_30_Days. A change to the day-filter enum has to be reflected in
                    // both rows.
                    counts.Add(new OverviewVesselViewModel("VesselStatusContentKey", 0)
                    {
                        Title = "Manual",
                        In24Hrs = (result.FirstOrDefault(x => x.TranportType == DataServicesEnums.Replication.VesselTransportType.Shuttle && x.DayFilter == DataServicesEnums.Replication.DashboardReplDayFilter.Within_24_Hours)?.TotalCount)?.ToString() ?? 0.ToString(),
                        In48Hrs = (result.FirstOrDefault(x => x.TranportType == DataServicesEnums.Replication.VesselTransportType.Shuttle && x.DayFilter == DataServicesEnums.Replication.DashboardReplDayFilter.Within_2To4_Days)?.TotalCount)?.ToString() ?? 0.ToString(),
                        In120Hrs = (result.FirstOrDefault(x => x.TranportType == DataServicesEnums.Replication.VesselTransportType.Shuttle && x.DayFilter == DataServicesEnums.Replication.DashboardReplDayFilter.Within_4_To_30_Days)?.TotalCount)?.ToString() ?? 0.ToString(),
                    });
                    counts.Add(new OverviewVesselViewModel("VesselStatusContentKey", 1)
                    {
                        Title = "Auto",
                        In24Hrs = (result.FirstOrDefault(x => x.TranportType == DataServicesEnums.Replication.VesselTransportType.EMail && x.DayFilter == DataServicesEnums.Replication.DashboardReplDayFilter.Within_24_Hours)?.TotalCount)?.ToString() ?? 0.ToString(),
                        In48Hrs = (result.FirstOrDefault(x => x.TranportType == DataServicesEnums.Replication.VesselTransportType.EMail && x.DayFilter == DataServicesEnums.Replication.DashboardReplDayFilter.Within_2To4_Days)?.TotalCount)?.ToString() ?? 0.ToString(),
                        In120Hrs = (result.FirstOrDefault(x => x.TranportType == DataServicesEnums.Replication.VesselTransportType.EMail && x.DayFilter == DataServicesEnums.Replication.DashboardReplDayFilter.Within_4_To_30_Days)?.TotalCount)?.ToString() ?? 0.ToString(),
                    });
                }
            }
            catch (OperationCanceledException) { return counts; }
            // Rows are added only after the await completes, so the cancellation path always
            // returns the list still empty.
            return counts;
        }

       
        private async Task GetDrillAndCampaignOverview()
        {
            var fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var toDate = fromDate.AddMonths(1).AddDays(-1);
            var userMenuItem = new UserMenuItem()
            {
                Identifier = SideListFilter.SelectedVesselFilter.UserMenuItemType == DataServicesEnums.Common.UserMenuItemType.Categories ? null : SideListFilter.SelectedVesselFilter.Identifier,
                UserMenuItemType = SideListFilter.SelectedVesselFilter.UserMenuItemType
            };
             // The request is built entirely from the current selection fields. Those fields must
             // be set before this runs, or the counts describe a stale selection.
             DrillAndCampaignDetailsRequestParameter request = new DrillAndCampaignDetailsRequestParameter
            {
                ParameterType = _selectedParamType,
                Identifier = _selectedId,
                TypeId = GetTypeIdInput(),
                IsEnteringMgmt = _isEnteringMgmt,
                IsLeavingMgmt = _isLeavingMgmt,
                IsLeftMgmt = _isLeftMgmt
            };
            // Cleared first so a cancelled call leaves null. That selects the all-zero summary
            // below and later gives NavigateToDrillsAndCampaign null to pass on.
            _drillAndCampaignCount = null;
            // RemoveIsBusy sits in finally so the busy state is balanced on every exit. Only
            // cancellation is swallowed; any other exception propagates after the busy state is
            // removed.
            AddIsBusy();
            try
            {
                _drillAndCampaignCount = await VMService.DataService.SuperintendentDashboardService.GetDrillAndCampaignOverViewCount(request);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Only the record whose GroupName is "All" feeds the tile, and its nullable totals
            // default to 0. Example: an "All" record with TotalIsDue 3 and TotalIsOverdue null
            // gives DueCount 3 and OverdueCount 0. A non-empty list without an "All" record also
            // gives four zeros.
            if (_drillAndCampaignCount != null && _drillAndCampaignCount.Any())
            {
                DrillAndCampaignCountSummary = new List<OverviewDrillAndCampaignViewModel>
                {
                    new OverviewDrillAndCampaignViewModel("SuptDrillsAndCampignContentKey", 0)
                    {
                        NotPlannedCount = _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All")!=null? _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All").TotalIsNotPlanned??0 : 0,
                        DueCount = _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All")!=null? _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All").TotalIsDue??0 : 0,
                        OverdueCount = _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All")!=null? _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All").TotalIsOverdue??0 : 0,
                        RescheduleRequestedCount = _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All")!=null? _drillAndCampaignCount.FirstOrDefault(x => x.GroupName == "All").TotalIsReschedule??0 : 0
                    }
                };
            }
            else
            {
                // A null or empty response still produces one zero-filled item, so the bound tile
                // always has exactly one entry.
                DrillAndCampaignCountSummary = new List<OverviewDrillAndCampaignViewModel>
                {
                    new OverviewDrillAndCampaignViewModel("SuptDrillsAndCampignContentKey", 0)
                    {
                        NotPlannedCount = 0,
                        DueCount = 0,
                        OverdueCount = 0,
                        RescheduleRequestedCount = 0
                    }
                };
            }
        }

        /// <summary>
        /// A null argument leaves `_isVesselMapVisible` at its previous value instead of resetting
        /// it.
        /// </summary>
        void GetVesselStatus(DashboardContentParameters vesselStatus)
        {
            if (vesselStatus != null)
                _isVesselMapVisible = vesselStatus.IsVesselMapVisible;
        }

        

        /// <summary>
        /// Opens the activities view on the Overdue action type, filtered by the clicked item's
        /// FilterIndex.
        /// </summary>
        async Task NavigateOverdueExecute(object parameter)
        {
            // This message goes out before the cast, so it is sent even when the parameter is null
            // or of another type and nothing else happens.
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
               
                RefreshDashboard((int)ActivityDashboardActionType.Overdue
                , selected.FilterIndex, "ActivitiesView");
                SetViewKey("ActivitiesView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Same sequence as the overdue handler, but using the RescheduleRequested action type.
        /// </summary>
        async Task NavigateRescheduledExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard((int)ActivityDashboardActionType.RescheduleRequested, selected.FilterIndex, "ActivitiesView");
                SetViewKey("ActivitiesView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Same sequence, using the ForApproval action type.
        /// </summary>
        async Task NavigateForApprovalExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard((int)ActivityDashboardActionType.ForApproval, selected.FilterIndex,"ActivitiesView");
                SetViewKey("ActivitiesView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Same sequence, using the NeverDonePlanned action type.
        /// </summary>
        async Task NavigateNeverDoneExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard((int)ActivityDashboardActionType.NeverDonePlanned, selected.FilterIndex, "ActivitiesView");
                SetViewKey("ActivitiesView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Same sequence, using the Due action type.
        /// </summary>
        async Task NavigateDueExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters {ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard((int)ActivityDashboardActionType.Due
                , selected.FilterIndex, "ActivitiesView");
                SetViewKey("ActivitiesView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Callers can pick the hazardous-occurrence tab; without one it opens the Open tab.
        /// </summary>
        async Task NavigateHazOcsExecute(object parameter, int tabIndex = (int)HazardDashboardType.Open)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");
            
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, selected.FilterIndex, "HazardousOccurencesMaxView");
                SetViewKey("HazardousOccurencesMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Normal-priority requisitions. The priority string is passed to RefreshDashboard as a
        /// fourth argument.
        /// </summary>
        async Task NavigateProcurementNormalExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            var priority = "Normal";
            // The null-conditional lets a null parameter fall through both branches and do
            // nothing. An equipment-categories tile skips RefreshDashboard entirely and only
            // switches view.
            if (selected?.ContentKey == "EquipmentCategoriesContentKey")
            {
                SetViewKey("EquipmentCategoriesMaxView");
                await NavigateDashboard(selected.ContentKey);
                return;
            }
            else if (selected != null)
            {
                RefreshDashboard((int)RequisitionMaxViewTabIndex.Normal, selected.FilterIndex, "ProcurementAndBudgetMaxView", priority);
                SetViewKey("ProcurementAndBudgetMaxView");
                await NavigateDashboard(selected.ContentKey);
                return;
            }        
        }

        /// <summary>
        /// Uses the Normal tab index, so only the "Urgent" priority string tells this call apart
        /// from the normal one.
        /// </summary>
        async Task NavigateProcurementUrgentExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            var priority = "Urgent";
            if (selected != null)
            {
                RefreshDashboard((int)RequisitionMaxViewTabIndex.Normal, selected.FilterIndex, "ProcurementAndBudgetMaxView", priority);
                SetViewKey("ProcurementAndBudgetMaxView");
                // IsProcurementMaxView is set after RefreshDashboard and before navigating. Among
                // these handlers, only the urgent one sets this flag.
                if (Parameters != null)
                    Parameters.IsProcurementMaxView = true;
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Also uses the Normal tab, distinguished by the "Approval" priority string.
        /// </summary>
        async Task NavigateProcurementApprovalExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            var priority = "Approval";
            if (selected != null)
            {
                RefreshDashboard((int)RequisitionMaxViewTabIndex.Normal, selected.FilterIndex, "ProcurementAndBudgetMaxView", priority);
                SetViewKey("ProcurementAndBudgetMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Opens the AccrualAdjusted tab with a matching priority string.
        /// </summary>
        async Task NavigateProcurementAccrualExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            var priority = "AccrualAdjusted";
            if (selected != null)
            {
                RefreshDashboard((int)RequisitionMaxViewTabIndex.AccrualAdjusted, selected.FilterIndex, "ProcurementAndBudgetMaxView", priority);
                SetViewKey("ProcurementAndBudgetMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }


        /// <summary>
        /// Opens the SrManagerApproval tab with a matching priority string.
        /// </summary>
        async Task NavigateProcurementSrManagerExecute(object parameter)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");

            var selected = parameter as BaseOverviewViewModel;
            var priority = "SrManagerApproval";
            if (selected != null)
            {
                RefreshDashboard((int)RequisitionMaxViewTabIndex.SrManagerApproval, selected.FilterIndex, "ProcurementAndBudgetMaxView", priority);
                SetViewKey("ProcurementAndBudgetMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Crew tiles. The tab message is sent before the parameter is checked, so it goes out even
        /// when nothing else happens.
        /// </summary>
        async Task NavigateCrewExecute(object parameter)
        {

            Messenger.Default.Send<bool>(true, "SetTabForCrewApproval");


            var selected = parameter as BaseOverviewViewModel;
            // Waiver tiles bypass the dashboard sequence. They either open the dispensation
            // approval screen for the current `_vesselIds` or show an information alert, then
            // return.
            if (selected != null && selected.ContentKey == "WaiverRequestsKey")
            {
                // Permission comes from the module service's security key for the literal
                // identifier, looked up without a module context.
                var canApproveWaiver = VMService.ModuleService.GetSecurityKey(null, "0978ADA0-42FC-4731-B29C-83302B51E615").Permission;
                if (canApproveWaiver)
                {
                    VMService.ModuleNavigationService.Crew.CrewDispensationApproveView(NavigationContext, _vesselIds, true);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Sorry! You do not have permission to access the Approve Waiver screen. Kindly contact your administrator for the permissions.");
                }
                return;
            }

            if (selected != null)
            {
                // A content key not listed in GetViewFromContentKey yields an empty view name,
                // which is passed on unchanged to RefreshDashboard and SetViewKey.
                var viewKey = GetViewFromContentKey(selected.ContentKey);
                RefreshDashboard((int)CrewListTabIndex.Approved, selected.FilterIndex, viewKey);
                SetViewKey(viewKey);
                await NavigateDashboard(selected.ContentKey);
                return;
            }

        }

        /// <summary>
        /// Fetches the vessel id list for the current selection filters into `_vesselIds`.
        /// </summary>
        private async Task LoadDashboardVesselAsync()
        {
            List<string> vesselIds = null;
            AddIsBusy();
            try
            {
                vesselIds = await VMService.DataService.SuperintendentDashboardService.GetDashboardVessel(GetTypeIdInput(), _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Empty results are normalised to null, so `_vesselIds` is either null or a non-empty
            // list. A cancelled call also leaves null.
            if (vesselIds != null && vesselIds.Any())
            {
                _vesselIds = vesselIds;
            }
            else
            {
                _vesselIds = null;
            }
        }

        /// <summary>
        /// Maps crew-related tile content keys to their detail view names. Any other key returns an
        /// empty string.
        /// </summary>
        string GetViewFromContentKey(string contentKey)
        {
            switch (contentKey)
            {
                case "VesselStatusContentKey":
                    return "VesselStatusMaxView";
                case "CrewAppraisalContentKey":
                    return "FSDCrewAppraisalDetailsView";
                case "CrewPendingApprovalContentKey":
                    return "CrewPendingApprovalView";
                case "TargetsContentKey":
                    return "FSDWorkAndRestDetailsView";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The parameter must be a List&lt;object&gt; holding a title string at index 0 and a tag
        /// at index 1. The cast and indexing throw for any other shape.
        /// </summary>
        private async Task NavigateReplicationExecute(object parameter)
        {
            if (parameter != null)
            {
                var items = (List<object>)parameter;
                var filterIndex = 0;
                var title = string.Empty;
                if (items != null)
                {
                    title = items[0] as string;
                    var tag = items[1] as string;
                    // Only the exact tags "Manual Replication" and "Auto Replication" choose a
                    // transport filter; any other tag keeps filterIndex 0.
                    if (!string.IsNullOrWhiteSpace(tag) && tag.Equals("Manual Replication"))
                        filterIndex = (int)DashboardTransportType.Manual;
                    else if (!string.IsNullOrWhiteSpace(tag) && tag.Equals("Auto Replication"))
                        filterIndex = (int)DashboardTransportType.Auto;

                    

                }
                // The title travels as the fourth RefreshDashboard argument. The vessel-status
                // content key is fixed here rather than taken from the parameter.
                RefreshDashboard((int)VesselListTabIndex.VesselReplication, filterIndex, "VesselStatusMaxView", title);
                SetViewKey("VesselStatusMaxView");
                await NavigateDashboard("VesselStatusContentKey");
            }
        }

        /// <summary>
        /// The tab index comes from the caller, but the filter is always the Overdue summary tab
        /// type instead of the item's FilterIndex.
        /// </summary>
        private async Task NavigateToDrillsAndCampaign(object parameter, int tabIndex = 0)
        {
            Messenger.Default.Send(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, (int)StandardDashboardSummaryTabType.Overdue, "SuptDrillsAndCampaignActivitiesView");
                if (Parameters != null)
                {
                    // Passes the counts cached by GetDrillAndCampaignOverview, which may be null
                    // after a cancelled load. This is set after RefreshDashboard and before
                    // navigating.
                    Parameters.Data = _drillAndCampaignCount;
                }
                SetViewKey("SuptDrillsAndCampaignActivitiesView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Critical spares; without a tab index it opens the Overdue tab.
        /// </summary>
        private async Task NavigateToCriticalSpares(object parameter, int tabIndex = (int)CriticalSparesDashboardTabType.Overdue)
        {
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, selected.FilterIndex, "CriticalSparesMaxView");
                SetViewKey("CriticalSparesMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it and control returns to them at the first
        /// await.
        /// </summary>
        private async void NavigatePortCallAcknowledgement(BaseOverviewViewModel parameter, int tabIndex = 0)
        {
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, selected.FilterIndex, "PortCallAcknowledgementMaxView");
                SetViewKey("PortCallAcknowledgementMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Defects; without a tab index it opens the Open tab.
        /// </summary>
        async Task NavigateDefectsExecute(object parameter, int tabIndex = (int)DefectDashboardType.Open)
        {
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, selected.FilterIndex, "DefectsMaxView");
                SetViewKey("DefectsMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Planned maintenance; without a tab index it opens the Overdue tab.
        /// </summary>
        async Task NavigateMaintenanceExecute(object parameter, int tabIndex = (int)PlannedMaintenanceTabIndex.Overdue)
        {
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, selected.FilterIndex, "PlannedMaintenanceMaxView");
                SetViewKey("PlannedMaintenanceMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// Control of work; without a tab index it opens the VesselAlert tab.
        /// </summary>
        async Task NavigateToCOWExecute(object parameter, int tabIndex = (int)ControlOfWorksTabType.VesselAlert)
        {
            var selected = parameter as BaseOverviewViewModel;
            if (selected != null)
            {
                RefreshDashboard(tabIndex, selected.FilterIndex, "SuptControlOfWorkDashboardMaxView");
                SetViewKey("SuptControlOfWorkDashboardMaxView");
                await NavigateDashboard(selected.ContentKey);
            }
        }
        async Task NavigateVOIVesselsExecute(object parameter, int tabIndex = 0)
        {
            var selected = parameter as BaseOverviewViewModel;

            if (selected != null)
            {
                // This second cast assumes the item is an OverviewVOIVesselDetailsViewModel. Any
                // other BaseOverviewViewModel leaves it null, and reading Id then throws.
                var overviewVOI = parameter as OverviewVOIVesselDetailsViewModel;

                // Each of the five fixed Id strings selects one VOI tab, and any other Id gives 0.
                // The result overwrites whatever tabIndex the caller passed.
                tabIndex = overviewVOI.Id == "D90200000001" ? (int)VOIDashboardTabIndex.VOTVessel
                    : overviewVOI.Id == "D90200000002" ? (int)VOIDashboardTabIndex.AnnualReport : overviewVOI.Id == "D90200000003"
                    ? (int)VOIDashboardTabIndex.MinorClassNC : overviewVOI.Id == "D90200000004" ? (int)VOIDashboardTabIndex.VoucherMissing :
                    overviewVOI.Id == "D90200000005" ? (int)VOIDashboardTabIndex.PMSOverdue : 0;

                RefreshDashboard(tabIndex, selected.FilterIndex, "VOIVesselDetailsMaxView");
                SetViewKey("VOIVesselDetailsMaxView");
                // Navigation uses the fixed VOI content key rather than the selected item's
                // ContentKey.
                await NavigateDashboard("VOIVesselsContentKey");
            }
        }

    }
}
