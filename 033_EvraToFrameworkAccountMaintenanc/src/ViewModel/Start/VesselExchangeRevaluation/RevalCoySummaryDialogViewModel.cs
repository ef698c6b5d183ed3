/*
 * Shows the outcome of one exchange revaluation batch, split into successful and failed company
 * rows on two tabs, and queues printed reports for a chosen row. Refresh reads the batch id and
 * the vessel and commit flags from a parameter dictionary. It then loads the batch header and its
 * detail rows one after the other, and chooses the tab that opens first. Print later reads the
 * loaded batch, the vessel flag and the commit flag to pick which reports to fetch and how to fill
 * their parameters. Each fetched report is submitted as its own request, and its id is announced
 * through the default messenger.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation
{
    #region Using Directives

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Contracts.DtoClasses.ReportLightTypes;

    #endregion

    /// <summary>
    /// Refresh must run with a parameter dictionary before Print can do anything, because Print
    /// needs SelectedBatch and its Entity, which only GetBatchById sets outside design mode.
    /// </summary>
    public class RevalCoySummaryDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Starts true, so the Successful tab is the active one until the loaded details or a tab
        /// command change it.
        /// </summary>
        private bool _isSuccessful = true;
        private string _failedTabHeader = "Failed";
        private string _successfulTabHeader = "Successful";
        /// <summary>
        /// SuccessfulList and FailedList hold new wrappers built over the same entities as
        /// _batchDetailsList, so clearing one list leaves the others intact.
        /// </summary>
        private List<ExchangeRevalBatchDetailResponseViewModel> _successfulList;
        private List<ExchangeRevalBatchDetailResponseViewModel> _failedList;
        private ExchangeRevalBatchResponseViewModel _selectedBatch;
        private int _totalRequest;
        private List<ExchangeRevalBatchDetailResponseViewModel> _batchDetailsList;
        private string _selectedBatchId;
        /// <summary>
        /// _isVessel and _isCommit are set only by Refresh (or design mode) and decide both the
        /// batch query and the report set in Print.
        /// </summary>
        private bool _isVessel;
        private bool _isCommit;
        private RelayCommand _failedTabCommand;
        private RelayCommand _successfulTabCommand;
        private RelayCommand<ExchangeRevalBatchDetailResponseViewModel> _printCommand;

        /// <summary>
        /// Holds ids only between a successful submit in Print and the send in
        /// SendRequestMessenger, which removes each id again, so it is normally empty after Print
        /// returns.
        /// </summary>
        private List<string> ReportRequestIdList { get; set; }

        #endregion

        #region public fields
        /// <summary>
        /// Overwritten by every report submission in Print, so after a multi-report print it holds
        /// the id of the last report that was attempted.
        /// </summary>
        public string ReportRequestId { get; set; }
        public List<ExchangeRevalBatchDetailResponseViewModel> SuccessfulList
        {
            get { return _successfulList; }
            set { Set(() => SuccessfulList, ref _successfulList, value); }
        }
        #region FailedList

        public List<ExchangeRevalBatchDetailResponseViewModel> FailedList
        {
            get { return _failedList; }
            set { Set(() => FailedList, ref _failedList, value); }
        }

        #endregion
        public ExchangeRevalBatchResponseViewModel SelectedBatch
        {
            get { return _selectedBatch; }
            set { Set(() => SelectedBatch, ref _selectedBatch, value); }
        }

        public int TotalRequest
        {
            get { return _totalRequest; }
            set { Set(() => TotalRequest, ref _totalRequest, value); }
        }

        public bool IsSuccessful
        {
            get { return _isSuccessful; }
            set { Set(() => IsSuccessful, ref _isSuccessful, value); }
        }

        #region Placeholders
        public string FailedTabHeader
        {
            get { return _failedTabHeader; }
            set { Set(() => FailedTabHeader, ref _failedTabHeader, value); }
        }
        public string SuccessfulTabHeader
        {
            get { return _successfulTabHeader; }
            set { Set(() => SuccessfulTabHeader, ref _successfulTabHeader, value); }
        }

        #endregion
        #region Commands

        /// <summary>
        /// Each command is created on first access and cached. Cleanup nulls the fields, so a later
        /// access would build a fresh command.
        /// </summary>
        public RelayCommand FailedTabCommand => _failedTabCommand ??
             	               (_failedTabCommand = new RelayCommand(SetActionsForFailed));

        public RelayCommand SuccessfulTabCommand => _successfulTabCommand ??
               	               (_successfulTabCommand = new RelayCommand(SetActionsForSuccess));

        /// <summary>
        /// The command parameter is the detail row whose company id is written into the report
        /// parameters.
        /// </summary>
        public RelayCommand<ExchangeRevalBatchDetailResponseViewModel> PrintCommand => _printCommand ??
             	               (_printCommand = new RelayCommand<ExchangeRevalBatchDetailResponseViewModel>(Print));

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Outside design mode nothing is loaded here. Data arrives only through Refresh. In design
        /// mode a sample batch and one failed row with two errors are filled in for the designer.
        /// </summary>
        public RevalCoySummaryDialogViewModel()
            : base("Reval Coy Summary", "Reval Coy Summary", null)
        {
            if (IsInDesignMode)
            {
                _isVessel = true;
                SelectedBatch = new ExchangeRevalBatchResponseViewModel
                {
                    BatchCreationDate = DateTime.Now,
                    TotalCount = 1,
                    BatchRequestId = "V000000012"
                };

                FailedList = new List<ExchangeRevalBatchDetailResponseViewModel>
                {
                    new ExchangeRevalBatchDetailResponseViewModel
                    {
                        AccCompanyName = "PHEONIX",
                        CoyId="3480",
                        ErrorsList = new List<string> {"Error 1","Error 2"}
                    }
                };
            }
        }

        #endregion
        #region Overridden

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with "EntityId", a boxed bool
        /// "IsCalledForVesselExchangeRevaluation" and a boxed byte "IsCommit". Unboxing with (bool)
        /// and (byte) needs exactly those types, so for example a boxed int for IsCommit throws
        /// InvalidCastException. A null parameter skips everything, including base.Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                _selectedBatchId = parameterDictionary["EntityId"].ToString();
                _isVessel = (bool)parameterDictionary["IsCalledForVesselExchangeRevaluation"];
                // Only the value 1 counts as commit. Any other byte, 0 or 2 for example, leaves
                // _isCommit false, which Print later turns into IsDryRun = true.
                _isCommit = (byte)parameterDictionary["IsCommit"] == 1 ? true : false;
                // A blank batch id skips both loads, but base.Refresh still runs.
                if (!String.IsNullOrWhiteSpace(_selectedBatchId))
                {
                    //Get Batch
                    await GetBatchById();
                    // Read only after GetBatchById has finished, because that call sets
                    // SelectedBatch. If no batch came back and SelectedBatch is still null, the
                    // total is 0.
                    TotalRequest = SelectedBatch != null ? SelectedBatch.TotalCount : 0;
                    // The two loads are awaited in turn. Each one replaces the current
                    // cancellation token on entry, so overlapping them would leave them sharing a
                    // single slot.
                    await GetBatchDetailsById();
                }
                base.Refresh(parameter);
            }
        }
        #endregion
        #region Actions

        /// <summary>
        /// Fetches the report definitions for this batch type, fills each definition's parameters
        /// from the batch and the clicked row, then submits each report separately, with one
        /// success or failure alert per report. If the row or the batch has no Entity, the method
        /// returns without any message.
        /// </summary>
        private async void Print(ExchangeRevalBatchDetailResponseViewModel currentExchangeRevalBatchResponseViewModel)
        {
            if (ReportRequestIdList == null)
            {
                ReportRequestIdList = new List<string>();
            }
            if (currentExchangeRevalBatchResponseViewModel != null && currentExchangeRevalBatchResponseViewModel.Entity != null)
            {
                if (SelectedBatch != null && SelectedBatch.Entity != null)
                {
                    
                    // Stays null only if neither branch runs. Each branch creates the list before
                    // its first await, so a cancelled fetch leaves a list that may be empty or
                    // partly filled.
                    List<ReportLight> reportRequestList = null;
                    //Get Reports
                    AddIsBusy();
                    // One token covers both the definition fetches and every later
                    // InitiateReportRequest call in this Print.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        // A vessel batch always asks for two voucher reports, plus a third only
                        // when the batch has an IrpSalesId. A non-vessel batch always asks for
                        // four.
                        if (_isVessel)
                        {
                            reportRequestList=new List<ReportLight>();
                            reportRequestList.Add(
                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                                EnumsHelper.GetKeyValue(ReportMaster.RevaluationINCRVoucher),
                                                token));
                            reportRequestList.Add(
                            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                                EnumsHelper.GetKeyValue(ReportMaster.RevaluationINDETVoucher),
                                                token));
                            // Without a sales id this third report is never fetched. Its id
                            // mapping further down therefore never fires for such a batch.
                            if (!String.IsNullOrWhiteSpace(SelectedBatch.Entity.IrpSalesId))
                            {
                                reportRequestList.Add(
                                await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                                    EnumsHelper.GetKeyValue(ReportMaster
                                                        .RevaluationINVExchangeRevaluation), token));
                            }
                        }
                        if (!_isVessel)
                        {
                            reportRequestList=new List<ReportLight>();
                            reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.RevaluationAPINVExchangeRevaluation), token));
                            reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.RevaluationARINDETVoucher), token));
                            reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.RevaluationARINVExchangeRevaluation), token));
                            reportRequestList.Add(await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.RevaluationGLGRNIExchangeRevaluation), token));
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    //End Get Reports
                    if (reportRequestList != null && reportRequestList.Any())
                    {
                        foreach (var reportRequest in reportRequestList)
                        {
                            if (reportRequest != null)
                            {
                                // The report's Filename picks which id from the batch is bound as
                                // the revaluation id. For a vessel batch: INV exchange revaluation
                                // uses IrpSalesId, INDET voucher uses IrpPurchaseId, and INCR
                                // voucher uses ExchangeRevalPrintId.
                                if (_isVessel)
                                {

                                    //Set Report Settings
                                    string _RevaluationId = "";
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationINVExchangeRevaluation))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.IrpSalesId;
                                    }
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationINDETVoucher))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.IrpPurchaseId;
                                    }
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationINCRVoucher))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.ExchangeRevalPrintId;
                                    }

                                    // Vessel reports are requested as Pdf, while the non-vessel
                                    // branch uses PdfPrinting.
                                    reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Pdf;
                                    // Matching uses Contains, so any parameter whose name includes
                                    // the text is set. IsDryRun is the inverse of the commit flag,
                                    // so a commit run prints with IsDryRun false.
                                    foreach (var p in reportRequest.ReportParameters)
                                    {
                                        if (p.ParameterName.Contains("@sRevaluationId"))
                                            p.ValueToSet = new List<object>() { _RevaluationId };
                                        if (p.ParameterName.Contains("@sCoyId"))
                                            p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.CoyId };
                                        if (p.ParameterName.Contains("RevaluationDate"))
                                            p.ValueToSet = new List<object>() { SelectedBatch.Entity.LastRevaluationDate };
                                        if (p.ParameterName.Contains("IsDryRun"))
                                            p.ValueToSet = new List<object>() { _isCommit ? false : true };
                                    }
                                }
                                else
                                {
                                    //Set Report Settings
                                    string _RevaluationId = "";
                                    // Non-vessel mapping: AR INV uses IrpSalesId, AR INDET uses
                                    // IrpPurchaseId, and AP INV uses ExchangeRevalPrintId. The
                                    // GRNI report gets its own id and parameter set below.
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationARINVExchangeRevaluation))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.IrpSalesId;
                                    }
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationARINDETVoucher))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.IrpPurchaseId;
                                    }
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationAPINVExchangeRevaluation))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.ExchangeRevalPrintId;
                                    }
                                    reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PdfPrinting;
                                    // The GRNI report binds IrpGRNIId to "@GRNI_IRP_ID" and sets
                                    // no RevaluationDate, unlike the other three non-vessel
                                    // reports.
                                    if (!string.IsNullOrWhiteSpace(reportRequest.Filename) && reportRequest.Filename == EnumsHelper.GetKeyValue(ReportMaster.RevaluationGLGRNIExchangeRevaluation))
                                    {
                                        _RevaluationId = SelectedBatch.Entity.IrpGRNIId;
                                        foreach (var p in reportRequest.ReportParameters)
                                        {
                                            if (p.ParameterName.Contains("@GRNI_IRP_ID"))
                                                p.ValueToSet = new List<object>() { _RevaluationId };
                                            if (p.ParameterName.Contains("@sCoyId"))
                                                p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.CoyId };
                                            if (p.ParameterName.Contains("IsDryRun"))
                                                p.ValueToSet = new List<object>() { _isCommit ? false : true };
                                        }

                                    }
                                    else
                                    {
                                        foreach (var p in reportRequest.ReportParameters)
                                        {
                                            if (p.ParameterName.Contains("@sRevaluationId"))
                                                p.ValueToSet = new List<object>() { _RevaluationId };
                                            if (p.ParameterName.Contains("@sCoyId"))
                                                p.ValueToSet = new List<object>() { currentExchangeRevalBatchResponseViewModel.Entity.CoyId };
                                            if (p.ParameterName.Contains("RevaluationDate"))
                                                p.ValueToSet = new List<object>() { SelectedBatch.Entity.LastRevaluationDate };
                                            if (p.ParameterName.Contains("IsDryRun"))
                                                p.ValueToSet = new List<object>() { _isCommit ? false : true };
                                        }
                                    }
                                }
                                // Each report is submitted on its own, and the busy indicator is
                                // raised and lowered once for each report.
                                AddIsBusy();
                                try
                                {
                                    //Save requeust
                                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                                    if (!String.IsNullOrWhiteSpace(ReportRequestId))
                                    {
                                        ReportRequestIdList.Add(ReportRequestId);
                                    }
                                }
                                catch (OperationCanceledException) { }
                                finally
                                {
                                    RemoveIsBusy();
                                }
                                // A non-blank id is treated as a queued request: it is announced
                                // and then dropped from ReportRequestIdList. A blank id produces a
                                // failure alert for this report only, and the loop goes on to the
                                // next one.
                                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Success,
                                        "Report print request has been queued for processing.");
                                    SendRequestMessenger(ReportRequestId);
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Failure,
                                        "The request could not be completed. Please try again.");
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
        }
        /// <summary>
        /// Broadcasts a CustomQueueRequest for the given id on the default MVVM Light messenger,
        /// tagged AddedCustomEntity and this view's NavigationContext.ID, and asks for the file to
        /// be opened and a message shown once it downloads. The id is then removed from
        /// ReportRequestIdList, and Remove does nothing if the id is absent.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest query = new CustomQueueRequest();
            query.RequestId = reportRequestId;
            query.OpenDownloadedFile = true;
            query.ShowFileDownloadedMessage = true;
            query.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(query, ChangeTypes.AddedCustomEntity, NavigationContext.ID));
            ReportRequestIdList
                .Remove(reportRequestId);
        }
        #endregion
        #region Api Methods

        /// <summary>
        /// Looks up the batch by _selectedBatchId. For vessel batches the request also carries
        /// IsVessel = true, and both branches call the same service method. Only the first returned
        /// batch is wrapped into SelectedBatch.
        /// </summary>
        private async System.Threading.Tasks.Task GetBatchById()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            TaskBatchSearchRequest searchRequest = new TaskBatchSearchRequest();
            searchRequest.TaskBatchRequestId = _selectedBatchId;
            AddIsBusy();
            try
            {
                List<ExchangeRevalBatchResponse> batchList = new List<ExchangeRevalBatchResponse>();
                if (_isVessel)
                {
                    searchRequest.IsVessel = true;
                    batchList =
                        await VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevalBatchByType(searchRequest, token);
                }
                else
                {
                    batchList =
                        await VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevalBatchByType(searchRequest, token);
                }
                // A null or empty result leaves SelectedBatch as it was, so a failed lookup keeps
                // any batch from an earlier refresh.
                if (batchList != null && batchList.Any())
                {
                    SelectedBatch = new ExchangeRevalBatchResponseViewModel(batchList.FirstOrDefault(), NavigationContext);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads every detail row of the batch, splits them by status into SuccessfulList and
        /// FailedList, then opens the Failed tab if any row failed, or else the Successful tab if
        /// any row succeeded.
        /// </summary>
        private async System.Threading.Tasks.Task GetBatchDetailsById()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var batchList =
                    await VMService.DataService.AccountsServiceCoreAPI.GetRevalBatchDetailByBatchId(_selectedBatchId, token);
                // With no rows, both lists and the tab state keep their previous values.
                if (batchList != null && batchList.Any())
                {
                    // Kept so Cleanup can release it. The two filtered lists are built from its
                    // entities as new wrappers.
                    _batchDetailsList = batchList.Select(x => new ExchangeRevalBatchDetailResponseViewModel(NavigationContext, x))
                    .ToList();
                    SuccessfulList = GetSuccessBatchDetailList(_batchDetailsList);
                    FailedList = GetFailedBatchDetailList(_batchDetailsList);
                    // Failures take priority. For example, rows with statuses Complete, Error and
                    // Success give SuccessfulList 2 and FailedList 1, so the Failed tab opens with
                    // the header "Failed (1)".
                    if (FailedList != null && FailedList.Any())
                    {
                        RaisePropertyChanged(() => FailedList);
                        SetActionsForFailed();
                    }
                    else if (SuccessfulList != null && SuccessfulList.Any())
                    {
                        RaisePropertyChanged(() => SuccessfulList);
                        SetActionsForSuccess();
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
        #region Helper Methods
        /// <summary>
        /// Used both by the Successful tab command and by GetBatchDetailsById when there are no
        /// failures.
        /// </summary>
        private void SetActionsForSuccess()
        {
            IsSuccessful = true;
            // SuccessfulList may be null here. The tab command can run before any details
            // have loaded, and the count then shows as zero.
            SuccessfulTabHeader = string.Format("Successful ({0})", SuccessfulList?.Count ?? 0);
            FailedTabHeader = "Failed";
            // Raised after the flag and headers change, so the command state reflects the newly
            // active tab.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Used by the Failed tab command and by GetBatchDetailsById whenever at least one row
        /// failed.
        /// </summary>
        private void SetActionsForFailed()
        {
            IsSuccessful = false;
            // FailedList may be null here, for the same reason as SuccessfulList. Only the
            // active tab's header shows a count, and the other header goes back to its plain
            // label.
            FailedTabHeader = string.Format("Failed ({0})", FailedList?.Count ?? 0);
            SuccessfulTabHeader = "Successful";
            RaiseCommandChanges();
        }
        /// <summary>
        /// Keeps rows whose StatusId equals the Complete or the Success key. A null or empty input
        /// is returned as given rather than as a new empty list.
        /// </summary>
        private List<ExchangeRevalBatchDetailResponseViewModel> GetSuccessBatchDetailList(List<ExchangeRevalBatchDetailResponseViewModel> batchDetailList)
        {
            List<ExchangeRevalBatchDetailResponseViewModel> successfulList = new List<ExchangeRevalBatchDetailResponseViewModel>();
            if (batchDetailList != null && batchDetailList.Any())
            {
                batchDetailList = batchDetailList.Select(x => new ExchangeRevalBatchDetailResponseViewModel(NavigationContext, x.Entity))
                    .Where(x => x.Entity.StatusId == EnumsHelper.GetKeyValue(IssueBatchStatusMaster.Complete) ||
                                x.Entity.StatusId == EnumsHelper.GetKeyValue(IssueBatchStatusMaster.Success))
                    .ToList();
            }
            return batchDetailList;
        }
        /// <summary>
        /// Keeps only rows whose StatusId equals the Error key, and returns a new empty list for
        /// null or empty input. A row with any other status lands in neither this list nor the
        /// successful one.
        /// </summary>
        private List<ExchangeRevalBatchDetailResponseViewModel> GetFailedBatchDetailList(List<ExchangeRevalBatchDetailResponseViewModel> batchDetailList)
        {
            List<ExchangeRevalBatchDetailResponseViewModel> failedList = new List<ExchangeRevalBatchDetailResponseViewModel>();
            if (batchDetailList != null && batchDetailList.Any())
            {
                failedList = batchDetailList.Select(x => new ExchangeRevalBatchDetailResponseViewModel(NavigationContext, x.Entity))
                    .Where(x => x.Entity.StatusId == EnumsHelper.GetKeyValue(IssueBatchStatusMaster.Error)).ToList();
            }
            return failedList;
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Fields are cleared directly, so no property change notifications are raised for the
        /// lists or SelectedBatch. The batch view model gets its own Cleanup before it is dropped,
        /// and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_failedList != null)
            {
                _failedList.Clear();
                _failedList = null;
            }

            if (_successfulList != null)
            {
                _successfulList.Clear();
                _successfulList = null;
            }

            if (_selectedBatch != null)
            {
                _selectedBatch.Cleanup();
                _selectedBatch = null;
            }

            if (_batchDetailsList != null)
            {
                _batchDetailsList.Clear();
                _batchDetailsList = null;
            }

            // Any ids still waiting here are dropped without a message being sent.
            if (ReportRequestIdList != null)
            {
                ReportRequestIdList.Clear();
                ReportRequestIdList = null;
            }

            _failedTabCommand = null;
            _successfulTabCommand = null;
            _printCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
