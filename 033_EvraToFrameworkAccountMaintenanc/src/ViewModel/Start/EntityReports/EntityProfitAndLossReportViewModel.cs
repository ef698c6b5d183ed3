/*
 * Drives a screen that asks for an entity profit and loss report for one accounting company and
 * opens the generated file when the report service answers. Picking a company in the lookup loads
 * its financial year. That year sets the default From and To dates and a four-year table that the
 * ToDate setter uses to derive FromDate, and then the report headings for the company's chart are
 * fetched. Print validates the inputs, loads the report definition, fills its parameters from the
 * selected values and queues it. The returned request id lets the notification handler subscribed
 * in Initialise match the right response, and Cleanup detaches that handler.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityProfitAndLossReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned when the last print request was queued; ReportCreated compares incoming
        /// responses against it, so only the most recent request is recognised.
        /// </summary>
        string _reportRequestId;
        /// <summary>
        /// Financial-year details of the selected company, or null until the first successful load;
        /// the ToDate setter and the ToDate validation rule both read it.
        /// </summary>
        AccountingCompanyDetail _coyFinancialYear;
        /// <summary>
        /// Start and end pairs for the current financial year and the three before it, newest
        /// first, rebuilt on every company load and searched by the ToDate setter to find the year
        /// a date falls in.
        /// </summary>
        private List<Tuple<DateTime, DateTime>> _yearList;
        #region Constructor
        public EntityProfitAndLossReportViewModel()
           : base("Entity Profit & Loss Report", "Entity Profit & Loss Report")
        {
            // Only the designer takes this branch, filling sample values so the view can be laid
            // out; at run time the screen is set up in Initialise.
            if (IsInDesignMode)
            {
                var ctx = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                IsShowAccountCode = true;
                IsPublishReport = true;
                ChartHeaderId = "ABM100100000";
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel { Entity = new AccountingCompanyPreview { AccountingCompanyId = "DEMO" } };
                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel { RdhDescription = "Sample Balance Sheet",RdhReportType="S" });
                SelectedReportType = ReportTypeList.FirstOrDefault();
                DecimalPlacesList = new List<DataServices.Shared.Contracts.Common.Lookup>();
                DecimalPlacesList.Add(new DataServices.Shared.Contracts.Common.Lookup { Identifier = "1", Description = "0" });
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
                AllowToSelectReport = false;
                ToDate = DateTime.Now;
                IsPDF = true;
            }
        }
        #endregion
        #region Properties
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        private string _accountingCompanyId;
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        public string ChartHeaderId
        {
            get { return _chartHeaderId; }
            set { Set(() => ChartHeaderId, ref _chartHeaderId, value); }
        }
        private string _chartHeaderId;
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set { Set(() => SelectedReportType, ref _selectedReportType, value); }
        }
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        public List<DataServices.Shared.Contracts.Common.Lookup> DecimalPlacesList
        {
            get { return _decimalPlacesList; }
            set { Set(() => DecimalPlacesList, ref _decimalPlacesList, value); }
        }
        private List<DataServices.Shared.Contracts.Common.Lookup> _decimalPlacesList;
        public DataServices.Shared.Contracts.Common.Lookup SelectedDecimalPlace
        {
            get { return _selectedDecimalPlace; }
            set { Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value); }
        }
        private DataServices.Shared.Contracts.Common.Lookup _selectedDecimalPlace;
        /// <summary>
        /// Report end date; changing it may also move FromDate to the start of whichever of the
        /// four known financial years contains it.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Set returns false when the value is unchanged, so assigning the same date again
                // skips the FromDate update; GetAccCompanyDetails clears the backing field first
                // to force it.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    bool isMoreThanFinYearEndDate;
                    // True when the new date is on or after the current year's start moved back
                    // three years, the earliest date the year list covers.
                    bool isLessThanFinStartDate = ToDate.HasValue && _coyFinancialYear != null && _coyFinancialYear.FinancialYearStartDate.HasValue && (ToDate.Value.Date >= _coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3));
                    if (ToDate.HasValue && _coyFinancialYear!=null && _coyFinancialYear.FinancialYearEndDate.HasValue)
                    {
                        // True when the new date is on or before the current year's end; with the
                        // check above it bounds the date to the span covered by _yearList.
                        isMoreThanFinYearEndDate = ToDate.Value <= _coyFinancialYear.FinancialYearEndDate.Value;
                    }
                    else
                    {
                        isMoreThanFinYearEndDate = false;
                    }
                        
                     // For a year running 1 April to 31 March, a ToDate in June two years back
                     // matches the third tuple, so FromDate becomes 1 April of that earlier year;
                     // if no tuple matches, FirstOrDefault gives DateTime.MinValue rather than
                     // null.
                     if (ToDate.HasValue && isMoreThanFinYearEndDate && isLessThanFinStartDate && _yearList!=null && _yearList.Any())
                    {
                        FromDate = _yearList.Where(x => x.Item1 <= ToDate && x.Item2 >= ToDate).Select(x => x.Item1).FirstOrDefault();
                    }
                }
            }
        }
        private DateTime? _toDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }
        private DateTime? _fromDate;
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }
        private bool _isShowAccountCode;
        public bool IsPublishReport
        {
            get { return _isPublishReport; }
            set { Set(() => IsPublishReport, ref _isPublishReport, value); }
        }
        private bool _isPublishReport;
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }
        private bool _allowToSelectReport;
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }
        private bool _isPDF;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }
        private bool _isExcel;
        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        private bool _isWord;
        public bool IsShowLogo
        {
            get { return _isShowLogo; }
            set { Set(() => IsShowLogo, ref _isShowLogo, value); }
        }
        private bool _isShowLogo;

        #endregion
        #region Command Handlers
        /// <summary>
        /// Built on first access and cached, so the view binds to a single command instance until
        /// Cleanup drops it.
        /// </summary>
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }
        private RelayCommand _printCommand;
        #endregion
        /// <summary>
        /// Runs the run-time setup: validation rules, Excel as the default output, a company lookup
        /// that calls back on selection, and the decimal choices. _yearList is created here, before
        /// any selection can trigger GetAccCompanyDetails.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            IsExcel = true;
            ChartHeaderId = null;
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            GetDecimalPlacesList();
            _yearList = new List<Tuple<DateTime, DateTime>>();
            // The notification service comes from the service locator and holds this handler, so
            // Cleanup must remove it or responses keep reaching a discarded screen.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #region Private
        /// <summary>
        /// Resets the report choice, then starts the heading fetch without awaiting it;
        /// AllowToSelectReport turns true at once, before the list has arrived.
        /// </summary>
        private void GetReportTypeList(string chartHeaderId)
        {
            AllowToSelectReport = false;
            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;
            if (!string.IsNullOrEmpty(chartHeaderId))
            {
                _ = GetReportsHeader(chartHeaderId);
                AllowToSelectReport = true;
            }
        }
        private void GetDecimalPlacesList()
        {
            DecimalPlacesList = new List<DataServices.Shared.Contracts.Common.Lookup>();
            DecimalPlacesList.Add(new DataServices.Shared.Contracts.Common.Lookup { Identifier = "1", Description = "0"});
            DecimalPlacesList.Add(new DataServices.Shared.Contracts.Common.Lookup { Identifier = "2", Description = "2" });
            if (DecimalPlacesList != null && DecimalPlacesList.Any())
            {
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
            }
        }
        /// <summary>
        /// Callback given to the company lookup; a cleared selection empties the id and chart, and
        /// the load below then only resets the report list.
        /// </summary>
        void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            ChartHeaderId = selectedItem != null ? selectedItem.Entity.ChartHeaderId : null;
            // Not awaited, so the lookup callback returns at once while the financial year and
            // report headings load in the background.
            _ = GetAccCompanyDetails();
        }
        /// <summary>
        /// Loads the selected company's financial year, sets the date range, then loads report
        /// headings for its chart. Headings are fetched even when no company is selected, which
        /// clears the list.
        /// </summary>
        private async Task GetAccCompanyDetails()
        {
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                DateTime currentDate = DateTime.Now;
                // Defaults to the last day of the previous month, e.g. run in mid-May it gives 30
                // April; this runs before _coyFinancialYear is replaced, so the setter still sees
                // the previous company's year.
                ToDate = new DateTime(currentDate.Year, currentDate.Month, 1).AddDays(-1);
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
              AccountingCompanyDetail financialYearDetail = null;
                AddIsBusy();
                try
                {
                    // A cancelled call leaves financialYearDetail null, so the dates and year list
                    // keep their earlier values.
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { /* Ignore */ }
                finally
                {
                    RemoveIsBusy();
                }
                if (financialYearDetail != null)
                {
                    _coyFinancialYear = financialYearDetail;
                    // Default start is the current financial year's start; the ToDate assignment
                    // below can still replace it through the setter.
                    FromDate = financialYearDetail.FinancialYearStartDate;
                    _yearList.Clear();
                    // The table is filled only when both bounds exist; otherwise it stays empty
                    // and the ToDate setter leaves FromDate alone.
                    if (_coyFinancialYear.FinancialYearStartDate.HasValue && _coyFinancialYear.FinancialYearEndDate.HasValue)
                    {
                        _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value, _coyFinancialYear.FinancialYearEndDate.Value));
                        _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-1), _coyFinancialYear.FinancialYearEndDate.Value.AddYears(-1)));
                        _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-2), _coyFinancialYear.FinancialYearEndDate.Value.AddYears(-2)));
                        _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-3), _coyFinancialYear.FinancialYearEndDate.Value.AddYears(-3)));
                    }
                    // Uses the earlier of the year end and the month-end default, so ToDate never
                    // goes past the current year's end. When the year end is null the comparison
                    // is false and cappedToDate becomes null.
                    DateTime? cappedToDate = financialYearDetail.FinancialYearEndDate > ToDate ? ToDate : financialYearDetail.FinancialYearEndDate;
                    // Cleared first, so that the setter sees a change and takes FromDate from the
                    // rebuilt year list even when the end date stays the same.
                    if (cappedToDate.HasValue)
                    {
                        _toDate = null;
                    }
                    ToDate = cappedToDate;
                }
            }
            // Runs after the await, so the headings load only once the financial year request has
            // finished or been cancelled.
            GetReportTypeList(ChartHeaderId);
        }
        private void CreateValidationRules()
        {
            // Rules are registered once and checked by Validate in Print; each returns a message
            // for an invalid value and null otherwise.
            AddPropertyValidation(() => AccountingCompanyId,
                () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
            // A report type is required only when a company is chosen and a chart exists to pick
            // reports from.
            AddPropertyValidation(() => SelectedReportType, () => (SelectedReportType == null && AllowToSelectReport && AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null) ? "Report type is missing." : null);
            // Checks run in order and stop at the first message. The range check applies only once
            // a financial year is loaded: a date inside the current year passes, and otherwise it
            // must lie between the start three years back and the end one year back. Finally
            // ToDate must be later than FromDate.
            AddPropertyValidation(() => ToDate, () => (!_toDate.HasValue || !_toDate.HasValue) ? "To date is missing."
                : (_coyFinancialYear != null && (!_coyFinancialYear.FinancialYearStartDate.HasValue || !_coyFinancialYear.FinancialYearEndDate.HasValue)) ?  "Financial year is missing." 
                : (_toDate.HasValue && _coyFinancialYear != null && !(_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date) >= 0
                    && _toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date) <= 0) 
                    && (_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3)) < 0
                    || _toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1)) > 0) ) ? "Report End-Date must be within current or previous 3 financial years." 
                : ((ToDate.HasValue && FromDate.HasValue && ToDate.Value.Date <= FromDate.Value.Date)) ? "To date cannot be less than or equal to from date." : null);
        }
        /// <summary>
        /// Queues the report only when every registered rule passes; the request runs in the
        /// background and its outcome is shown through dialogs.
        /// </summary>
        public void Print()
        {
            if (Validate())
            {
                _ = PrintProfitAndLossForEntityReportAsync();
            }
        }
        /// <summary>
        /// Looks up the report definition, fills its parameters from the screen and queues it,
        /// storing the returned id for ReportCreated. Busy state is released in finally even on
        /// cancellation.
        /// </summary>
        private async Task PrintProfitAndLossForEntityReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest;
                // The Excel option picks a different report file from the other formats.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EnityProfitAndLoss), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EnityProfitAndLossSchedule), token);
                }
                if (reportRequest != null)
                {
                    // PDF wins when set; otherwise Excel maps to XLS and any other choice to XLSX.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel) ? ReportExportTypes.XLS : ReportExportTypes.XLSX ;
                    // Names are matched by substring, so a parameter whose name contains more than
                    // one key gets the value of the last matching check.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@RDH_ID"))
                        {
                            // Sends an empty string when no report type is chosen, which happens
                            // when the company has no chart.
                            reportParameter.ValueToSet = new List<object> { SelectedReportType != null ? SelectedReportType.RdhId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("ShowAccountCode"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsShowAccountCode };
                        }
                        if (reportParameter.ParameterName.Contains("@RoundOfTo"))
                        {
                            reportParameter.ValueToSet = new List<object> { SelectedDecimalPlace.Description };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { ToDate };
                        }
                        if (reportParameter.ParameterName.Contains("FLEET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                    }

                    // An empty or null id means the request was not accepted; a non-empty id is
                    // what ReportCreated later waits for.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
                }
            }
            catch (OperationCanceledException) { /* Ignore */ }
            finally
            {
                RemoveIsBusy();
            }            
        }
        /// <summary>
        /// Fetches general report headings for a chart and replaces ReportTypeList with view models
        /// wrapping them; a cancelled call leaves the list empty as GetReportTypeList set it.
        /// </summary>
        private async Task GetReportsHeader(string _chartHeaderId)
        {
            if (_chartHeaderId != null)
            {
                // Releases any earlier pending token before making a new one, so a request started
                // after this one can release it in turn.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                List<VesselCostReportHeaderResponseMain> result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(new HeaderReportsRequest { CoyOrFleetId = null, isVessel = false, ChartId = _chartHeaderId, MasterReportsType = ReportMasterType.General }, token);
                }
                catch (OperationCanceledException) { /* Ignore */ }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null)
                {
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }
        #endregion
        /// <summary>
        /// Handles every queue response the notification service raises and acts only on the one
        /// whose id matches the last request from this screen.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // The file is opened only when the service reports success and the path exists on
                // this machine; anything else shows the failure message.
                if (reportGenerationMessage.IsSuccess && System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Failed to generate report.");
                }
            }
        }
        #region Clean
        /// <summary>
        /// Releases the lookup, lists and command and detaches ReportCreated before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }
            if (_decimalPlacesList != null)
            {
                _decimalPlacesList.Clear();
                _decimalPlacesList = null;
            }
            SelectedReportType = null;
            SelectedDecimalPlace = null;
            _printCommand = null;
            // Must pair with the subscription in Initialise; without it the service keeps a
            // reference to this view model and keeps calling ReportCreated.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
