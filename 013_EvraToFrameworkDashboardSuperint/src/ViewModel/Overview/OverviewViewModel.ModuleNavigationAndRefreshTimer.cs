/*
 * Drives the superintendent overview's navigation: some tile commands leave for another module
 * through VMService.ModuleNavigationService, and others open a maximised view inside the
 * dashboard. The in-dashboard path always runs in the same order. RefreshDashboard(int?, …)
 * rebuilds the shared Parameters snapshot, SetViewKey records the view, then NavigateDashboard
 * publishes the tile's content key. RefreshDashboard(DashboardContentParameters) handles later
 * refresh requests: it waits briefly, merges the previous Parameters into the incoming object and
 * publishes a refresh event. A timer sets _isAutoRefresh before calling RefreshData, and the next
 * Parameters snapshot reads that flag and clears it. Side list setup subscribes
 * GetAdditionalNodes, which loads vessels under fleet and category nodes into _vesselTypeList
 * before calling RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;


using EvraTo.DataServices.Shared.Helpers;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom;
using System.IO.Compression;
using EvraTo.Framework.Common.Model.Dashboards;
using EvraTo.Framework.Dashboard.Superintendent;
using CefSharp;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;


namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal partial class OverviewViewModel : TileViewModel
    {
        #region Navigations

        /// <summary>
        /// Shared pattern for maximised views. For a non-null tile it snapshots the state into
        /// Parameters, using the requested tab and the tile's FilterIndex, records the view key,
        /// and publishes the tile's ContentKey. A null tile does nothing.
        /// </summary>
        private async Task NavigateJSAExecute(BaseOverviewViewModel parameter, int tabIndex = 0)
        {
            if (parameter != null)
            {
                RefreshDashboard(tabIndex, parameter.FilterIndex, "SuptJobSafetyAnalysisMaxView");
                SetViewKey("SuptJobSafetyAnalysisMaxView");
                await NavigateDashboard(parameter.ContentKey);
            }
        }

        /// <summary>
        /// Same three steps as NavigateJSAExecute, keyed to the certificates maximised view; being
        /// async void, callers cannot await it.
        /// </summary>
        private async void NavigateCertificatesExecute(BaseOverviewViewModel parameter, int tabIndex = 0)
        {
            if (parameter != null)
            {
                RefreshDashboard(tabIndex, parameter.FilterIndex, "SuptCertificatesMaxView");
                SetViewKey("SuptCertificatesMaxView");
                await NavigateDashboard(parameter.ContentKey);
            }
        }

        /// <summary>
        /// Same three steps as NavigateJSAExecute, keyed to the management of change maximised
        /// view.
        /// </summary>
        private async void NavigateManagementOfChangeExecute(BaseOverviewViewModel parameter, int tabIndex = 0)
        {
            if (parameter != null)
            {
                RefreshDashboard(tabIndex, parameter.FilterIndex, "SuptManagementOfChangeMaxView");
                SetViewKey("SuptManagementOfChangeMaxView");
                await NavigateDashboard(parameter.ContentKey);
            }
        }

        /// <summary>
        /// _viewKey holds the last view key. Both the navigation handlers and the merging
        /// RefreshDashboard overload write it, so it follows whichever of them ran last.
        /// </summary>
        private void SetViewKey(string viewKey)
        {
            _viewKey = viewKey;
        }

        /// <summary>
        /// Contains no await, so the publish runs synchronously and an already completed task is
        /// returned; event subscribers decide what content the key shows.
        /// </summary>
        private async Task NavigateDashboard(string key)
        {
            _eventAggregator.GetEvent<NavigateToDashboardContentEvent>().Publish(key);
        }

        /// <summary>
        /// Leaves for the certificates module directly without touching Parameters or _viewKey.
        /// </summary>
        private void NavigateToVesselCertificatesModule()
        {
            VMService.ModuleNavigationService.Certificates.NavigatetoLandingPage();
        }

        /// <summary>
        /// Closes the procurement actions popup first, then opens requisition creation with a null
        /// argument.
        /// </summary>
        private void NavigateToCreateRequistionView()
        {
            IsProcurementActionsOpen = false;
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(null);
        }

        /// <summary>
        /// Closes the procurement actions popup and opens freight order creation with a null
        /// argument.
        /// </summary>
        private void NavigateToFreightOrderView()
        {
            IsProcurementActionsOpen = false;
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(null);
        }

        /// <summary>
        /// Closes the procurement actions popup and opens procurement logistics with a null
        /// argument.
        /// </summary>
        private void NavigateToLogisticView()
        {
            IsProcurementActionsOpen = false;
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateProcurementLogistics(null);
        }

        /// <summary>
        /// Closes the procurement actions popup and opens the invoice comparator, which takes no
        /// argument.
        /// </summary>
        private void NavigateToComparatorView()
        {
            IsProcurementActionsOpen = false;
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator();
        }

        /// <summary>
        /// Activity popup commands share one shape: close the activities popup, then open a planned
        /// maintenance screen with null arguments.
        /// </summary>
        private void NavigateToWorkBasketView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(null);
        }

        private void NavigateToJobsView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateJobs(null);
        }

        private void NavigateToComponentCounterView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentCounter(null);
        }

        private void NavigateToComponentView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponent(null);
        }

        /// <summary>
        /// The spares navigation takes three arguments, all passed as null here.
        /// </summary>
        private void NavigateToSparesView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateSpares(null, null, null);
        }

        private void NavigateToComponentGroupView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentGroup(null);
        }

        private void NavigateToComponentRotation()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentRotation(null);
        }

        private void NavigateToOrdersView()
        {
            IsActivitiesActionsOpen = false;
            // The vessel orders navigation takes two arguments, both passed as null.
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(null, null);
        }

        private void NavigateToWorkHistoryView()
        {
            IsActivitiesActionsOpen = false;
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkHistory(null);
        }

        /// <summary>
        /// Closes the hazard occurrence popup before opening its start view.
        /// </summary>
        private async void NavigateToCreateHazOccReportView()
        {
            IsHazOcsActionsOpen = false;
            VMService.ModuleNavigationService.HazOcs.NavigateStart();
        }

        /// <summary>
        /// Maps an activity tile's Title to a destination module, and several titles share one
        /// destination. Matching is exact, case-sensitive string comparison. A title not listed
        /// matches no case, so nothing happens.
        /// </summary>
        private void NavigateToActivities(object parameter)
        {
            var obj = parameter as OverviewActivityViewModel;

            switch (obj.Title)
            {
                case "Maintenance":
                case "Critical Maint.":
                case "PMS Managed Certificates":
                    {
                        VMService.ModuleNavigationService.PlannedMaintenance.NavigateStart();

                        break;
                    }

                case "Insp./Audit":
                case "Insp. Finding":
                case "Cyber Security":
                case "VIR":
                case "Coc":
                case "Annual Insp.":
                case "Engineering Audit":
                    {
                        // The inspection dashboard receives the side list's vessel filter only
                        // when one is selected; otherwise it gets a parameter object with Filter
                        // left unset.
                        InspectionsStartParameters InspFilter = new InspectionsStartParameters();
                        if (SideListFilter.SelectedVesselFilter != null)
                        {
                            InspFilter.Filter = SideListFilter.SelectedVesselFilter;
                        }
                        VMService.ModuleNavigationService.Inspection.NavigateInspectionDashboard(InspFilter);

                        break;
                    }

                case "Defect":
                case "Critical Defect":
                case "Coc Awaiting Defect":
                    {
                        VMService.ModuleNavigationService.DefectManager.NavigateToLandingPage();

                        break;
                    }
                case "Certificates":
                    {
                        VMService.ModuleNavigationService.Certificates.NavigatetoLandingPage();
                        break;
                    }
                case "JSA":
                    {
                        VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateLandingPage();
                        break;
                    }

                case "TORVALIX":
                    {
                        VMService.ModuleNavigationService.CrewRiskAssessment.NavigateToTORVALIXStartView();
                        break;
                    }
            }
        }

        private void NavigateToJSAModule()
        {
            VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateLandingPage();
        }

        private void NavigateControlOfWorkOverviewModule()
        {
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateControlOfWorkDashboardOverview();
        }

        private void NavigateToProcurementModule()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingProcurementOverviewView();
        }

        private void NavigateToSentinelDashboard()
        {
            // A new parameter object with every property at its default opens the sentinel start
            // view without the selection and health colour that NavigateSentinelDashboard passes.
            var parameter = new SentinelDashboardNavigationParameter();

            VMService.ModuleNavigationService.SentinelDashboard.NavigateSentinelDashboardStartView(NavigationContext, parameter);
        }

        /// <summary>
        /// Opens the sentinel dashboard from a summary tile. It carries the side list's selected
        /// vessel filter and the summary's health colour, and marks the navigation with IsNavigated
        /// true.
        /// </summary>
        private void NavigateSentinelDashboard(object obj)
        {
            SentinelDashboardSummaryDataViewModel summary = obj as SentinelDashboardSummaryDataViewModel;

            SentinelDashboardNavigationParameter parameter = new SentinelDashboardNavigationParameter()
            {
                SelectedUserMenuItem = SideListFilter.SelectedVesselFilter,
                HealthColor = summary.HealthColor,
                IsNavigated = true,
            };
            // Only when the overview is scoped to a vessel is that type stamped onto the selected
            // item carried in the parameter.
            if (_userMenuItemType == UserMenuItemType.Vessel)
            {
                parameter.SelectedUserMenuItem.UserMenuItemType = _userMenuItemType;
            }

            VMService.ModuleNavigationService.SentinelDashboard.NavigateSentinelDashboardStartView(NavigationContext, parameter);
        }

        private void NavigateToHazOccModule()
        {
            VMService.ModuleNavigationService.HazOcs.NavigateLandingPage();
        }

        private void NavigateToCrewModule()
        {
            VMService.ModuleNavigationService.Crew.CrewListStartView();
        }

        private void NavigateToPortAlert()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVoyageReportingLandingPage(null);
        }

        private void NavigateToReplicationModule()
        {
        }

        /// <summary>
        /// Opens invoice management with two null arguments, an empty status list, flags false and
        /// true, the side list's selected vessel item and the enum's default value.
        /// </summary>
        private void NavigateToVesselCostModule()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement
                (null, null, new List<EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceApprovalStatus>(), false, true,
                SideListFilter.Vessels.SelectedItem, default(AwaitingApprovalInvoiceTypeEnum));
        }

        /// <summary>
        /// Each invoice command first broadcasts a DashboardContentParameters with a null
        /// ContentType under the "GetCurrentContentType" token. It then delegates with its own flag
        /// combination; here isForPO is true.
        /// </summary>
        private void NavigateToPOInvoiceExecute(object obj)
        {
            Messenger.Default.Send<DashboardContentParameters>(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");
            NavigateToInvoiceExecute(obj, true);
        }

        private void NavigateToNonPOInvoiceExecute(object obj)
        {
            Messenger.Default.Send<DashboardContentParameters>(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");
            // isForPO false and isAgentInvoice left false selects the non-PO invoice tab.
            NavigateToInvoiceExecute(obj, false);
        }

        private void NavigateToAgentsInvoiceExecute(object obj)
        {
            Messenger.Default.Send<DashboardContentParameters>(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");
            // isForPO false and isAgentInvoice true selects the agents invoice tab.
            NavigateToInvoiceExecute(obj, false, true);
        }

        private async void NavigateToPerformanceExecute(object obj)
        {
            var selected = obj as BaseOverviewViewModel;
            Messenger.Default.Send<DashboardContentParameters>(new DashboardContentParameters { ContentType = null }, "GetCurrentContentType");
            // The tile's FilterIndex goes in as the tab and the filter is null; for example,
            // FilterIndex 3 gives TabIndex 3. A company id string is built only when the selected
            // filter is an accounting company whose first OtherIdentifiers entry has a non-null
            // value. In that case the "CoyId" entry is used; otherwise null is passed.
            RefreshDashboard(selected.FilterIndex, null, "PerformanceSummaryDetailsView", null, (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany && SideListFilter.SelectedVesselFilter.OtherIdentifiers.FirstOrDefault().Value != null )? SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"].ToString() : null);
            SetViewKey("PerformanceSummaryDetailsView");
            await NavigateDashboard(selected.ContentKey);
        }

        private async void NavigateToNonTradingVesselExecute(object obj)
        {
            var selected = obj as BaseOverviewViewModel;

            if (selected != null)
            {
                // Same tab and company id derivation as the performance view, applied only when
                // the parameter is a BaseOverviewViewModel.
                RefreshDashboard(selected.FilterIndex, null, "NonTradingVesselDetailsView", null, (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany && SideListFilter.SelectedVesselFilter.OtherIdentifiers.FirstOrDefault().Value != null) ? SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"].ToString() : null);
                SetViewKey("NonTradingVesselDetailsView");
                await NavigateDashboard(selected.ContentKey);
            }
        }

        /// <summary>
        /// All three invoice commands open the same view and differ only in the tab. isForPO wins
        /// first with tab 0, then isAgentInvoice gives tab 2, and anything else gives tab 1. For
        /// example, the agents command passes false and true, so it lands on tab 2. The filter
        /// index is always null.
        /// </summary>
        private async void NavigateToInvoiceExecute(object obj, bool isForPO, bool isAgentInvoice = false)
        {
            var selected = obj as BaseOverviewViewModel;

            if (obj != null)
            {
                if (isForPO)
                {
                    // The company id expression matches the one in NavigateToPerformanceExecute.
                    RefreshDashboard(0, null, "PendingDisputedInvoiceDetailsView", null, (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany && SideListFilter.SelectedVesselFilter.OtherIdentifiers.FirstOrDefault().Value != null) ? SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"].ToString() : null);
                    SetViewKey("PendingDisputedInvoiceDetailsView");
                }
                else if (isAgentInvoice)
                {
                    RefreshDashboard(2, null, "PendingDisputedInvoiceDetailsView", null, (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany && SideListFilter.SelectedVesselFilter.OtherIdentifiers.FirstOrDefault().Value != null) ? SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"].ToString() : null);
                    SetViewKey("PendingDisputedInvoiceDetailsView");
                }
                else
                {
                    RefreshDashboard(1, null, "PendingDisputedInvoiceDetailsView", null, (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany && SideListFilter.SelectedVesselFilter.OtherIdentifiers.FirstOrDefault().Value != null) ? SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"].ToString() : null);
                    SetViewKey("PendingDisputedInvoiceDetailsView");
                }

                await NavigateDashboard(selected.ContentKey);
            }
        }

        private void NavigateToCriticalSparesModule()
        {
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateStart();
        }

        private void NavigateToDefectsModule()
        {
            VMService.ModuleNavigationService.DefectManager.NavigateToLandingPage();
        }

        private void NavigateToInspectionManagerModule()
        {
            VMService.ModuleNavigationService.Inspection.NavigateInspectionDashboard();
        }

        private void NavigateMOCModule()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateStart();
        }

        private void NavigateToPlannedMaintenanceModule()
        {
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateStart();
        }

        private void NavigateDrillAndCampignModule()
        {
            VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToDrillAndCampignOverviewPage(NavigationContext);

        }

        private void NavigateToVesselListingModule()
        {
            VMService.ModuleNavigationService.Vessel.VesselNavigationListing(NavigationContext);
        }

        #endregion Navigations

        /// <summary>
        /// Replaces Parameters with a new object on every call. It copies the current selection
        /// ids, fleet, company, cached dashboard data and the side list itself, alongside the given
        /// tab, filter, view key and property, so the opened view starts from a full snapshot.
        /// </summary>
        private void RefreshDashboard(int? tab, int? filter, string viewKey = null, string property = null, string coyId = null)
        {


            Parameters = new DashboardContentParameters();
            Parameters.SelectedFilterId = _selectedId;
            Parameters.ParameterType = _selectedParamType;
            Parameters.FltId = _selectedFleetId;
            Parameters.TabIndex = tab;
            Parameters.FilterIndex = filter;
            Parameters.ViewKey = viewKey;
            Parameters.AdditionalProperty = property;
            Parameters.CoyId = _accountingCompanyId;
            // IsAutoRefresh takes the flag set by the timer tick.
            Parameters.IsAutoRefresh = _isAutoRefresh;
            Parameters.Data = SelectedActivities;
            Parameters.HazOccsData = _hazOccsData;
            Parameters.ProcurementOrderStatusData = _procurementOrderStatusData;
            Parameters.DefectDashboardDetailResponse = _defectDashboardDetailResponse;
            Parameters.SelectedUserMenuItem = SideListFilter.SelectedVesselFilter;
            Parameters.IsVesselMapVisible = _isVesselMapVisible;
            Parameters.COWdashboardCount = _cowDashboardCount;
            Parameters.VesselDetailForSelected = _vesselDetailForSelectedMenuTypeReq;
            Parameters.AgentsInvoiceCount = _agentsInvoiceCount;
            Parameters.AgentsInvoiceRequest = _agentsInvoiceRequest;
            Parameters.SideListFilter = SideListFilter;
            Parameters.VesselIds = _vesselIds;
            Parameters.DashboardMOCSummaryCount = _dashboardMOCSummaryCount;
            // Clears the flag so that only the first snapshot after a timer-driven refresh is
            // marked as automatic.
            _isAutoRefresh = false;
        }

        /// <summary>
        /// Refresh path for an incoming request. After a 250 ms delay and GetVesselMgmtType, it
        /// fills the request from the fields and the previous Parameters when a snapshot exists,
        /// then publishes it. With no earlier snapshot, the request is published as received.
        /// </summary>
        private async Task RefreshDashboard(DashboardContentParameters param)
        {
            await DelayAsync();

            GetVesselMgmtType();

            //previous parameter
            if (Parameters != null)
            {
                //filter
                param.SelectedFilterId = _selectedId;
                param.ParameterType = _selectedParamType;

                //tab
                param.TabIndex = param.TabIndex == null ? Parameters.TabIndex : param.TabIndex;
                param.FilterIndex = Parameters.FilterIndex;

                //navigation
                param.ViewKey = param.ViewKey;
                // Every merged request is marked IsAlwaysRefresh.
                param.IsAlwaysRefresh = true;
                // The additional property and company id carry over only when the request targets
                // the same view as the last snapshot, so switching views drops them.
                if (param.ViewKey == Parameters.ViewKey)
                {
                    param.AdditionalProperty = Parameters.AdditionalProperty;
                    param.CoyId = Parameters.CoyId;
                }

                // These overrides beat any tab set above. A pending _getTabIndexStatus forces tab
                // 1 once and is then cleared. Otherwise ContentType "OrderStatus" gives tab 2 and
                // "Budget" gives tab 1. For example, a request with TabIndex 0 and ContentType
                // "OrderStatus" leaves with tab 2.
                if (_getTabIndexStatus)
                {
                    param.TabIndex = 1;
                    _getTabIndexStatus = false;
                }
                else if (param.ContentType != null && param.ContentType == "OrderStatus")
                {
                    param.TabIndex = 2;
                }
                else if (param.ContentType != null && param.ContentType == "Budget")
                {
                    param.TabIndex = 1;
                }

                //Management type
                param.IsEnteringMgmt = _isEnteringMgmt;
                param.IsLeavingMgmt = _isLeavingMgmt;
                param.IsLeftMgmt = _isLeftMgmt;
                param.TypeId = GetTypeIdInput();
                //Data
                param.Data = GetParameterData(param.ViewKey);
                param.HazOccsData = _hazOccsData;
                param.ProcurementOrderStatusData = Parameters.ProcurementOrderStatusData;
                param.DefectDashboardDetailResponse = Parameters.DefectDashboardDetailResponse;
                param.SelectedUserMenuItem = Parameters.SelectedUserMenuItem;
                param.COWdashboardCount = Parameters.COWdashboardCount;
                param.VesselDetailForSelected = Parameters.VesselDetailForSelected;
                param.AgentsInvoiceCount = Parameters.AgentsInvoiceCount;
                param.AgentsInvoiceRequest = Parameters.AgentsInvoiceRequest;
                param.SideListFilter = Parameters.SideListFilter;
                param.VesselIds = Parameters.VesselIds;
                param.DashboardMOCSummaryCount = Parameters.DashboardMOCSummaryCount;
                // Keeps _viewKey in step with the request just merged.
                SetViewKey(param.ViewKey);
            }

            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().Publish(param);
        }

        /// <summary>
        /// The drills and campaigns view receives its count object; every other view key, null
        /// included, receives SelectedActivities.
        /// </summary>
        private object GetParameterData(string viewKey)
        {
            switch (viewKey)
            {
                case "SuptDrillsAndCampaignActivitiesView":
                    return _drillAndCampaignCount;

                default:
                    return SelectedActivities;
            }
        }

        /// <summary>
        /// A fixed 250 ms pause before each merged refresh.
        /// </summary>
        private async Task DelayAsync()
        {
            await Task.Delay(250);
        }

        /// <summary>
        /// Refreshes only when the last refresh is older than four minutes. For example, with
        /// Refreshed at 10:00 and a tick at 11:00, 10:00 is before 10:56, so it refreshes. The flag
        /// is set before RefreshData so that the next snapshot is marked automatic.
        /// </summary>
        private async void DispatcherTimer_Tick(object sender, EventArgs e)
        {
            if (Refreshed < DateTime.Now.AddMinutes(-4))
            {
                _isAutoRefresh = true;
                RefreshData();
            }
        }

        /// <summary>
        /// The null check creates the timer once, so repeated calls neither start a second timer
        /// nor attach the Tick handler twice; ticks come hourly.
        /// </summary>
        private void InitialiseTimer()
        {
            if (_refreshTimer == null)
            {
                _refreshTimer = new System.Windows.Threading.DispatcherTimer();
                _refreshTimer.Tick += DispatcherTimer_Tick;
                _refreshTimer.Interval = new TimeSpan(1, 0, 0);
                _refreshTimer.Start();
            }
        }

        /// <summary>
        /// Builds the side list filter and subscribes GetAdditionalNodes to its tree initialisation
        /// before the vessels are used. It turns off the in-management restriction on the lookup,
        /// resets the parameter type to None and reloads LTI data for the current selection.
        /// </summary>
        private async void InitialiseSideList()
        {
            SideListFilter = new SideListFilterViewModel(NavigationContext, true, FilterVessels);
            SideListFilter.OnVesselTreeInitialised += GetAdditionalNodes;
            if (SideListFilter != null && SideListFilter.VesselLookup != null)
            {
                SideListFilter.VesselLookup.IsVesselsCurrentlyInManagement = false;
            }

            _selectedParamType = EvraTo.Contracts.Enums.Common.QueryParameterType.None;

            RefreshLTI(_selectedId, _selectedParamType);
        }

        private void GetAdditionalNodes()
        {
            // Keeps only product category, trading fleet and non-trading fleet nodes, whose
            // vessels are then loaded separately.
            var additionalNodesWithVessel = SideListFilter.Vessels.Where(x => x.Entity.UserMenuItemType == UserMenuItemType.ProductCategory ||
                                                                         x.Entity.UserMenuItemType == UserMenuItemType.TradingFleet ||
                                                                         x.Entity.UserMenuItemType == UserMenuItemType.NonTradingFleet).ToList();

            var additionalNodes = additionalNodesWithVessel.Select(x => x.Entity).ToList();

            // The task is discarded, so the tree handler returns at once while the vessel loading
            // and the later RefreshData continue on their own.
            var _ = GetAddtionalNodeVessel(additionalNodes);
        }

        /// <summary>
        /// Requests one tree level per node in sequence with ShowVessels false. It then flattens
        /// every child into _vesselTypeList, using the parent node's menu item type as MgmtType.
        /// CoyId is the first OtherIdentifiers value as a string, or an empty string when there are
        /// none.
        /// </summary>
        private async Task GetAddtionalNodeVessel(List<UserMenuItem> additionalNodes)
        {
            List<UserMenuItem> additionalNodesWithVessel = new List<UserMenuItem>();
            // The list is replaced at the start, so it holds only the results of the latest call.
            _vesselTypeList = new List<VesselInfo>();

            foreach (UserMenuItem item in additionalNodes)
            {
                // Each request gets its own token, created after the previous one is released.
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                UserMenuItem res = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(new Framework.Common.Model.VesselSharedService.GetNavigationTreeLevelRequest
                {
                    Item = item,
                    ShowVessels = false
                }, token);
                additionalNodesWithVessel.Add(res);
            }
            // With no matching nodes the loop adds nothing and _vesselTypeList stays empty.
            if (additionalNodesWithVessel != null && additionalNodesWithVessel.Any())
            {
                foreach (UserMenuItem data in additionalNodesWithVessel)
                {
                    foreach (UserMenuItem item in data.Children)
                    {
                        _vesselTypeList.Add(new VesselInfo
                        {
                            VesselId = item.Identifier,
                            MgmtType = data.UserMenuItemType,
                            CoyId = (item.OtherIdentifiers != null && item.OtherIdentifiers.Any()) ? Convert.ToString(item.OtherIdentifiers.FirstOrDefault().Value) : string.Empty
                        });
                    }
                }
            }
            // RefreshData runs once all nodes are processed, even when no vessels were found.
            RefreshData();
        }
    }
}
