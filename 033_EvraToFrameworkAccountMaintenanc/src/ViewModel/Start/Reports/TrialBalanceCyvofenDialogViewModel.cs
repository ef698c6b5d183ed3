/*
 * Drives a trial balance report dialog that queues report generation either for one vessel,
 * identified by its accounting company id, or for a fleet, and opens the finished file when a
 * matching notification arrives. Initialise builds the vessel lookup and fleet list child view
 * models, registers validation rules, selects vessel mode and PDF, and subscribes to queue
 * responses. Cleanup must run afterwards to undo that subscription. Picking a vessel fills the
 * company id, presets the dates to the previous calendar month and asks the finance service
 * whether the consolidated option should be offered. Print validates, picks one of three report
 * paths and keeps the returned request id so ReportCreated can match the later response to it.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class TrialBalanceCyvofenDialogViewModel : BaseNavigationViewModel
    {
        #region VARIABLES

        /// <summary>
        /// Id returned by the most recent submission from any print path. Each print overwrites it,
        /// so ReportCreated only reacts to the response for the latest request.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// The three format flags are read in the order PDF, then Excel, then Word when the export
        /// type is set. If none is true, no report definition is loaded and the user sees "No
        /// details found."
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        /// <summary>
        /// Child view model that supplies the fleet id and its own validation when vessel mode is
        /// off.
        /// </summary>
        private FleetVesselsListControlViewModel _fleetControl;
        /// <summary>
        /// Child view model whose selection callback fills the accounting company id and starts the
        /// parent check.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        private bool _isVessel;
        /// <summary>
        /// Company id of the selected vessel. It is null when the selection is cleared and is the
        /// value passed as the company parameter of the vessel and consolidated reports.
        /// </summary>
        private string _accountingCompanyId;
        private bool _isVesselWise;
        private bool _isShowConsolidated;
        /// <summary>
        /// Set only by CheckIsParent from the service answer and cleared when switching to fleet
        /// mode. Print uses the consolidated report only when this and the user's choice are both
        /// true.
        /// </summary>
        private bool _isShowConsolidatedVisible;
        private bool _isSuppressZeroBalances;
        #endregion

        #region PROPERTIES

        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        public bool IsWord
        {
            get => _isWord;
            set => Set(() => IsWord, ref _isWord, value);
        }

        public FleetVesselsListControlViewModel FleetControl
        {
            get => _fleetControl;

            set => Set(() => FleetControl, ref _fleetControl, value);
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;

            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        /// <summary>
        /// Switching mode clears the selection belonging to the other mode through
        /// OnIsVesselChanged. The side effect runs only when Set reports an actual change, so
        /// assigning the same value again clears nothing.
        /// </summary>
        public bool IsVessel
        {
            get => _isVessel;
            set
            {
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public bool IsVesselWise
        {
            get => _isVesselWise;
            set => Set(() => IsVesselWise, ref _isVesselWise, value);
        }

        public bool IsShowConsolidated
        {
            get { return _isShowConsolidated; }
            set { Set(() => IsShowConsolidated, ref _isShowConsolidated, value); }
        }

        public bool IsShowConsolidatedVisible
        {
            get { return _isShowConsolidatedVisible; }
            set { Set(() => IsShowConsolidatedVisible, ref _isShowConsolidatedVisible, value); }
        }

        public bool IsSuppressZeroBalances
        {
            get { return _isSuppressZeroBalances; }
            set
            {
                Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value);
            }
        }

        /// <summary>
        /// Passes the dialog title to the base navigation view model. The controls are built later
        /// in Initialise, not here.
        /// </summary>
        public TrialBalanceCyvofenDialogViewModel()
            : base("Trial Balance Cyvofen", "Trial Balance Cyvofen", null)
        {
        }

        #endregion

        #region COMMANDS
        
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created lazily on first access and cached. Cleanup drops the cached instance.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// The child controls are created before IsVessel is set, so the OnIsVesselChanged
        /// triggered by that assignment finds FleetControl present and clears its fleet selection.
        /// The vessel lookup passes VesselLookupControlSelectedItemChanged as its selection
        /// callback.
        /// </summary>
        protected override void Initialise()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null,
                new SearchFleetRequest()
                {
                    SearchRequestType = SearchFleetRequestType.Excel_Files_Fleet
                }, true, true, false);
            
            AddValidationRules();

            // The backing field starts false, so this assignment is a real change and runs
            // OnIsVesselChanged once at start-up.
            IsVessel = true;
            IsPDF = true;
            RaisePropertyChanged(() => IsVesselWise);
            // Subscribes through the service locator. The same handler is removed in Cleanup, and
            // while subscribed the service holds a reference to this view model.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Keeps only one selection alive. Entering vessel mode empties the fleet lookup, and
        /// leaving it empties the vessel lookup and hides the consolidated option, because that
        /// option depends on a selected vessel.
        /// </summary>
        private void OnIsVesselChanged()
        {
            if (FleetControl != null)
            {
                if (IsVessel)
                {
                    if (FleetControl.FleetLookup != null) FleetControl.FleetLookup.SelectedItem = null;
                }
            }

            if (!IsVessel)
            {
                if (VesselLookupControl != null)
                {
                    // Clearing the selected vessel makes the lookup's callback run with no entity,
                    // which sets AccountingCompanyId to null.
                    if (VesselLookupControl.SelectedItem != null) VesselLookupControl.SelectedItem = null;
                }

            }

            if (!IsVessel)
            {
                IsShowConsolidatedVisible = false;
            }
        }

        /// <summary>
        /// Async void wrapper so the synchronous selection callback can start the check without
        /// awaiting it.
        /// </summary>
        private async void CheckIsParentVessel()
        {
            await CheckIsParent();
        }

        /// <summary>
        /// Asks the finance service whether the selected company is a consolidated parent. It uses
        /// the current cancellation token rather than creating a new one. If the call is cancelled,
        /// isParent stays false and the consolidated option is hidden.
        /// </summary>
        private async Task CheckIsParent()
        {
            bool isParent = false;
            AddIsBusy();
            try
            {
                isParent = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Any previous consolidated choice is reset on every new vessel, so a choice made for
            // one parent never carries over to another vessel.
            IsShowConsolidated = false;
            IsShowConsolidatedVisible = isParent;
            RaisePropertyChanged(() => IsVesselWise);
        }

        #region VALIDATIONS

        private void AddValidationRules()
        {
            // The company id is required only in vessel mode. In fleet mode this rule returns null
            // and fleet selection is checked by FleetControl.Validate in Print.
            AddPropertyValidation(() => AccountingCompanyId, () => (IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId))
                 ? "Vessel name is missing."
                 : null);

            AddPropertyValidation(() => FromDate, () => (!FromDate.HasValue)
                 ? "From date is missing."
                 : string.Empty);

            // The ordering check runs last, so when both dates exist and the to date is earlier,
            // its message wins. Only the date parts are compared, so equal days with different
            // times pass.
            AddPropertyValidation(() => ToDate, () =>
            {
                var message = string.Empty;
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    message = "To date is missing.";
                }
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });
        }
        #endregion

        /// <summary>
        /// Receives the new lookup selection. A null item or entity yields a null company id, and
        /// then nothing else is changed.
        /// </summary>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel?.Entity != null ? selectedVessel.Entity.AccountingCompanyId : null;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var dateTime = DateTime.Now;
                // Sets both dates to the last day of the previous month: the first of the current
                // month minus one day. AddDays handles the year change, so a run in January gives
                // the last day of December of the prior year.
                ToDate = FromDate = new DateTime(dateTime.Year, dateTime.Month, 1).AddDays(-1);
                if (ToDate.HasValue && ToDate.HasValue)
                {
                    // Moves FromDate back to the first day of that same month, so the range covers
                    // the whole previous month, for example day 1 to day 30 for a 30-day month.
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
                CheckIsParentVessel();
            }
        }

        public void Print()
        {
            // Validate runs the rules registered in AddValidationRules. In fleet mode
            // FleetControl.Validate must pass as well, and because of the && it only runs once the
            // dialog's own rules pass.
            if ((IsVessel && Validate()) || (!IsVessel && Validate() && FleetControl.Validate()))
            {
                if (IsShowConsolidatedVisible && IsShowConsolidated)
                {
                    // The task is discarded, so Print returns at once. Busy state and alerts are
                    // handled inside each async path, which swallow cancellation themselves.
                    _ = PrintTrialBalanceCyvofenReportAsync();
                }
                else
                {
                    // Without the consolidated option, the mode decides between the single-vessel
                    // report and the fleet report.
                    _= IsVessel? PrintTrialBalanceForVesselReportAsync() : PrintTrialBalanceForFleetReportAsync();
                }
            }
        }

        /// <summary>
        /// Loads the consolidated report definition for the chosen format, fills its parameters and
        /// queues it. The shared request id field is then used by ReportCreated to match the
        /// response.
        /// </summary>
        private async Task PrintTrialBalanceCyvofenReportAsync()
        {
            EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;

            AddIsBusy();
            // Any earlier token is released before a new one is created, so a print started while
            // another is running replaces the earlier request's token.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceCyvoFenExcel.GetKeyValue(), cancellationToken);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceCyvoFenPdfWord.GetKeyValue(), cancellationToken);
                }

                if (reportRequest != null)
                {
                    #region Report Parameters
                    // With PDF checked the export is PDF, and otherwise Excel is tried before
                    // Word. Word is used only when neither of the other two flags is set.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                    // Parameters are matched by substring, not by exact name. A name containing
                    // several tokens is assigned by each matching line, and the later line wins.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sCoyId")) { reportParameter.ValueToSet = new List<object> { AccountingCompanyId }; }
                        // Rebuilding from the date's ticks drops the time and marks the kind as
                        // Unspecified, so the service receives a plain calendar date with no local
                        // or UTC meaning.
                        if (reportParameter.ParameterName.Contains("@dFromDate")) { reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) }; }
                        if (reportParameter.ParameterName.Contains("@dToDate")) { reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) }; }
                        if (reportParameter.ParameterName.Contains("SuppressZero")) { reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances }; }
                    }
                    #endregion

                    #region Submit Job
                    // A blank id means the request was not accepted. Any non-blank id is kept for
                    // ReportCreated to compare against.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancellationToken);
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }
                    #endregion
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same flow as the consolidated path, but it uses the single-vessel report definitions and
        /// their parameter names. It also pins several display and analysis switches to fixed
        /// values.
        /// </summary>
        private async Task PrintTrialBalanceForVesselReportAsync()
        {
            EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceCyvoFenXLExcel.GetKeyValue(), cancellationToken);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceCyvoFenXLPdfWord.GetKeyValue(), cancellationToken);
                }

                if (reportRequest != null)
                {
                    #region Report Parameters
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID")) { reportParameter.ValueToSet = new List<object> { AccountingCompanyId }; }
                        if (reportParameter.ParameterName.Contains("@FromDate")) { reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) }; }
                        if (reportParameter.ParameterName.Contains("@ToDate")) { reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) }; }
                        if (reportParameter.ParameterName.Contains("SuppressZero")) { reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances }; }
                        // The creditor split, auxiliary analysis, publish and logo switches are
                        // not exposed by this dialog, so they are always sent as false. The
                        // consolidated logo switch is always sent as true.
                        if (reportParameter.ParameterName.Contains("@Creditor_Split")) { reportParameter.ValueToSet = new List<object> { false }; }
                        if (reportParameter.ParameterName.Contains("@AnalysisByAux")) { reportParameter.ValueToSet = new List<object> { false }; }
                        if (reportParameter.ParameterName.Contains("@PublishReport")) { reportParameter.ValueToSet = new List<object> { false }; }
                        if (reportParameter.ParameterName.Contains("IsShowLogo")) { reportParameter.ValueToSet = new List<object> { false }; }
                        if (reportParameter.ParameterName.Contains("ShowConsolidatedLogo")) { reportParameter.ValueToSet = new List<object> { true }; }
                    }
                    #endregion

                    #region Submit Job
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancellationToken);
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }
                    #endregion
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Fleet reports take two routes. Vessel-wise Excel is requested directly from the finance
        /// API, which returns the request id. Every other combination loads a report definition and
        /// queues it like the vessel paths.
        /// </summary>
        private async Task PrintTrialBalanceForFleetReportAsync()
        {
            // When the fleet control reports that a fleet change is required, it runs its own
            // print-time validation. Nothing is submitted and no busy state is added in that case.
            if (FleetControl.IsFleetChangeRequired)
            {
                FleetControl.CheckForFleetValidationOnPrint();
            }
            else
            {
                EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                try
                {
                    if (IsVesselWise)
                    {
                        if (IsExcel)
                        {
                            // This call both builds and queues the report, so it assigns
                            // _reportRequestId here and there is no definition to fill afterwards.
                            _reportRequestId = await VMService.DataService.SSFinanceAPI.GetTrialBalFleetVesselWiseReport(new TrialBalFleetVesselWiseReportRequest
                            {
                                FleetId = FleetControl.FleetId,
                                FromDate = FromDate == null ? (DateTime?)null : FromDate.Value,
                                ToDate = ToDate == null ? (DateTime?)null : ToDate.Value,

                                IsAnalysisByAux = false,
                                IsCreditorSplit = false,
                                IsShowLogo = false,
                                IsSuppressZeroBalances = IsSuppressZeroBalances,

                                VesselReportName = ReportMaster.TrialBalanceNothstarFleetVesselWiseExcel.GetKeyValue(),
                                IsExcel = IsExcel
                            }, cancellationToken);
                        }
                        else if (IsPDF || IsWord)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceNothstarFleetVesselWisePdfWord.GetKeyValue(), cancellationToken);
                        }
                    }
                    else
                    {
                        if (IsExcel)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceCyvoFenFleetSummaryExcel.GetKeyValue(), cancellationToken);
                        }
                        else if (IsPDF || IsWord)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TrialBalanceCyvoFenFleetSummaryPdfWord.GetKeyValue(), cancellationToken);
                        }
                    }

                    // The condition mirrors the branch above. The direct API path only needs its
                    // returned id checked, while the other paths continue to parameter filling.
                    if (IsVesselWise && IsExcel)
                    {
                        if (string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                    }
                    else
                    {
                        if (reportRequest != null)
                        {
                            #region Report Parameters
                            reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                            foreach (var reportParameter in reportRequest.ReportParameters)
                            {
                                if (reportParameter.ParameterName.Contains("@FLEET_ID")) { reportParameter.ValueToSet = new List<object> { FleetControl.FleetId }; }
                                if (reportParameter.ParameterName.Contains("@FromDate")) { reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) }; }
                                if (reportParameter.ParameterName.Contains("@ToDate")) { reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) }; }
                                if (reportParameter.ParameterName.Contains("SuppressZero")) { reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances }; }
                                if (reportParameter.ParameterName.Contains("@Creditor_Split")) { reportParameter.ValueToSet = new List<object> { false }; }
                                if (reportParameter.ParameterName.Contains("@AnalysisByAux")) { reportParameter.ValueToSet = new List<object> { false }; }
                                // "COY_ID" also matches "@COY_ID" as a substring. A fleet report
                                // sends an empty company id, and the fleet is identified only
                                // through @FLEET_ID.
                                if (reportParameter.ParameterName.Contains("COY_ID")) { reportParameter.ValueToSet = new List<object> { string.Empty }; }
                            }
                            #endregion

                            #region Submit Job
                            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancellationToken);
                            if (string.IsNullOrWhiteSpace(_reportRequestId))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            }
                            #endregion
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Handles every queue response raised by the notification service, but acts only on the
        /// one whose id equals the latest stored request id.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _reportRequestId)
                {
                    // If the file exists it is opened with its default application through the
                    // shell, whatever the success flag says. An error is shown only when the file
                    // is missing and the response is marked unsuccessful. A successful response
                    // without a file shows nothing.
                    if (File.Exists(reportGenerationMessage.FilePath))
                    {
                        System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                    }
                    else if (!reportGenerationMessage.IsSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                    }
                }
            }
        }
        /// <summary>
        /// Cleans up and releases both child controls and drops the cached command. It then removes
        /// the queue handler added in Initialise before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }

        #endregion
    }
}
