/*
 * Drives the screen that requests a fleet running-cost report. Initialise builds the fleet picker,
 * which reports the chosen fleet through GetReportTypeList; when the picker's vessel list
 * refreshes, report headers and the accounting company's financial year load in parallel, and only
 * then is report selection enabled. Print validates the form and starts PrintAsync, which either
 * calls a vessel-wise endpoint directly or fetches a report template, fills its parameters and
 * queues it. Queued request ids go out through the messenger, and notification-service responses
 * open finished files. The fleet id, financial-year bounds and the current cancellation token are
 * shared across these steps, and Cleanup undoes the subscriptions.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class RunningCostFleetReportNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The four financial-year bounds are written by GetAccountingCompanyByCoyIdAsync and read
        /// only by ValidDateRange; while null, any lifted comparison against them is false.
        /// </summary>
        private DateTime? _financialYearStartDate;
        private DateTime? _financialYearEndDate;
        private DateTime? _previousFinancialYearStartDate;
        private DateTime? _previousFinancialYearEndDate;
        /// <summary>
        /// Taken from the first vessel in the fleet control's chart list, so one company stands for
        /// the whole fleet.
        /// </summary>
        private string _accountingCompanyId;
        private string _fleetId;
        /// <summary>
        /// Id returned by InitiateReportRequest; an empty value is treated as a failed request.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Response string from the direct vessel-wise call; ReportCreated handles only queue
        /// responses whose id equals it, and PrintAsync checks it for null.
        /// </summary>
        private string _getRunningFleetReport;
        #region View Properties
        private FleetVesselsListControlViewModel _fleetControl;
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isActualsOnly;
        private bool _allowToSelectReport;
        private bool _isShowAccountCode;
        private bool _isSuppressZero;
        private bool _isShowLogo;
        private bool _isVesselWise;
        private bool _isOperationReport;

        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
                // Runs on every assignment, even when Set sees no change, so re-selecting the same
                // report still resets the mode and the option checkboxes.
                OnSelectedReportChanged(value);
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool IsActualsOnly
        {
            get { return _isActualsOnly; }
            set { Set(() => IsActualsOnly, ref _isActualsOnly, value); }
        }

        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }

        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }

        public bool IsSuppressZero
        {
            get { return _isSuppressZero; }
            set { Set(() => IsSuppressZero, ref _isSuppressZero, value); }
        }

        public bool IsShowLogo
        {
            get { return _isShowLogo; }
            set { Set(() => IsShowLogo, ref _isShowLogo, value); }
        }

        public bool IsVesselWise
        {
            get { return _isVesselWise; }
            set
            {
                // Set returns true only when the value actually changed, so the four print options
                // are cleared only on a real toggle.
                if (Set(() => IsVesselWise, ref _isVesselWise, value))
                {
                    CleanCheckboxSelection();
                }
            }
        }

        public bool IsOperationReport
        {
            get { return _isOperationReport; }
            set { Set(() => IsOperationReport, ref _isOperationReport, value); }
        }
        #endregion
        #region Command Properties
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created lazily on first read; Cleanup nulls the field, so a later read would build a
            // new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion
        #region Constructor Methods
        // Constructor
        public RunningCostFleetReportNavigationViewModel() : base("Running Costs Fleet", "Running Costs Fleet", null)
        {
            // Sample values only for the designer; at run time every field starts empty until the
            // fleet loads.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsActualsOnly = true;
                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel { RdhDescription = "Sample Balance Sheet", RdhReportType = "S" });
            }
        }

        #endregion
        #region Override Methods
        protected override void Initialise()
        {
            // Rules are registered before the fleet control exists, so Validate in Print sees them
            // from the first click.
            CreateValidationRules();
            // GetReportTypeList is passed as the callback that receives the selected fleet id; the
            // flags are passed through unchanged.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList, new SearchFleetRequest { SearchRequestType = SearchFleetRequestType.Running_Cost_Fleet_Report }, true, true, false);
            // The refresh handler is the point where headers and financial-year data load, after
            // the vessel list is available.
            FleetControl.VesselChartList.OnRefreshComplete += OnVesselChartListRefreshComplete;
            RaisePropertyChanged(() => IsOperationReport);
            // Cleanup removes this same handler; without that the notification service would keep
            // calling into a disposed screen.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }
        #endregion
        #region Private member methods

        private void CreateValidationRules()
        {
            // An empty string marks the field as valid; only a null From date fails.
            AddPropertyValidation(() => FromDate, () =>
            {
                if (FromDate != null) return string.Empty;
                return "From date is missing.";
            });

            // The order-check runs last and overwrites the missing message, so a To date one day
            // before From yields the ordering message; it only applies when both dates are
            // present.
            AddPropertyValidation(() => ToDate, () =>
            {
                var message = string.Empty;

                if (ToDate == null || ToDate == null)
                {
                    message = "To date is missing.";
                }

                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }

                return message;
            });

            // Print cannot pass validation without a selected report, which PrintAsync
            // dereferences through SelectedReportType.Entity.
            AddPropertyValidation(() => SelectedReportType, () =>
            {
                if (SelectedReportType == null)
                {
                    return "Report type is missing.";
                }
                return null;
            });
        }

        /// <summary>
        /// Keeps the range within one financial year: if From lies in the current year, To must
        /// too; if From lies in the previous year, To must lie there. A From outside both years, or
        /// any From before the company loads, passes unchecked. Each failure raises its own dialog.
        /// </summary>
        private bool ValidDateRange()
        {
            bool isValid = true;
            if (FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate) // If inside financial year
            {
                if (!(ToDate >= _financialYearStartDate && ToDate <= _financialYearEndDate))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside financial year");
                    isValid = false;
                }
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate) // If inside previous financial year
            {
                if (!(ToDate >= _previousFinancialYearStartDate && ToDate <= _previousFinancialYearEndDate))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside previous financial year");
                    isValid = false;
                }
            }
            return isValid;
        }
        /// <summary>
        /// A non-empty id is only stored, because loading waits for the vessel-list refresh; an
        /// empty id resets dates, report list and selection so nothing from the previous fleet can
        /// be printed.
        /// </summary>
        private void GetReportTypeList(string fleetId)
        {
            if (!String.IsNullOrEmpty(fleetId))
            {
                _fleetId = fleetId;
            }
            else
            {
                AllowToSelectReport = false;
                _fleetId = null;
                FromDate = null;
                ToDate = null;
                if ((ReportTypeList != null) && ReportTypeList.Any())
                {
                    ReportTypeList.Clear();
                    ReportTypeList = null;
                }

                if (SelectedReportType != null)
                {
                    SelectedReportType = null;
                }
            }
        }
        /// <summary>
        /// Selection is disabled first, so the user cannot pick a report while data is stale; it is
        /// re-enabled only when both loads finish under a token that was not cancelled.
        /// </summary>
        private async void OnVesselChartListRefreshComplete()
        {
            AllowToSelectReport = false;
            if ((FleetControl.VesselChartList != null) && FleetControl.VesselChartList.Any())
            {
                // Missing fleet id or company id leaves selection disabled and nothing loaded.
                _accountingCompanyId = FleetControl.VesselChartList.Select(x => x.CoyId).FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(_fleetId) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
                {
                    AddIsBusy();
                    // The old token is released and a fresh one created, so the
                    // IsCancellationRequested check below reads this run's token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        // Each loader swallows its own cancellation, so WhenAll completes normally
                        // on cancel; any other exception leaves this async void handler after the
                        // finally runs.
                        await Task.WhenAll(new Task[]
                        {
                            GetReportsHeaderAsync(_fleetId, token),
                            GetAccountingCompanyByCoyIdAsync(_accountingCompanyId, token)
                        });
                        if (!token.IsCancellationRequested)
                        {
                            AllowToSelectReport = true;
                        }
                    }
                    finally
                    {
                        // In finally so the busy indicator is removed even when a load throws.
                        RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// On cancellation the preview stays null and no field changes, leaving the previous
        /// financial-year bounds in place.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId, CancellationToken token)
        {
            AccountingCompanyPreview accountingCompanyPreview = null;
            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false,
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            if (accountingCompanyPreview != null)
            {
                _financialYearStartDate = accountingCompanyPreview.FinancialYearStartDate;
                _financialYearEndDate = accountingCompanyPreview.FinancialYearEndDate;
                // The previous year is derived from the current start only: start minus one year
                // up to the day before start. With a start on 1 April, the previous year runs from
                // the prior 1 April to 31 March.
                _previousFinancialYearStartDate = _financialYearStartDate.Value.AddYears(-1);
                _previousFinancialYearEndDate = _financialYearStartDate.Value.AddDays(-1);
                // Defaults the range to year start through today's date, then clears the print
                // options as for a fresh selection.
                FromDate = accountingCompanyPreview.FinancialYearStartDate;
                ToDate = DateTime.Now.Date;
                CleanCheckboxSelection();
            }
        }

        /// <summary>
        /// Requests running-cost headers for the fleet as a whole (isVessel false); on cancellation
        /// or null result the existing list is left untouched.
        /// </summary>
        private async Task GetReportsHeaderAsync(string fleetId, CancellationToken token)
        {
            List<VesselCostReportHeaderResponseMain> result = null;
            try
            {
                if (fleetId != null)
                {
                    var reportHeaderRequest = new HeaderReportsRequest
                    {
                        CoyOrFleetId = fleetId,
                        isVessel = false,
                        MasterReportsType = ReportMasterType.RUNNING_COSTS,
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest,
                        token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            if (result != null)
            {
                // A null list is first replaced by an empty one and the selection cleared, so no
                // stale report stays selected.
                if (ReportTypeList == null)
                {
                    ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                    SelectedReportType = null;
                }
                if ((ReportTypeList != null) && ReportTypeList.Any())
                {
                    ReportTypeList.Clear();
                }
                if (ReportTypeList != null)
                {
                    // The property is replaced rather than mutated, so the change notification
                    // from Set reaches bindings; each header is wrapped with the navigation
                    // context and keeps the service's order.
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        /// <summary>
        /// A report with RdmId "16" switches operation-report mode on, anything else, including
        /// null, switches it off; vessel-wise is forced off in both cases, and options are cleared
        /// even when vessel-wise was already false.
        /// </summary>
        private void OnSelectedReportChanged(VesselCostReportHeaderResponseMainViewModel selecetdReport)
        {
            if (selecetdReport != null && selecetdReport.RdmId == "16")
            { // Operation_Cost_Report
                IsOperationReport = true;
                IsVesselWise = false;
            }
            else
            {
                IsOperationReport = false;
                IsVesselWise = false;
            }
            CleanCheckboxSelection();
        }

        /// <summary>
        /// Resets all four print options; shared by vessel-wise toggles, report changes and
        /// financial-year loads.
        /// </summary>
        private void CleanCheckboxSelection()
        {
            IsActualsOnly = false;
            IsShowAccountCode = false;
            IsSuppressZero = false;
            IsShowLogo = false;
        }

        private void Print()
        {
            // The single & evaluates both validators so both show their errors; ValidDateRange
            // runs only after both pass, so its dialogs appear only for otherwise valid input.
            if (Validate() & FleetControl.Validate() && ValidDateRange())
            {
                // Not awaited; PrintAsync manages its own busy state and swallows cancellation.
                var print = PrintAsync();
            }
        }

        /// <summary>
        /// Three paths: vessel-wise with RdmId "16" calls the finance endpoint directly; other
        /// vessel-wise reports use the PDF template; non-vessel-wise reports use the
        /// stored-procedure template. Only the template paths reach the parameter filling and
        /// queueing below.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                if (IsVesselWise)
                {
                    if (SelectedReportType.Entity.RdmId == "16")
                    { // Only for Operating_Cost_Report
                        // Dates are stripped to midnight and marked Unspecified, so no time-zone
                        // shift is applied to them; the direct call leaves reportRequest null.
                        _getRunningFleetReport = await VMService.DataService.SSFinanceAPI.GetRunningCostsFleetVesselWiseReport(new RunningCostsFleetVesselWiseReportRequest
                        {
                            FleetId = _fleetId,
                            RdhId = SelectedReportType.Entity.RdhId,
                            COY_ID = string.Empty,
                            FromDate = DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified),
                            ToDate = DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified),
                            IsActualsOnly = _isActualsOnly,
                            IsShowAccountCode = _isShowAccountCode,
                            IsSupressZeroBalance = _isSuppressZero,
                            IsShowLogo = _isShowLogo,
                            IsPublishReport = false,
                            VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.ImplementationPlanReport),
                        }, token);
                        if (string.IsNullOrWhiteSpace(_getRunningFleetReport))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                    }
                    else
                    { // For other base on @REPORT_NAME @RDH_ID
                        // Looks up the PDF report definition by file name; a null result ends in
                        // the "No details found" branch.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Running_Fleet_Cost_Report_PDF), token);
                    }
                }
                else
                {// SP
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Running_Cost_Fleet_Report_SP), token);
                }

                if (reportRequest != null)
                {
                    // Excel is the default format and is overridden to PDF only for vessel-wise
                    // requests.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    if (IsVesselWise)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                        // Parameters are matched by substring of their names, so one parameter can
                        // match several checks, and any parameter matching none keeps its template
                        // value.
                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                                reportParameter.ValueToSet = new List<object> { _fleetId };

                            if (reportParameter.ParameterName.Contains("@RDH_ID"))
                                reportParameter.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };

                            if (reportParameter.ParameterName.Contains("@FromDate"))
                                reportParameter.ValueToSet = new List<object> { FromDate.Value.Date };

                            if (reportParameter.ParameterName.Contains("@ToDate"))
                                reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                            if (reportParameter.ParameterName.Contains("@COY_ID"))
                                reportParameter.ValueToSet = new List<object> { string.Empty };

                            if (reportParameter.ParameterName.Contains("@ActualOnly"))
                                reportParameter.ValueToSet = new List<object> { _isActualsOnly };

                            // These three names lack the @ prefix, so any parameter name
                            // containing those words is filled with the current option.
                            if (reportParameter.ParameterName.Contains("AccountCode"))
                                reportParameter.ValueToSet = new List<object> { IsShowAccountCode };

                            if (reportParameter.ParameterName.Contains("SuppressZero"))
                                reportParameter.ValueToSet = new List<object> { IsSuppressZero };

                            if (reportParameter.ParameterName.Contains("IsShowLogo"))
                                reportParameter.ValueToSet = new List<object> { IsShowLogo };
                        }
                    }
                    else
                    {
                        // The non-vessel-wise path fills only ids, dates and the actuals flag; the
                        // display options are not passed.
                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                                reportParameter.ValueToSet = new List<object> { _fleetId };

                            if (reportParameter.ParameterName.Contains("@RDH_ID"))
                                reportParameter.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };

                            if (reportParameter.ParameterName.Contains("@FromDate"))
                                reportParameter.ValueToSet = new List<object> { FromDate.Value.Date };

                            if (reportParameter.ParameterName.Contains("@ToDate"))
                                reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                            if (reportParameter.ParameterName.Contains("@ActualOnly"))
                                reportParameter.ValueToSet = new List<object> { _isActualsOnly };

                            if (reportParameter.ParameterName.Contains("@COY_ID"))
                                reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                    }

                    // Submits the filled template for queued generation; a null or empty id is
                    // reported as a failed request.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (String.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                        // Hands the id to the messenger so the download listener can track the
                        // queued report for this navigation context.
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else if (_getRunningFleetReport == null && reportRequest == null)
                {
                    // Reached only when neither a template nor a direct response exists.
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
        #endregion 

        #region Messenger Methods
        /// <summary>
        /// Handles only responses whose id matches the last direct vessel-wise response. An
        /// existing file is opened with the shell; when no file exists, a failure message appears
        /// only if IsSuccess is false, so a success without a file shows nothing.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _getRunningFleetReport)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                }
            }
        }

        /// <summary>
        /// Asks the listener to open the downloaded file and show the success message once the
        /// queued report completes.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customLongRunningReportsQueueRequest = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customLongRunningReportsQueueRequest, ChangeTypes.Add, NavigationContext.ID));
        }
        #endregion Messenger Methods

        /// <summary>
        /// Releases the fleet control, report list and selection, drops the command and
        /// unsubscribes from queue responses before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (FleetControl != null)
            {
                FleetControl.Cleanup();
                FleetControl = null;
            }
            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }
            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }

            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }
    }
}
