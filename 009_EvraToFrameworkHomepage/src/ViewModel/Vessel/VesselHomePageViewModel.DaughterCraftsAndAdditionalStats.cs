/*
 * Handles the vessel home page's voyage setup check and loads the craft list and daughter craft
 * details for the current vessel. It also builds the navigation requests for control of work, the
 * engine logbook and the additional stats dialog, and tears down the view model's children and
 * commands in Cleanup. Each loader wraps its service call in AddIsBusy and RemoveIsBusy, with the
 * removal in finally, and swallows only cancellation. When a service returns nothing, the existing
 * data is left as it was. Every craft item is given NavigateSelectedCraft, so picking a craft
 * routes back here to open that vessel's overview. Additional stats reuse the planned maintenance,
 * defect, findings, drill and certificate fields already held here, chosen by a dashboard type
 * string.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Microsoft.Practices.Unity;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model.Marine;

    using EvraTo.Framework.Common.ModuleNavigation.Home;
    using EvraTo.Framework.Common.ModuleNavigation.EngineLogBook;
    using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;

    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;

    using ModuleViewModel = EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft;
    using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public partial class VesselHomePageViewModel : BaseViewModel
    {
        #region check voyage reporting setup for vessel

        /// <summary>
        /// On Check Voyage Setup For Vessel Async
        /// </summary>
        /// <param name="vesId"></param>
        /// <param name="token"></param>
        /// <param name="onCompleted"></param>
        /// <returns></returns>
        private async Task CheckVoyageSetupForVesselAsync(string vesId, CancellationToken token, Action<VoyageSetupValidationDetails> onCompleted)
        {
            // Stays null if the call is cancelled, so onCompleted still runs and receives null.
            // Any other exception propagates after the busy counter is released, and onCompleted
            // is then not reached.
            VoyageSetupValidationDetails response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(vesId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Runs after the finally block, so the busy indicator is already released when the
            // callback executes. A null callback is ignored.
            onCompleted?.Invoke(response);
        }
        #endregion

        #region Daughter Craft
        private async Task GetVesselOverviewCraftList(CancellationToken cancellationToken)
        {
            List<VesselOverviewCraftResponse> response = null;

            this.AddIsBusy();

            try
            {
                // With a blank vessel id the service is not called, but the busy counter is still
                // raised and released.
                if (!String.IsNullOrWhiteSpace(this._vesselId))
                {
                    response = await this.VMService.DataService.SSMarineDaughterCraftAPI.GetVesselOverviewCraftList(this._vesselId, cancellationToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled, empty or skipped load keeps whatever CraftList was set before.
            if (response != null && response.Any())
            {
                // Each craft view model receives NavigateSelectedCraft as its callback, so
                // selecting a craft calls back into this view model.
                this.CraftList = new SpecialisedObservableCollection<ModuleViewModel.VesselOverviewCraftResponseViewModel>(
                                                                NavigationContext,
                                                                response.Select(x => new ModuleViewModel.VesselOverviewCraftResponseViewModel(x,
                                                                                                                                              NavigationContext,
                                                                                                                                              this.NavigateSelectedCraft,
                                                                                                                                              true)));


                // The craft whose VesselId equals this vessel's id becomes the selection, or null
                // when none matches. The backing field is set directly, so the change has to be
                // raised by hand on the next line.
                this._selectedCraft = this.CraftList != null && this.CraftList.Any(x => x.VesselId == this._vesselId) ?
                                        this.CraftList.FirstOrDefault(x => x.VesselId == this._vesselId) : null;

                this.RaisePropertyChanged(() => this.SelectedCraft);
                // IsDaughterVessel is only set to true here. A craft without a mother, or no
                // selected craft, leaves the previous value unchanged.
                if (this.SelectedCraft != null)
                    if (this.SelectedCraft.HasMother == true)
                        this.IsDaughterVessel = true;

            }
        }

        private async Task GetVesselDashboardDaughterCraftDetails(CancellationToken cancellationToken)
        {
            List<VesselDashboardDaughterCraftDetailsResponse> response = null;

            this.AddIsBusy();

            try
            {
                if (!String.IsNullOrWhiteSpace(this._vesselId))
                {
                    response = await this.VMService.DataService.SSMarineDaughterCraftAPI.GetVesselDashboardDaughterCraftDetails(this._vesselId, cancellationToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // As with the craft list, an empty or cancelled response leaves the previous
            // DaughterCraftDetails in place.
            if (response != null && response.Any())
            {
                this.DaughterCraftDetails = new SpecialisedObservableCollection<VesselDashboardDaughterCraftDetailsResponseViewModel>(
                                                                NavigationContext,
                                                                response.Select(x => new VesselDashboardDaughterCraftDetailsResponseViewModel(x,
                                                                                                                                              NavigationContext,
                                                                                                                                              false)));
            }
        }

        private void NavigateSelectedCraft(CraftHeaderDetailsResponseViewModel selectedCraft)
        {

            // Navigation is ignored until a non-empty craft list has loaded.
            if (this.CraftList != null && this.CraftList.Any())
            {
                // The craft passed in takes priority. When it is null or has no vessel id, the
                // current SelectedCraft is used instead, and if neither has an id nothing happens.
                if (selectedCraft != null && !String.IsNullOrWhiteSpace(selectedCraft.VesselId))
                {
                    //Navigate to Craft OverView Page
                    this.VMService.ModuleNavigationService.Home.NavigateVesselOverview(selectedCraft.VesselId);
                }
                else if (this.SelectedCraft != null && !String.IsNullOrWhiteSpace(this.SelectedCraft.VesselId))
                {
                    //Navigate to Craft OverView Page
                    this.VMService.ModuleNavigationService.Home.NavigateVesselOverview(this.SelectedCraft.VesselId);
                }
            }

        }
        #endregion

        private bool CanNavigateToControlOfWork()
        {
            return this.CanNavigateToCOW;
        }

        private void NavigateToControlOfWork()
        {
            // Wraps the current vessel as a Vessel-type menu item, so the work planning view opens
            // scoped to this vessel.
            var vesselPreview = new UserMenuItem
            {
                Identifier = this._vesselId,
                UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel
            };

            DateTime startDate = DateTime.Now;
            // The window runs from now to six days later at the same time of day. For example,
            // 10:00 on day 1 gives an end of 10:00 on day 7.
            DateTime endDate = startDate.AddDays(6);

            // ShowDue and both overdue flags are set, so the request asks for due work together
            // with current-month and previous-months overdue items.
            var request = new PlannedMaintenanceStartParameter()
                     {
                         StartDate = startDate,
                         EndDate = endDate,
                         MenuItem = vesselPreview,
                         ShowDue = true,
                         ShowPreviousMonthsOverdue = true,
                         ShowCurrentMonthOverdue = true
                     };
            this.VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(request);

        }

        #region Engine log book

        private bool CanNavigateToELB()
        {
            return this.IsEngineLogBookAccess;
        }

        private void NavigateToELB()
        {
            var key = DateTime.Now;

            // Falls back to the current time when the counts are not loaded or have no active
            // logbook date.
            if (this.EngineLogbookCounts != null && this.EngineLogbookCounts.ActiveLogbookDate != null)
            {
                key = this.EngineLogbookCounts.ActiveLogbookDate.Value;
            }


            // The same value is used as FromDate and SelectedDate, so the detail page is pointed
            // at that one logbook date.
            EngineLogbookNavigationParameter request = new EngineLogbookNavigationParameter()
            {
                VesselId = this._vesselId,
                FromDate = key,
                SelectedDate = key
            };

            this.VMService.ModuleNavigationService.EngineLogBook.NavigateToEngineLogbookDetailPage(request);
        }

        #endregion

        #region Additional Stats
        private void NavigateToAdditionalStats(string dashboardType)
        {
            // Nothing opens while _plannedMaintenance is null, whichever dashboard type is
            // requested. An empty or whitespace type is also ignored.
            if (this._plannedMaintenance != null && !String.IsNullOrWhiteSpace(dashboardType))
            {
                this.VMService.ModuleNavigationService.Home.NavigateToVesselAdditionalStatsDialogView(this.NavigationContext, this.GetVesselAdditionalStatsParameter(dashboardType));
            }
        }

        private HomeNavigationParameter GetVesselAdditionalStatsParameter(string dashboardType)
        {
            var parameter = new HomeNavigationParameter();

            // The vessel id and name come from _selectedVessel and are null when no vessel is
            // selected.
            parameter.vesselId = this._selectedVessel != null ? this._selectedVessel.Identifier : null;
            parameter.vesselName = this._selectedVessel != null ? this._selectedVessel.DisplayText : null;

            // Matching is exact and case sensitive. An unrecognised type returns a parameter with
            // only the vessel fields set, and Content and IsModuleAccess left at their defaults.
            if (dashboardType == "PMSCritical")
            {
                parameter.Content = this._plannedMaintenance;
                parameter.IsModuleAccess = this._isPlannedMaintenanceAccess;
                // The flag is written onto the same planned maintenance object that is passed as
                // Content. It therefore stays set after the dialog closes, until the next PMS
                // request overwrites it.
                this._plannedMaintenance.IsCritical = true;
                this._plannedMaintenance.IsWorkBasketAccess = this._isWorkBasketAccess;
            }
            else if (dashboardType == "PMSNonCritical")
            {
                parameter.Content = this._plannedMaintenance;
                parameter.IsModuleAccess = this._isPlannedMaintenanceAccess;
                // This is the same object as in the critical case, with the flag cleared, so one
                // planned maintenance instance serves both PMS dashboards.
                this._plannedMaintenance.IsCritical = false;
                this._plannedMaintenance.IsWorkBasketAccess = this._isWorkBasketAccess;
            }
            else if (dashboardType == "DefectManager")
            {
                parameter.Content = this._defectManager;
                parameter.IsModuleAccess = this._isDefectManagerAccess;
            }
            else if (dashboardType == "Finding")
            {
                parameter.Content = this._vesselInspectionFindingsSummaries;
                parameter.IsModuleAccess = this._isInspectionManagerAccess;
            }
            else if (dashboardType == "DrillsAndCampaign")
            {
                parameter.Content = this._drillCampaignStatistics;
                parameter.IsModuleAccess = this._isDrillAccess;
            }
            else if (dashboardType == "Certificate")
            {
                parameter.Content = this._certificates;
                parameter.IsModuleAccess = this._isCertificateAccess;
            }

            return parameter;
        }

        #endregion

        public override void Cleanup()
        {
            // Unregistering first stops acknowledgement messages from reaching OnAcknowledged
            // while the children are being torn down.
            Messenger.Default.Unregister<SelectionMessage<bool>>(this, this.OnAcknowledged);

            // Each child gets its own Cleanup call before its reference is dropped. A field that
            // is already null is skipped.
            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }
            if (this._plannedMaintenance != null)
            {
                this._plannedMaintenance.Cleanup();
                this._plannedMaintenance = null;
            }
            if (this._citicalWODivision != null)
            {
                // This field is emptied with Clear rather than given a Cleanup call.
                _citicalWODivision.Clear();
                this._citicalWODivision = null;
            }
            if (this._inventoryManager != null)
            {
                this._inventoryManager.Cleanup();
                this._inventoryManager = null;
            }


            if (this._defectManager != null)
            {
                this._defectManager.Cleanup();
                this._defectManager = null;
            }
            if (this._certificateSummaryStatistics != null)
            {
                this._certificateSummaryStatistics.Cleanup();
                this._certificateSummaryStatistics = null;
            }

            if (this._workAndRest != null)
            {
                this._workAndRest.Cleanup();
                this._workAndRest = null;
            }
            if (this._jobSafetyAnalysis != null)
            {
                this._jobSafetyAnalysis.Cleanup();
                this._jobSafetyAnalysis = null;
            }
            if (this._managementOfChange != null)
            {
                _managementOfChange.Cleanup();
                _managementOfChange = null;
            }
            if (this._environmentalManager != null)
            {
                this._environmentalManager.Cleanup();
                this._environmentalManager = null;
            }
            if (this._voyageReporting != null)
            {
                this._voyageReporting.Cleanup();
                this._voyageReporting = null;
            }
            // _request and _selectedVessel are only dereferenced, with no Cleanup call.
            if (this._request != null)
            {
                this._request = null;
            }
            if (this._selectedVessel != null)
            {
                this._selectedVessel = null;
            }
            if (this._certificateSummaryStat != null)
            {
                this._certificateSummaryStat.Cleanup();
                this._certificateSummaryStat = null;
            }
            if (this._hazzocSummary != null)
            {
                this._hazzocSummary.Cleanup();
                this._hazzocSummary = null;
            }
            if (this.ModuleList != null)
            {
                this.ModuleList.Clear();
                this.ModuleList = null;
            }
            if (this._engineLogbookCounts != null)
            {
                this._engineLogbookCounts.Cleanup();
                this._engineLogbookCounts = null;
            }

            if (this._performanceAppraisalDetail != null)
            {
                this._performanceAppraisalDetail.Cleanup();
                this._performanceAppraisalDetail = null;
            }

            if (this._certificates != null)
            {
                _certificates.Cleanup();
                this._certificates = null;
            }
            if (this._craftList != null)
            {
                this._craftList.Cleanup();
                this._craftList = null;
            }

            // The selected craft is cleaned up separately from the craft list it was picked from.
            if (this._selectedCraft != null)
            {
                this._selectedCraft.Cleanup();
                this._selectedCraft = null;
            }

            if (this._daughterCraftDetails != null)
            {
                this._daughterCraftDetails.Cleanup();
                this._daughterCraftDetails = null;
            }

            // Command fields are only set to null. None of them receives a Cleanup call.
            _navigatePendingAcknowledgeAlertDialogCommand = null;
            _navigateAcknowledgeAlertDialogCommand = null;
            _navigateToHazzoctDetailCommand = null;
            _navigateVoyageReportingCommand = null;
            _navigateToVesselDetailsCommand = null;
            _navigateInspectionsCommand = null;
            _workAndRestAdminCommand = null;
            _navigateEnviromentManagmentDetailCommand = null;
            _navigateManagementOfChangeDetailsCommand = null;
            _navigateJobSafetyAnalysisDetailsCommand = null;
            _navigateToVesselCertificateCommand = null;
            _vesselDefectManagerCommand = null;
            _navigateToWorkBasketCommand = null;
            _navigateToOrderListingCommand = null;
            _navigateDigitalVerificationTabCommand = null;
            _refreshCommand = null;
            _navigateToPerformanceManagementCommand = null;
            _navigateToELBCommand = null;
            if (this._navigateToAdditionalStatsCommand != null)
            {
                _navigateToAdditionalStatsCommand = null;
            }

            // Base teardown runs last, after every field handled here has been released.
            base.Cleanup();
        }
    }
}   
