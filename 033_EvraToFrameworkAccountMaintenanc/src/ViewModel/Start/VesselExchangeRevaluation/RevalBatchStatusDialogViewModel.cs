/*
 * Backs a dialog that lists exchange revaluation batches for a date range or batch number, and
 * lets the user open a batch's company summary or queue its print reports. Refresh takes a vessel
 * or non-vessel flag, sets the range from the first of the current month to the end of today, and
 * loads batches through GetBatchList, which the Search command also calls. The FromDate and ToDate
 * setters limit the range to 30 days: they ask the user before moving the other end, and clear the
 * other end when the two cross. Print fetches report definitions for the selected batch, fills
 * their parameters from the batch entity, starts one report request per definition and announces
 * each request ID through the default messenger. The _isVessel flag, set in Refresh, decides the
 * report set, the export format and the search and navigation parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation
{
    /// <summary>
    /// Holds the search criteria, the loaded batch rows and the report requests that are in flight
    /// for one navigation context.
    /// </summary>
    public class RevalBatchStatusDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only in Refresh from the navigation parameter. It chooses between the vessel and
        /// non-vessel report sets and is also sent in the search request and the navigation
        /// parameters.
        /// </summary>
        bool _isVessel;
        /// <summary>
        /// The backing fields are written directly in Refresh and in the confirm callbacks so that
        /// the range checks in the setters don't run again.
        /// </summary>
        DateTime? _fromDate;
        DateTime? _toDate;
        string _batchNumber;
        List<ExchangeRevalBatchResponseViewModel> _batchList;
        /// <summary>
        /// Holds report request IDs from when InitiateReportRequest returns until
        /// SendRequestMessenger removes them. It is created lazily in Print and dropped in Cleanup.
        /// </summary>
        private List<string> ReportRequestIdList { get; set; }
        /// <summary>
        /// Overwritten by each report request in Print, so after a loop it holds the most recent
        /// request ID.
        /// </summary>
        public string ReportRequestId { get; set; }
        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                // Range checks run only when both ends are set; setting either end to null, or
                // setting the first end, is stored without any check.
                if (value != null && _toDate != null)
                {
                    // The span check uses a 30-day offset. For example, from the 1st with a to
                    // date of the 31st gives 1st + 30 = 31st <= 31st, so the user is asked to
                    // confirm. A span of exactly 30 days also asks.
                    if (value.Value.AddDays(30) <= _toDate.Value)
                    {
                        // The new value is not stored until the dialog closes, so the bound
                        // control shows the typed value while the field still holds the old one.
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                            OkButtonContent="Yes",
                            CancelButtonContent = "No",
                            Closed = (result) =>
                            {
                                // On Yes, the new from date is stored and the to date is moved to
                                // from + 30 days through the field, which skips the ToDate
                                // setter's own dialog.
                                if (result == true)
                                {
                                    Set(() => FromDate, ref _fromDate, value);
                                    _toDate = value.Value.AddDays(30);
                                    RaisePropertyChanged(() => ToDate);
                                }
                                else
                                {
                                    // On No, the field is unchanged. Raising the change makes the
                                    // bound control read the old value back, which undoes the
                                    // user's edit.
                                    RaisePropertyChanged(() => FromDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else if (value.Value > _toDate.Value)
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        // Goes through the ToDate setter with null, which takes the no-check
                        // branch. The to date is cleared, and because of that second path the
                        // alert comes after two RaiseCommandChanges calls.
                        ToDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "To date should be greater than from date.");
                    }
                    else
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => FromDate, ref _fromDate, value);
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                if (value != null && _fromDate != null)
                {
                    // Mirrors the FromDate rule from the other end: a to date 30 or more days
                    // after the from date asks before moving the from date to to - 30 days.
                    if (_fromDate.Value.AddDays(30) <= value.Value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 30 days. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = (result) =>
                            {
                                if (result == true)
                                {
                                    Set(() => ToDate, ref _toDate, value);
                                    _fromDate = value.Value.AddDays(-30);
                                    RaisePropertyChanged(() => FromDate);
                                }
                                else
                                {
                                    RaisePropertyChanged(() => ToDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else if (value.Value < _fromDate.Value)
                    {
                        Set(() => ToDate, ref _toDate, value);
                        // Goes through the FromDate setter with null, which stores it without a
                        // check, so a reversed range leaves only the to date set.
                        FromDate = null;
                        RaiseCommandChanges();                        
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "From date should be less than to date.");
                    }
                    else
                    {
                        Set(() => ToDate, ref _toDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => ToDate, ref _toDate, value);
                    RaiseCommandChanges();
                }
            }
        }
        public List<ExchangeRevalBatchResponseViewModel> BatchList
        {
            get => _batchList;
            set => Set(() => BatchList, ref _batchList, value);
        }
        public string BatchNumber
        {
            get => _batchNumber;
            set => Set(() => BatchNumber, ref _batchNumber, value);
        }

        #region Commands
        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created lazily on first access. Cleanup nulls the field, so a later access
                // builds a new command.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        RelayCommand<object> _revalCoySummaryDialogCommand;
        public RelayCommand<object> RevalCoySummaryDialogCommand
        {
            get
            {
                // Has no CanExecute predicate, so the in-progress check happens inside
                // NavigateToRevalCoySummaryDialog, which shows an alert instead of disabling the
                // action.
                return _revalCoySummaryDialogCommand ?? (_revalCoySummaryDialogCommand = new RelayCommand<object>(NavigateToRevalCoySummaryDialog));
            }
        }

        RelayCommand<ExchangeRevalBatchResponseViewModel> _printCommand;
        public RelayCommand<ExchangeRevalBatchResponseViewModel> PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand<ExchangeRevalBatchResponseViewModel>(Print));
            }
        }
        #endregion Commands
        #region Constructor
        public RevalBatchStatusDialogViewModel() : base("Reval Batch Status", "Reval Batch Status", null)
        {
            // In the designer, sample rows from the randomizer fill the grid. At runtime the list
            // stays null until GetBatchList finds results.
            if (IsInDesignMode)
            {
                BatchList = Model.Randomizers.Randomizer.ExchangeRevalBatchList();
            }
        }
        #endregion

        #region Methods
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is unboxed as a bool. A null parameter keeps the previous flag,
                // and a non-bool value throws.
                _isVessel = (bool)parameter;
            }
            // The default range is the first of this month at midnight through 23:59:59 today. For
            // example, on the 17th it runs from the 1st 00:00:00 to the 17th 23:59:59.
            _fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Date.Month, 1);
            _toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Raised by hand because the fields were set directly, which also skips the 30-day
            // dialog for this default range.
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            // The base refresh runs only after the batch fetch has finished.
            await GetBatchList();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // Null-conditional because the command may not have been created yet. Because
            // CanSearch always returns true, this only asks the UI to query it again.
            _searchCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        async Task GetBatchList()
        {
            // The current rows are cleared before the fetch. If the service returns null or an
            // empty list, BatchList stays null afterwards instead of becoming an empty list.
            if (BatchList != null)
            {
                BatchList.Clear();
                BatchList = null;
            }
            // Swaps in a fresh cancellation token for this fetch. A canceled request is swallowed
            // below, leaving the list cleared without showing an error.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The to date is widened to the end of its day. For example, a ToDate of midnight on
            // the 17th is sent as the 17th 23:59:59, so batches from that whole day are included.
            var searchRequest = new TaskBatchSearchRequest()
            {
                FromDate = FromDate,
                ToDate = ToDate == null ? ToDate : ToDate.Value.Date.AddDays(1).AddSeconds(-1),
                TaskBatchRequestId = BatchNumber
            };
            AddIsBusy();
            try
            {
                List<ExchangeRevalBatchResponse> batchList = null;
                // Both branches call the same service method; only the vessel branch marks the
                // request with IsVessel = true.
                if (_isVessel)
                {
                    searchRequest.IsVessel = true;
                    batchList = await VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevalBatchByType(searchRequest, token);
                }
                else
                {
                    batchList = await VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevalBatchByType(searchRequest, token);
                }
                if (batchList != null && batchList.Any())
                {
                    // Each response is wrapped in a row view model that shares this dialog's
                    // navigation context.
                    BatchList = new List<ExchangeRevalBatchResponseViewModel>(batchList.Select(x => new ExchangeRevalBatchResponseViewModel(x, NavigationContext)));
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async void Print(ExchangeRevalBatchResponseViewModel currentExchangeRevalBatchResponseViewModel)
        {
            // Does nothing for a null row or a row without an entity.
            if (currentExchangeRevalBatchResponseViewModel != null && currentExchangeRevalBatchResponseViewModel.Entity != null)
            {
                List<EvraTo.Contracts.DtoClasses.ReportLight> reportRequestList = null;
                AddIsBusy();
                // Both this fetch and every report request in the loop below use the same token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // Vessel batches load the revaluation report and the purchase preview, plus
                    // the sales preview only when the entity has an IrpSalesId. Non-vessel batches
                    // load four previews. Each definition is looked up by its report key, one
                    // await at a time.
                    if (_isVessel)
                    {
                        reportRequestList = new List<EvraTo.Contracts.DtoClasses.ReportLight>();
                        reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VesselExchangeRevaluationReport), token));
                        reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VesselExchangeRevaluationPurchasePrintPreview), token));
                        if (!string.IsNullOrWhiteSpace(currentExchangeRevalBatchResponseViewModel.Entity.IrpSalesId))
                        {
                            reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VesselExchangeRevaluationSalesPrintPreview), token));
                        }
                    }
                    if (!_isVessel)
                    {
                        reportRequestList = new List<EvraTo.Contracts.DtoClasses.ReportLight>();
                        reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationDummySalesInvoicePrintPreview), token));
                        reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationPurchaseDebitNotePrintPreview), token));
                        reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationSalesCreditNotePrintPreview), token));
                        reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationGRNIPrintPreview), token));
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Reports loaded before a cancellation are still processed. Entries that came back
                // null are skipped, and the failure alert shows only when nothing at all was
                // loaded.
                if (reportRequestList != null && reportRequestList.Any())
                {
                    if (ReportRequestIdList == null)
                    {
                        ReportRequestIdList = new List<string>();
                    }
                    foreach (var reportRequest in reportRequestList)
                    {
                        if (reportRequest != null)
                        {
                            if (_isVessel)
                            {
                                // The ID passed to the report is picked by which report key the
                                // filename matches. It stays an empty string if none match.
                                string _RevaluationId = "";
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.VesselExchangeRevaluationSalesPrintPreview))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.IrpSalesId;
                                }
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.VesselExchangeRevaluationPurchasePrintPreview))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.IrpPurchaseId;
                                }
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.VesselExchangeRevaluationReport))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.ExchangeRevalPrintId;
                                }

                                // Vessel reports are exported as PDF. Parameters are matched by
                                // substring, so any parameter whose name contains the text gets
                                // the value.
                                reportRequest.ReportFormat = ReportExportTypes.PDF;
                                foreach (var p in reportRequest.ReportParameters)
                                {
                                    if (p.ParameterName.Contains("@sRevaluationId"))
                                    {
                                        p.ValueToSet = new List<object>() { _RevaluationId };
                                    }
                                    if (p.ParameterName.Contains("@sCoyId"))
                                    {
                                        // The company parameter is given a fixed two-space string.
                                        p.ValueToSet = new List<object>() { "  " };
                                    }
                                    if (p.ParameterName.Contains("RevaluationDate"))
                                    {
                                        p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.LastRevaluationDate };
                                    }
                                    if (p.ParameterName.Contains("IsDryRun"))
                                    {
                                        // IsDryRun is false only when the batch's IsCommit equals
                                        // 1; any other value marks the report as a dry run.
                                        p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.IsCommit == 1 ? false : true };
                                    }
                                }
                            }
                            if (!_isVessel)
                            {
                                string _RevaluationId = "";
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationSalesCreditNotePrintPreview))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.IrpSalesId;
                                }
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationPurchaseDebitNotePrintPreview))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.IrpPurchaseId;
                                }
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationDummySalesInvoicePrintPreview))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.ExchangeRevalPrintId;
                                }

                                // Non-vessel reports are exported as Word documents, and this
                                // includes the GRNI report.
                                reportRequest.ReportFormat = ReportExportTypes.WORD;
                                // The GRNI report uses its own ID parameter and the entity's
                                // IrpGRNIId, sets the company parameter to an empty string and
                                // sets no revaluation date. The other reports fill the same four
                                // parameters as the vessel reports.
                                if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.ExchangeRevaluationGRNIPrintPreview))
                                {
                                    _RevaluationId = currentExchangeRevalBatchResponseViewModel.Entity.IrpGRNIId;
                                    foreach (var p in reportRequest.ReportParameters)
                                    {
                                        if (p.ParameterName.Contains("@GRNI_IRP_ID"))
                                        {
                                            p.ValueToSet = new List<object>() { _RevaluationId };
                                        }
                                        if (p.ParameterName.Contains("@sCoyId"))
                                        {
                                            p.ValueToSet = new List<object>() { string.Empty };
                                        }
                                        if (p.ParameterName.Contains("IsDryRun"))
                                        {
                                            p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.IsCommit == 1 ? false : true };
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (var p in reportRequest.ReportParameters)
                                    {
                                        if (p.ParameterName.Contains("@sRevaluationId"))
                                        {
                                            p.ValueToSet = new List<object>() { _RevaluationId };
                                        }
                                        if (p.ParameterName.Contains("@sCoyId"))
                                        {
                                            p.ValueToSet = new List<object>() { "  " };
                                        }
                                        if (p.ParameterName.Contains("RevaluationDate"))
                                        {
                                            p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.LastRevaluationDate };
                                        }
                                        if (p.ParameterName.Contains("IsDryRun"))
                                        {
                                            p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.IsCommit == 1 ? false : true };
                                        }
                                    }
                                }
                            }
                            // Each report is started separately with its own busy marker, so the
                            // user sees one success or failure alert per report.
                            AddIsBusy();
                            try
                            {
                                ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                                {
                                    ReportRequestIdList.Add(ReportRequestId);
                                }
                            }
                            catch (OperationCanceledException) { }
                            finally
                            {

                                RemoveIsBusy();
                            }
                            // The alert checks the shared ReportRequestId property rather than a
                            // value local to this report.
                            if (!string.IsNullOrWhiteSpace(ReportRequestId))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                                SendRequestMessenger(ReportRequestId);
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
                            }
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "No details found.");
                }
            }
        }
        /// <summary>
        /// Publishes a queue request on the default messenger, tagged with this dialog's navigation
        /// context ID. The request asks for the downloaded file to be opened and a message to be
        /// shown. The ID is then dropped from ReportRequestIdList, since this dialog no longer
        /// tracks it after handing it over.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var requestMessenger = new CustomQueueRequest();
            requestMessenger.RequestId = reportRequestId;
            requestMessenger.OpenDownloadedFile = true;
            requestMessenger.ShowFileDownloadedMessage = true;
            requestMessenger.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Framework.Common.Messaging.EntityChangedMessage<CustomQueueRequest>(requestMessenger, Framework.Common.Messaging.ChangeTypes.Add, NavigationContext.ID));
            ReportRequestIdList.Remove(reportRequestId);
        }
        /// <summary>
        /// Returns true only for a batch row whose status text differs from the description of the
        /// InProgress status. Any other kind of parameter returns false.
        /// </summary>
        private bool CanNavigate(object parameter)
        {
            if (parameter is ExchangeRevalBatchResponseViewModel dRViewModel)
            {
                return dRViewModel.BatchStatus != EnumsHelper.GetDescription(IssueBatchStatusMaster.InProgress);
            }
            return false;
        }
        /// <summary>
        /// A null parameter is ignored without an alert, and so is a batch row with a blank
        /// BatchRequestId. Any other value that fails CanNavigate gets the in-progress alert.
        /// </summary>
        private void NavigateToRevalCoySummaryDialog(object parameter)
        {
            if (parameter!=null)
            {
                if (CanNavigate(parameter))
                {
                    if (parameter is ExchangeRevalBatchResponseViewModel currentExchangeRevalBatchResponseViewModel)
                    {
                        if (currentExchangeRevalBatchResponseViewModel != null && !string.IsNullOrWhiteSpace(currentExchangeRevalBatchResponseViewModel.BatchRequestId))
                        {
                            // These keys are the contract read by the company summary dialog: the
                            // vessel flag, the batch request ID and the row's commit state.
                            Dictionary<string, object> parameters = new Dictionary<string, object>();
                            parameters["IsCalledForVesselExchangeRevaluation"] = _isVessel;
                            parameters["EntityId"] = currentExchangeRevalBatchResponseViewModel.BatchRequestId;
                            parameters["IsCommit"] = currentExchangeRevalBatchResponseViewModel.IsCommit;

                            VMService.ModuleNavigationService.AccountMaintenance.RevalCoySummaryDialog(NavigationContext, parameters);
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Cannot navigate In-Progress exchange revaluation batch.");
                }
            }
        }        
        /// <summary>
        /// Always true, so the search button is never disabled. The actual input check happens
        /// inside Search.
        /// </summary>
        bool CanSearch()
        {
            return true;
        }
        async void Search()
        {
            // Because && binds more tightly than ||, this reads as (both dates set) or (batch
            // number not empty). Either of those alone is enough to search.
            if (FromDate != null && ToDate !=null || !string.IsNullOrEmpty(BatchNumber))
            {
                await GetBatchList();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.");
            }
        }

        /// <summary>
        /// Releases the lists and dates and drops the lazily built commands, which are recreated on
        /// next access, before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_batchList != null)
            {
                _batchList.Clear();
                _batchList = null;
            }
            if (ReportRequestIdList != null)
            {
                ReportRequestIdList.Clear();
                ReportRequestIdList = null;
            }
            _fromDate = null;
            _toDate = null;
            _searchCommand = null;
            _revalCoySummaryDialogCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
