/*
 * Holds the vessel dashboard's navigation and refresh commands and the handlers behind them. Each
 * command property creates a RelayCommand on first access and caches it. The command pairs an
 * action with an optional CanExecute, which in most cases returns one of the class's access flags.
 * Actions read state shared across the partial class, chiefly _vesselId, _selectedVessel,
 * VesselHeaderDetail and VoyageReporting. Each action checks the pieces it needs, then hands a
 * parameter object to a module on VMService.ModuleNavigationService. Voyage-related navigation
 * takes its filter window from the VoyageReporting dates, widened by a month on each side, and the
 * refresh handlers go through RefreshVesselDashBoard, which starts a reload without awaiting it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.WorkAndRest;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement;
using EnvironmentManagerDC = EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    public partial class VesselHomePageViewModel : BaseViewModel
    {

        #region Commands

        /// <summary>
        /// Backing field for the command below. It stays null until the getter first runs, and it
        /// is never reset afterwards.
        /// </summary>
        RelayCommand _navigateJobSafetyAnalysisDetailsCommand;
        public RelayCommand NavigateJobSafetyAnalysisDetailsCommand
        {
            get
            {
                // Each command is created on first access and cached, so bindings and CanExecute
                // re-queries always get the same instance.
                return _navigateJobSafetyAnalysisDetailsCommand ?? (_navigateJobSafetyAnalysisDetailsCommand = new RelayCommand(NavigateJobSafetyAnalysisDetails, CanNavigateJobSafetyAnalysisDetails));
            }
        }// end NavigateJobSafetyAnalysisDetailsCommand

        RelayCommand _navigateManagementOfChangeDetailsCommand;
        public RelayCommand NavigateManagementOfChangeDetailsCommand
        {
            get
            {
                // Enabled by CanNavigateManagementOfChangeDetails, which returns IsMOCAccess, so
                // the button follows that access flag.
                return _navigateManagementOfChangeDetailsCommand ?? (_navigateManagementOfChangeDetailsCommand = new RelayCommand(NavigateManagementOfChangeDetails, CanNavigateManagementOfChangeDetails));
            }
        }// end NavigateManagementOfChangeDetailsCommand

        RelayCommand _navigateLandingFormCommand;
        public RelayCommand NavigateLandingFormCommand
        {
            get
            {
                return _navigateLandingFormCommand ?? (_navigateLandingFormCommand = new RelayCommand(NavigateLandingForm, CanNavigateLandingForm));
            }
        }// end NavigateLandingFormCommand

        RelayCommand _navigateEnviromentManagmentDetailCommand;
        public RelayCommand NavigateEnviromentManagmentDetailCommand
        {
            get
            {
                // Enabled only by IsEnvironmentManagerAccess. The action itself makes no vessel id
                // or header check before it navigates.
                return _navigateEnviromentManagmentDetailCommand ?? (_navigateEnviromentManagmentDetailCommand = new RelayCommand(NavigateToEnviromentManagmentDetail, CanNavigateToEnviromentManagmentDetail));
            }
        }// end NavigateEnviromentmanagmentDetailCommand


        RelayCommand _workAndRestAdminCommand;
        public RelayCommand WorkAndRestAdminCommand
        {
            get
            {
                // Enabled by IsWorkAndRestAccess. The action also needs a non-blank _vesselId and
                // otherwise does nothing.
                return _workAndRestAdminCommand ?? (_workAndRestAdminCommand = new RelayCommand(OpenWorkAndRestAdmin, CanOpenWorkAndRestAdmin));
            }
        }// end RelayCommand WorkAndRestAdminCommand

        RelayCommand _navigateInspectionsCommand;
        public RelayCommand NavigateInspectionsCommand
        {
            get
            {
                // Enabled by IsInspectionManagerAccess. The action does nothing while
                // _selectedVessel is null.
                return _navigateInspectionsCommand ?? (_navigateInspectionsCommand = new RelayCommand(NavigateInspections, CanNavigateInspections));
            }
        }

        RelayCommand _navigateDrillCampaignsCommand;
        public RelayCommand NavigateDrillCampaignsCommand
        {
            get
            {
                // Enabled by IsDrillAccess. The action also needs both _selectedVessel and
                // _vesselHeaderDetail before it navigates.
                return _navigateDrillCampaignsCommand ?? (_navigateDrillCampaignsCommand = new RelayCommand(NavigateDrills, CanNavigateDrills));
            }
        }

        RelayCommand _navigateToVesselDetailsCommand;
        public RelayCommand NavigateToVesselDetailsCommand
        {
            get
            {
                // Enabled by IsVesselDetailAccess. With a blank _vesselId the action silently does
                // nothing.
                return _navigateToVesselDetailsCommand ?? (_navigateToVesselDetailsCommand = new RelayCommand(NavigateVesselDetails, CanNavigateVesselDetails));
            }
        }

        RelayCommand _navigateVoyageReportingCommand;
        public RelayCommand NavigateVoyageReportingCommand
        {
            get
            {
                // Enabled by IsVoyageAccess. The action further requires a header with an id and
                // loaded VoyageReporting data.
                return _navigateVoyageReportingCommand ?? (_navigateVoyageReportingCommand = new RelayCommand(NavigateVoyageReport, CanNavigateVoyageReport));
            }
        }

        RelayCommand _navigateAcknowledgeAlertDialogCommand;
        public RelayCommand NavigateAcknowledgeAlertDialogCommand
        {
            get
            {
                // Both acknowledgement commands are always enabled and open the same dialog. The
                // pending variant differs only by the HasOnlyPendingAlerts key it adds.
                return _navigateAcknowledgeAlertDialogCommand ?? (_navigateAcknowledgeAlertDialogCommand = new RelayCommand(NavigateAcknowledgeAlertDialog, CanNavigateAcknowledgeAlertDialog));
            }
        }

        RelayCommand _navigatePendingAcknowledgeAlertDialogCommand;
        public RelayCommand NavigatePendingAcknowledgeAlertDialogCommand
        {
            get
            {
                return _navigatePendingAcknowledgeAlertDialogCommand ?? (_navigatePendingAcknowledgeAlertDialogCommand = new RelayCommand(NavigatePendingAcknowledgeAlertDialog, CanNavigatePendingAcknowledgeAlertDialog));
            }
        }

        RelayCommand _navigateDigitalVerificationTabCommand;
        public RelayCommand NavigateDigitalVerificationTabCommand
        {
            get
            {
                // Its CanExecute reads VoyageReporting and its awaiting-confirmation count, so
                // whether it is enabled depends on data loaded after the command is created.
                return _navigateDigitalVerificationTabCommand ?? (_navigateDigitalVerificationTabCommand = new RelayCommand(NavigateToDigitalVerificationTab, CanNavigateToDigitalVerificationTab));
            }
        }

        RelayCommand _navigateToHazzoctDetailCommand;
        public RelayCommand NavigateToHazzoctDetailCommand
        {
            // Enabled by IsHazoccAccess. The action needs both a non-blank _vesselId and a
            // selected vessel.
            get { return _navigateToHazzoctDetailCommand ?? (_navigateToHazzoctDetailCommand = new RelayCommand(NavigateToHazzocDetail, CanNavigateToHazzocDetail)); }
        }

        RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                // Refresh has no CanExecute, so it is always enabled; the blank-id case is handled
                // inside RefreshVesselDashBoard.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshVesselDashBoard));
            }
        }

        RelayCommand _navigateToPerformanceManagementCommand;
        public RelayCommand NavigateToPerformanceManagementCommand
        {
            get
            {
                return _navigateToPerformanceManagementCommand ?? (_navigateToPerformanceManagementCommand = new RelayCommand(NavigateToPerformanceManagement, CanNavigateToPerformanceManagement));
            }
        }


        RelayCommand _navigateToAwaitingVesselVerificationDialogCommand;
        /// <summary>
        /// Gets theNavigateToAwaitingVesselVerificationDialog Command
        /// </summary>
        public RelayCommand NavigateToAwaitingVesselVerificationDialogCommand
        {
            get
            {
                // No CanExecute is supplied, so this dialog command is always enabled.
                return _navigateToAwaitingVesselVerificationDialogCommand ?? (_navigateToAwaitingVesselVerificationDialogCommand = new RelayCommand(NavigateToAwaitingVesselVerificationDialogCmd));
            }
        }

        RelayCommand _addPortCallLocationCommand;
        /// <summary>
        /// Gets theAddPortCallLocation Command
        /// </summary>
        public RelayCommand AddPortCallLocationCommand
        {
            get
            {
                return _addPortCallLocationCommand ?? (_addPortCallLocationCommand = new RelayCommand(AddPortCallLocation, CanAddPortCallLocation));
            }
        }

        RelayCommand _navigateToControlOfWorkCommand;
        public RelayCommand NavigateToControlOfWorkCommand
        {
            get
            {
                return _navigateToControlOfWorkCommand ?? (_navigateToControlOfWorkCommand = new RelayCommand(NavigateToControlOfWork, CanNavigateToControlOfWork));
            }
        }

        RelayCommand _navigateToELBCommand;
        public RelayCommand NavigateToELBCommand
        {
            get
            {
                return _navigateToELBCommand ?? (_navigateToELBCommand = new RelayCommand(NavigateToELB, CanNavigateToELB));
            }
        }

        RelayCommand<string> _navigateToAdditionalStatsCommand;
        public RelayCommand<string> NavigateToAdditionalStatsCommand
        {
            get
            {
                // The string argument comes from the command parameter in the view; there is no
                // CanExecute.
                return _navigateToAdditionalStatsCommand ?? (_navigateToAdditionalStatsCommand = new RelayCommand<string>(NavigateToAdditionalStats));
            }
        }
        #endregion

        /// <summary>
        /// Loads the control-of-work rows for the vessel and wraps each row in a view model whose
        /// clicks route to GetCOWSummaryData.
        /// </summary>
        private async Task GetControlOfWorkDetailsAsync(CancellationToken token)
        {
            // Starts null so that a cancelled call leaves nothing to apply.
            List<WorkPlanningDashboardResponse> details = null;
            // Raised before the try, so the finally's RemoveIsBusy balances it even when building
            // the request or making the call throws.
            AddIsBusy();
            try
            {
                // Unlike the other dashboard requests, this one carries only the vessel id and no
                // date window.
                var request = new WorkPlanningDashboardRequest()
                {
                    VesselId = _vesselId
                };
                // A cancelled token ends up in the empty catch below, so details stays null and
                // nothing is replaced.
                details = await VMService.DataService.SSWorkPlanningAPI.GetWorkPlanningDashboardDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally { RemoveIsBusy(); }

            if (details != null && details.Any())
            {
                // Only replaces the collection when rows came back; an empty, null or cancelled
                // result leaves the previous ControlOfWorkDetails in place.
                ControlOfWorkDetails = new SpecialisedObservableCollection<WorkPlanningDashboardResponseViewModel>(NavigationContext, details.Select(x => new WorkPlanningDashboardResponseViewModel(x, NavigationContext)
                {
                    ActionCommandMethod = GetCOWSummaryData
                }));
            }
        }

        /// <summary>
        /// Message handler for an added future port call. The filter argument is not read; the
        /// message only triggers the refresh.
        /// </summary>
        private void OnFuturePortCallAddedRefresh(VoyageListFilter obj)
        {
            // Port call and voyage activity changes set this flag before the refresh so the
            // pending port call popup is not shown again after the reload.
            _hidePendingPortCallPopUp = true;
            RefreshVesselDashBoard();
        }

        /// <summary>
        /// Behaves the same as OnFuturePortCallAddedRefresh, but for voyage activity changes; the
        /// string payload is ignored.
        /// </summary>
        private void OnRefreshVoyageActivities(string obj)
        {
            _hidePendingPortCallPopUp = true;
            RefreshVesselDashBoard();
        }

        /// <summary>
        /// Opens voyage reporting on an off-hire event, using the loaded voyage summary for the
        /// filter window and the identifiers.
        /// </summary>
        private void NavigateToOffHireData(VoyageActivityDelayViewModel selectedItem)
        {
            // Needs both an item and a non-blank event id, because the event id is what opens the
            // matching record on arrival.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.EventId))
            {
                // Without loaded voyage data there are no dates or ids to build the parameter
                // from, so nothing happens and the callout stays open.
                if (VoyageReporting != null)
                {
                    if (selectedItem.CloseCalloutAction != null)
                    {
                        // The callout is closed before navigating so it does not stay open over
                        // the voyage reporting module.
                        selectedItem.CloseCalloutAction.Invoke();
                    }
                    var navigatetoOffhiredData = VMService.ModuleNavigationService.VoyageReporting;
                    // FilterStartDate is FromDate minus a month. FilterEndDate is ToDate plus a
                    // month, or FromDate plus a month when ToDate is null. Example: FromDate 10
                    // Mar and ToDate 20 Apr give 10 Feb to 20 May, and with ToDate null the window
                    // is 10 Feb to 10 Apr. VesselDetail prefers the header entity and falls back
                    // to the VoyageReporting fields, while VesselId always comes from
                    // VoyageReporting.VES_ID.
                    navigatetoOffhiredData.NavigateStart(new VoyageListParameter()
                    {
                        FilterStartDate = VoyageReporting.FromDate == null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(-1),
                        FilterEndDate = VoyageReporting.ToDate != null ? VoyageReporting.ToDate.Value.Date.AddMonths(1) : VoyageReporting.FromDate is null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(1),
                        VesselDetail = VesselHeaderDetail == null ? new VesselPreview()
                        {
                            Id = VoyageReporting.VES_ID,
                            Name = VoyageReporting.VesselName,
                            VesselBuiltDate = VoyageReporting.VesselBuiltDate,
                        } : new VesselPreview()
                        {
                            Id = VesselHeaderDetail.Entity.Id,
                            Name = VesselHeaderDetail.Entity.Name,
                            VesselBuiltDate = VesselHeaderDetail.Entity.VesselBuiltDate,
                        },
                        VesselId = VoyageReporting.VES_ID,
                        PosId = VoyageReporting.POS_ID,
                        PlaId = VoyageReporting.PLA_ID,
                        IsAutoViewOpen = true,
                        EventId = selectedItem.EventId,
                    });

                }
            }
        }

        /// <summary>
        /// Opens voyage reporting at a break or bad-weather entry and passes its SpaId as the
        /// EventId. Unlike the off-hire path, it closes no callout first.
        /// </summary>
        private void NavigateToBadWeather(BreaksAndBadWeatherDetailViewModel selectedItem)
        {
            // Like the off-hire path, VoyageReporting is checked here before the date fields
            // below read it.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SpaId) && VoyageReporting != null)
            {
                var navigatetoOffhiredData = VMService.ModuleNavigationService.VoyageReporting;
                // Built the same way as the off-hire parameter, so the one-month widening and the
                // header fallback apply here too.
                navigatetoOffhiredData.NavigateStart(new VoyageListParameter()
                {
                    FilterStartDate = VoyageReporting.FromDate == null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(-1),
                    FilterEndDate = VoyageReporting.ToDate != null ? VoyageReporting.ToDate.Value.Date.AddMonths(1) : VoyageReporting.FromDate is null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(1),
                    VesselDetail = VesselHeaderDetail == null ? new VesselPreview()
                    {
                        Id = VoyageReporting.VES_ID,
                        Name = VoyageReporting.VesselName,
                        VesselBuiltDate = VoyageReporting.VesselBuiltDate,
                    } : new VesselPreview()
                    {
                        Id = VesselHeaderDetail.Entity.Id,
                        Name = VesselHeaderDetail.Entity.Name,
                        VesselBuiltDate = VesselHeaderDetail.Entity.VesselBuiltDate,
                    },
                    VesselId = VoyageReporting.VES_ID,
                    PosId = VoyageReporting.POS_ID,
                    PlaId = VoyageReporting.PLA_ID,
                    IsAutoViewOpen = true,
                    EventId = selectedItem.SpaId,
                });

            }
        }

        /// <summary>
        /// Refreshes the pending alert counts with the class's current cancellation token when an
        /// acknowledgement message arrives.
        /// </summary>
        private void OnAcknowledged(SelectionMessage<bool> obj)
        {
            // Only the message's presence matters; its selection value is never read.
            if (obj != null)
            {
                // The returned task is not awaited; the alert counts refresh in the background
                // when an acknowledgement message arrives.
                var res = GetPendingAlertCounts(GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Reloads the dashboard for the current vessel; a blank vessel id shows an error alert
        /// instead of loading.
        /// </summary>
        private void RefreshVesselDashBoard()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The task is not awaited, so this command returns before the dashboard data has
                // loaded.
                var getVessalDetails = GetVesselDetails();
            }
            else
            {
                // A blank id is reported as an error alert instead of being thrown, so
                // RefreshCommand does no harm when no vessel is set.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel id is blank.");
            }
        }

        private bool CanNavigateToHazzocDetail()
        {
            return IsHazoccAccess;
        }

        /// <summary>
        /// Opens HazOcs for this vessel over the last twelve months. It needs both the id and the
        /// selected vessel menu item, because the filter uses each.
        /// </summary>
        private void NavigateToHazzocDetail()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _selectedVessel != null)
            {
                HazOcsParameter param = new HazOcsParameter();

                param.IncidentFilter.UserMenuItem = _selectedVessel;
                // The incident filter lists only this vessel.
                param.IncidentFilter.VesselIds = new List<string>() { _vesselId };
                // The incident filter covers the last 12 months up to the end of today. Example:
                // on 15 Jun it runs from 15 Jun of the previous year at the current time until
                // 23:59:59 today.
                param.IncidentFilter.StartDateTime = DateTime.Now.AddMonths(-12);
                // The formatted string is parsed back with Convert.ToDateTime, which uses the
                // current culture.
                param.IncidentFilter.EndDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59.000"));
                VMService.ModuleNavigationService.HazOcs.NavigateVesselStartExisting(param);
            }
        }

        private bool CanNavigateAcknowledgeAlertDialog()
        {
            // Always enabled. The dialog opens whether or not any alerts are pending.
            return true;
        }

        private void NavigateAcknowledgeAlertDialog()
        {
            // Uses the shared parameters without the HasOnlyPendingAlerts key that the pending
            // variant adds.
            VMService.ModuleNavigationService.Common.NavigateToPendingAcknowledgementsDialog(NavigationContext, GetPendingAcknowledgeParameters());
        }

        /// <summary>
        /// Builds the parameters shared by both acknowledgement dialogs; PosId is null when no
        /// voyage reporting data is loaded.
        /// </summary>
        private Dictionary<string, object> GetPendingAcknowledgeParameters()
        {
            // ParentId takes this view model's ID. The single-item POS_ID list is read from the
            // _voyageReporting backing field, not from the property.
            var param = new Dictionary<string, object>() {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "IsVesselView", IsVesselView },
                { "PosId", _voyageReporting == null ? null : new List<string>() { _voyageReporting.POS_ID }
            } };
            return param;
        }

        private bool CanNavigatePendingAcknowledgeAlertDialog()
        {
            // Always enabled, the same as the plain acknowledgement command.
            return true;
        }

        private void NavigatePendingAcknowledgeAlertDialog()
        {
            var param = GetPendingAcknowledgeParameters();
            // Added on a fresh dictionary from GetPendingAcknowledgeParameters, so the key cannot
            // clash with an earlier call.
            param.Add("HasOnlyPendingAlerts", true);
            VMService.ModuleNavigationService.Common.NavigateToPendingAcknowledgementsDialog(NavigationContext, param);
        }

        private bool CanNavigateToDigitalVerificationTab()
        {
            // Enabled only when digital verification is on and at least one vessel confirmation is
            // awaiting; a count of zero disables the command.
            return IsDigitalVerificationEnabled ? (VoyageReporting != null && VoyageReporting.AwtVesselConfirmationCount > 0) : false;
        }

        /// <summary>
        /// Opens voyage reporting with the digital verification tab selected. It uses the same
        /// widened window as the other voyage paths but passes no PosId, PlaId or auto-open flag.
        /// </summary>
        private void NavigateToDigitalVerificationTab()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && VesselHeaderDetail != null)
            {
                // VoyageReporting is dereferenced without a null check here; the CanExecute check
                // above covers it, and VesselHeaderDetail is checked on entry.
                var navigateToReport = new VoyageListParameter()
                {
                    FilterStartDate = VoyageReporting.FromDate is null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(-1),
                    FilterEndDate = VoyageReporting.ToDate != null ? VoyageReporting.ToDate.Value.Date.AddMonths(1) : VoyageReporting.FromDate is null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(1),
                    VesselId = VesselHeaderDetail.Id,
                    VesselDetail = new VesselPreview() { Id = VesselHeaderDetail.Entity.Id, Name = VesselHeaderDetail.Entity.Name, VesselBuiltDate = VesselHeaderDetail.Entity.VesselBuiltDate },
                    IsDigitalVerificationSelected = true,
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateStart(navigateToReport);
            }
        }

        private bool CanNavigateVoyageReport()
        {
            return IsVoyageAccess;
        }

        private void NavigateVoyageReport()
        {
            // Navigates only when the header has an id and voyage data is loaded, because both
            // supply the filter and identity fields.
            if (VesselHeaderDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.Id) && VoyageReporting != null)
            {
                var navigateToReport = VMService.ModuleNavigationService.VoyageReporting;
                // Identity comes from the header entity, while PosId and PlaId come from the
                // voyage summary. IsAutoViewOpen is set, but no EventId is passed.
                navigateToReport.NavigateStart(new VoyageListParameter()
                {
                    FilterStartDate = VoyageReporting.FromDate is null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(-1),
                    FilterEndDate = VoyageReporting.ToDate != null ? VoyageReporting.ToDate.Value.Date.AddMonths(1) : VoyageReporting.FromDate is null ? (DateTime?)null : VoyageReporting.FromDate.Value.Date.AddMonths(1),
                    VesselDetail = new VesselPreview()
                    {
                        Id = VesselHeaderDetail.Entity.Id,
                        Name = VesselHeaderDetail.Entity.Name,
                        VesselBuiltDate = VesselHeaderDetail.Entity.VesselBuiltDate
                    },
                    VesselId = VesselHeaderDetail.Id,
                    PosId = VoyageReporting.POS_ID,
                    PlaId = VoyageReporting.PLA_ID,
                    IsAutoViewOpen = true,
                });
            }
        }


        private bool CanNavigateVesselDetails()
        {
            return IsVesselDetailAccess;
        }

        /// <summary>
        /// Opens the vessel listing item for _vesselId. A blank id makes the command do nothing.
        /// </summary>
        private void NavigateVesselDetails()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
            }

        }

        private bool CanNavigateInspections()
        {
            return IsInspectionManagerAccess;
        }

        private void NavigateInspections()
        {
            if (_selectedVessel != null)
            {
                DateTime dt = DateTime.Now;
                // Truncates to midnight so the three-month window starts at the beginning of that
                // day. Example: on 20 May it runs from 20 Feb 00:00 to 20 May.
                dt = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                // Passes string.Empty and a null filter, so unlike the summary clicks no findings
                // filter or tab is requested. The end date is today at midnight.
                VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new InspectionsStartParameters(dt.AddMonths(-3), DateTime.Now.Date, _vesselId, string.Empty, null, _selectedVessel));
            }
        }

        private bool CanNavigateDrills()
        {
            return IsDrillAccess;
        }

        private void NavigateDrills()
        {
            // The menu item supplies the id and name, while the built date and VesselId come from
            // the header backing field, so both must be present.
            if (_selectedVessel != null && _vesselHeaderDetail != null)
            {
                var navigateToItem = VMService.ModuleNavigationService.DrillsAndCampaigns;
                // Opens the browse page with a 180-day forward window counted from today, showing
                // active, scheduled and draft items that are due or overdue.
                navigateToItem.NavigateToBrowsePage(new DrillsAndCampaignsParameter
                {
                    VesselDetail = new EvraTo.Framework.Common.Model.Marine.VesselDashboard.VesselPreview()
                    {
                        Id = _selectedVessel.Identifier,
                        Name = _selectedVessel.DisplayText,
                        VesselBuiltDate = _vesselHeaderDetail.VesselBuiltDate
                    },
                    VesselId = _vesselHeaderDetail.Id,
                    FromDate = DateTime.Now.Date,
                    ToDate = DateTime.Now.Date.AddDays(180),
                    SelectedDayCount = 180,
                    IsDue = true,
                    IsOverDue = true,
                    StatusIds = new List<string>()
                    {
                        DrillCampaignStatus.Active.GetKeyValue(),
                        DrillCampaignStatus.Scheduled .GetKeyValue(),
                        DrillCampaignStatus.Draft.GetKeyValue(),
                    },
                    IsFromDashboard = true
                });
            }
        }

        private bool CanOpenWorkAndRestAdmin()
        {
            return IsWorkAndRestAccess;
        }

        private void OpenWorkAndRestAdmin()
        {
            // Nothing happens for a blank id. This call passes two arguments, while the summary
            // click path also passes false.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The admin view opens at the current date and time.
                VMService.ModuleNavigationService.WorkAndRest.WorkAndRestAdminView(_vesselId, DateTime.Now);
            }
        }

        private bool CanNavigateToEnviromentManagmentDetail()
        {
            return IsEnvironmentManagerAccess;
        }

        /// <summary>
        /// This method will navigate to the Environment Management Landing page
        /// </summary>
        private void NavigateToEnviromentManagmentDetail()
        {
            // Midnight today, used only for the start of the three-month window.
            DateTime dt = DateTime.Now;
            dt = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
            // Example: on 20 May the request spans 20 Feb 00:00 to 20 May 00:00. The menu item's
            // DisplayText is null when VesselHeaderDetail is not loaded, and _vesselId is used
            // exactly as held.
            var vesselDischargeRequest = new EvraTo.Contracts.Custom.EnvironmentalManagement.VesselDischargeRequest()
            {
                Item = new UserMenuItem()
                {
                    DisplayText = VesselHeaderDetail?.Name,
                    Identifier = _vesselId,
                    UserMenuItemType = UserMenuItemType.Vessel
                },
                StartDate = dt.AddMonths(-3),
                EndDate = DateTime.Now.Date
            };
            VMService.ModuleNavigationService.EnvironmentalManagement.NavigateToEnvironmentManagerLandingPage(vesselDischargeRequest);
        }

        /// <summary>
        /// Returns IsMOCAccess directly, so the Management of Change command is enabled exactly
        /// when that flag is set.
        /// </summary>
        private bool CanNavigateManagementOfChangeDetails()
        {
            return IsMOCAccess;
        }
    }

}
