/*
 * Drives a dialog that requests a client general ledger BC1 report, either for one vessel's
 * accounting company or for a whole fleet. Choosing a vessel loads its accounting company, whose
 * financial years, year dates and chart of accounts seed the date pickers, the selectable date
 * range and the From/To account lookups. Choosing a fleet seeds the account lookups from the
 * fleet's first vessel chart instead. The date setters and the validators share the
 * financial-period fields, so editing one date can move the current financial window or clamp the
 * other date. Print validates first. It then either submits a parameterised report request and
 * passes its id to the download queue through the messenger, or posts a fleet-wise request whose
 * finished file is matched in the notification handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using CefSharp;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Model.Icons;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GeneralLedgerBC1ClientReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Set only by the To-account callback when the From account sorts after the To account,
        /// and read by the ToAccountId validation rule.
        /// </summary>
        private bool _invalidAccountRange;
        /// <summary>
        /// The From account id is kept only in this field, with no bindable property, and both
        /// print paths send it as empty text when it is unset.
        /// </summary>
        private string _fromAccountId;
        /// <summary>
        /// Id of the single-vessel report request. That path hands its download to the queue
        /// through the messenger, not through ReportCreated.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Start of the financial window that the last picked date fell in. The fleet-wise request
        /// also sends it as FinancialCurrentYearStart.
        /// </summary>
        private DateTime? _financialCurrentYearStart = null;
        /// <summary>
        /// True while no financial year is selected. It enables the window search in
        /// FromOrToDateChanging and the period-bound checks in both validators.
        /// </summary>
        private bool _clearFinancialPeriod;
        /// <summary>
        /// Bounds of the current financial window. They are found by FromOrToDateChanging or copied
        /// from the selectable range, and the validators compare dates against them while
        /// _clearFinancialPeriod is true.
        /// </summary>
        private DateTime _financialPeriodStart;
        private DateTime _financialPeriodEnd;
        /// <summary>
        /// Header fetched for the current To date. It supplies the generated-by and generated-on
        /// values to both print paths, which fall back to empty text and the current time when it
        /// is null.
        /// </summary>
        private RunningCostRecalReportHeaderDetails _header;
        /// <summary>
        /// Id of the queued fleet-wise request. ReportCreated ignores every queue response whose id
        /// differs from it.
        /// </summary>
        private string _reportRequestFleetVesWiseId;
        private AccCompanyDetail _accountingCompanyDetails;
        private bool _isVessel;
        private string _accountingCompanyId;
        private VesselLookupControlViewModel _vesselLookupControl;
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        private FleetVesselsListControlViewModel _fleetControl;
        private string _toAccountId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime _selectableStartDate;
        private DateTime _selectableEndDate;
        private AccountingFinancialYearDetail _selectedFinancialYear;

        private SpecialisedObservableCollection<AccountingFinancialYearDetail> _financialYearList;
        private SpecialisedObservableCollection<Lookup> _fleetList;

        private RelayCommand _printCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// OnIsVesselChanged runs only on a real change, because Set returns false for an equal
        /// value. Command state is refreshed on every assignment.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
                RaiseCommandChanges();
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set { Set(() => FromAccountLookup, ref _fromAccountLookup, value); }
        }

        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get { return _toAccountLookup; }
            set { Set(() => ToAccountLookup, ref _toAccountLookup, value); }
        }

        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        public string ToAccountId
        {
            get { return _toAccountId; }
            set { Set(() => ToAccountId, ref _toAccountId, value); }
        }

        /// <summary>
        /// For any non-null value the setter recomputes the financial window, even when the value
        /// equals the old one. Writing the backing field directly, as SelectedFinancialYear does,
        /// bypasses this.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
                if (value != null && value != null)
                {
                    FromOrToDateChanging(value.Value);

                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Besides the window search, a non-null To date refetches the report header, so the
        /// generated-by values follow the latest To date.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                if (value != null && value != null)
                {
                    FromOrToDateChanging(value.Value);
                    GetReportHeaderForToDate();
                }
                RaiseCommandChanges();
            }
        }

        public DateTime SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        public DateTime SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        /// <summary>
        /// Writes _fromDate and _toDate directly, so the date setters' window search and header
        /// fetch do not run, then raises FromDate and ToDate itself. A chosen year narrows the
        /// selectable range to that year and turns _clearFinancialPeriod off. Null, with a company
        /// loaded, opens the range from the fixed year (on the company's start month and day) to 18
        /// months after today. For example, a company start of 2023-04-01 gives 1998-04-01.
        /// </summary>
        public AccountingFinancialYearDetail SelectedFinancialYear
        {
            get { return _selectedFinancialYear; }
            set
            {
                Set(() => SelectedFinancialYear, ref _selectedFinancialYear, value);
                if (value != null)
                {
                    _fromDate = value.AfyStartDate;
                    _toDate = value.AfyEndDate;
                    SelectableStartDate = value.AfyStartDate;
                    SelectableEndDate = value.AfyEndDate;
                    _financialCurrentYearStart = value.AfyStartDate;
                    _clearFinancialPeriod = false;
                    _financialPeriodStart = SelectableStartDate;
                    _financialPeriodEnd = SelectableEndDate;
                }
                else
                {
                    if (_accountingCompanyDetails != null)
                    {
                        _fromDate = _accountingCompanyDetails.CoyFinYearStart;
                        _toDate = _accountingCompanyDetails.CoyFinYearEnd;
                        // Month and day fall back to 1 when the company has no start date, which
                        // gives January 1 of the fixed year.
                        SelectableStartDate = new DateTime(1998, _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                        _clearFinancialPeriod = true;
                        _financialPeriodStart = SelectableStartDate;
                        _financialPeriodEnd = SelectableEndDate;
                        _fromDate = _accountingCompanyDetails.CoyFinYearStart;
                        _toDate = _accountingCompanyDetails.CoyFinYearEnd;

                        RaisePropertyChanged(() => SelectedFinancialYear);
                        RaisePropertyChanged(() => SelectableStartDate);
                        RaisePropertyChanged(() => SelectableEndDate);
                    }
                }
                RaisePropertyChanged(() => FromDate);
                RaisePropertyChanged(() => ToDate);
                RaiseCommandChanges();
            }
        }

        public SpecialisedObservableCollection<AccountingFinancialYearDetail> FinancialYearList
        {
            get { return _financialYearList; }
            set { Set(() => FinancialYearList, ref _financialYearList, value); }
        }

        public SpecialisedObservableCollection<Lookup> FleetList
        {
            get { return _fleetList; }
            set { Set(() => FleetList, ref _fleetList, value); }
        }

        /// <summary>
        /// Created lazily. Cleanup nulls the field, so a later read builds a fresh command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        #endregion

        #region Constructors

        public GeneralLedgerBC1ClientReportDialogViewModel()
            : base("General Ledger BC1 Report - Client", "General Ledger BC1 Report - Client", null)
        {
        }

        #endregion

        #region Initialise

        /// <summary>
        /// The lookup and fleet controls are created before IsVessel is set, because its change
        /// handler clears their selections. Setting IsVessel to true from the default false runs
        /// that handler once.
        /// </summary>
        protected override void Initialise()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, n => VesselLookupControl_SelectedItemChanged(n), false, false, false, true);
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, InitializeAccountsLookup, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.GetOnlyCompany }, true, true, false);
            IsVessel = true;

            FinancialYearList = new SpecialisedObservableCollection<AccountingFinancialYearDetail>();
            GetFleetList();
            CreateValidationRules();
            // The subscription is paired with the removal in Cleanup. Without that removal, the
            // service's event would keep referencing this dialog and keep calling ReportCreated.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs fire-and-forget from Initialise, and cancellation is swallowed. FleetList is
        /// replaced only when the lookup returns at least one fleet, so an empty result keeps the
        /// previous list, which is null at start.
        /// </summary>
        private async void GetFleetList()
        {
            IEnumerable<Lookup> fleets = null;
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                // Asks only for company-level fleets that match the fixed search text.
                var searchRequest = new SearchFleetRequest();
                searchRequest.SearchText = "Eagle";
                searchRequest.SearchRequestType = SearchFleetRequestType.GetOnlyCompany;
                fleets = await VMService.DataService.VesselServiceCoreAPI.GetFleetLookup(searchRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (fleets != null && fleets.Any())
            {
                FleetList = new SpecialisedObservableCollection<Lookup>(fleets);
            }
        }

        /// <summary>
        /// A vessel with an accounting company triggers a company load, which reseeds the dates,
        /// financial years and account lookups. Otherwise the dialog falls back to having no
        /// company: the year list is cleared, the dates run from January 1 to today, and the
        /// account lookups are dropped.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // AccountingCompanyId is set first, so the validation rule and SetFinancialYear below
            // see the new value. A blank id counts as none.
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)
                                           ? selectedVessel.Entity.AccountingCompanyId
                                           : null;

            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                await GetAccountingCompanyByIdAsync(selectedVessel.Entity.AccountingCompanyId);
            }
            else
            {
                // With AccountingCompanyId now null, SetFinancialYear only clears the list.
                SetFinancialYear();
                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                SelectableEndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // This ToDate assignment fetches no header, because AccountingCompanyId is already
                // null.
                ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                _accountingCompanyDetails = null;
                if (FromAccountLookup != null)
                {
                    FromAccountLookup.SelectedItem = null;
                }
                if (ToAccountLookup != null)
                {
                    ToAccountLookup.SelectedItem = null;
                }
                // The lookups are dropped entirely. InitialiseFromAndToAccountLookups builds new
                // ones when a company or fleet is chosen again.
                FromAccountLookup = null;
                ToAccountLookup = null;
            }
        }

        #endregion

        #region CreateValidationRule

        /// <summary>
        /// Registers rules with the base validation. Each delegate returns error text, or null or
        /// empty text when the value is valid.
        /// </summary>
        private void CreateValidationRules()
        {

            AddPropertyValidation(() => AccountingCompanyId,
                delegate
                {
                    // A vessel is required only in vessel mode. In fleet mode, Print relies on
                    // FleetControl's own validation instead.
                    return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
                });

            AddPropertyValidation(() => FromDate,
                delegate
                {
                    return ValidateFromDate();
                });

            AddPropertyValidation(() => ToDate,
                delegate
                {
                    return ValidateToDate();
                });

            // Three outcomes, checked in order: a From account is chosen but the To account is
            // blank; From sorts after To; otherwise valid. The range flag is consulted only when
            // To is not blank.
            AddPropertyValidation(() => ToAccountId,
                delegate
                {
                    string errorMessage = string.Empty;
                    if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null && string.IsNullOrWhiteSpace(ToAccountId))
                    {
                        errorMessage = "To account can not be blank.";
                    }
                    else if (_invalidAccountRange)
                    {
                        errorMessage = "Sequence of From Account and To Account is invalid.";
                    }
                    else
                    {
                        errorMessage = string.Empty;
                    }
                    return errorMessage;
                });
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every dialog rule must pass first. Vessel mode starts the single-report request without
        /// awaiting it. In fleet mode, a pending fleet change runs only the fleet control's
        /// print-time check and sends nothing; otherwise the fleet control's own validation must
        /// pass before the fleet-wise request is sent.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                if (IsVessel)
                {
                    Task printVesselEagleGeneralLedgerBC1Report = PrintVesselEagleGeneralLedgerBC1ReportAsync();
                }
                else
                {
                    if (FleetControl.IsFleetChangeRequired)
                    {
                        FleetControl.CheckForFleetValidationOnPrint();
                    }
                    else if (FleetControl.Validate())
                    {
                        Task printVesselViseReport = PrintVesselViseReportAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the report definition by its file-name key, fills in its parameters and submits
        /// it as an Excel export with a fixed description. A null definition produces an error
        /// alert instead.
        /// </summary>
        private async Task PrintVesselEagleGeneralLedgerBC1ReportAsync()
        {
            AddIsBusy();
            // The token is replaced before the request, so this print runs under a fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.General_Ledger_Client_report.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.Description = "Client Report";

                    // setting report format
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // configure reports parameters
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType"))
                        {
                            reportParameter.ValueToSet = new List<object> { "C" };
                        }

                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            // The fleet id is sent in vessel mode too, carrying whatever
                            // FleetControl currently holds.
                            reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromAcc"))
                        {
                            reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("@ToAcc"))
                        {
                            // An empty From account is sent as empty text, but an empty To account
                            // is sent as a fixed text value, so both ends of the account range
                            // always carry a value.
                            reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Rebuilding from the ticks of the date part drops the time of day and
                            // sets the Kind to Unspecified. For example, 2024-03-05 14:30 local
                            // becomes 2024-03-05 00:00 unspecified. Validation has already
                            // required both dates, which .Value relies on.
                            reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@LedgerType"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "C" };
                        }

                        if (reportParameter.ParameterName.Contains("@BC1AllAccount"))
                        {
                            reportParameter.ValueToSet = new List<object>() { false };
                        }

                        // These two parameter names are matched without the @ prefix.
                        if (reportParameter.ParameterName.Contains("UpdatedBy"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedBy : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("UpdatedOn"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedOn : (DateTime?)DateTime.Now };
                        }
                    }

                    // ReportRequestAlert reports a blank id as a failure and passes a non-blank
                    // one to the download queue.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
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
        /// Reuses the current token rather than replacing it. Builds the fleet-wise request with
        /// the same account fallbacks and header values as the vessel path, plus the window start.
        /// It stores the returned id, and the finished file arrives later through ReportCreated,
        /// which matches on that id.
        /// </summary>
        private async Task PrintVesselViseReportAsync()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                var request = new VessAccLedgerBC1FleetVesselWiseReportRequest

                {
                    FleetId = FleetControl.FleetId,
                    FromDate = FromDate != null ? FromDate : default(DateTime?),
                    ToDate = ToDate != null ? ToDate : default(DateTime?),
                    FromAcc = !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty,
                    ToAcc = !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz",
                    FinancialCurrentYearStart = _financialCurrentYearStart,
                    GeneratedBy = _header != null ? _header.GeneratedBy : string.Empty,
                    GeneratedOn = _header != null ? _header.GeneratedOn : (DateTime?)DateTime.Now,
                    IsBC1ClientReport = true
                };

                request.VesselReportName = ReportMaster.General_Ledger_Client_report.GetKeyValue();
                request.ReportType = "C";
                request.LedgerType = "C";
                // A non-blank id only means the request was queued. ReportCreated handles the
                // actual result.
                _reportRequestFleetVesWiseId = await VMService.DataService.SSFinanceAPI.GetVessAccLedgerBC1FleetVesselWiseReport(request, GetCurrentCancellationToken());

                if (string.IsNullOrWhiteSpace(_reportRequestFleetVesWiseId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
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
        /// Returns error text or empty text. Checks run in this order: missing; after the To date;
        /// then the company checks. When the To date lies past both company dates, the only
        /// requirement is that From is not before the company start. Otherwise From must not fall
        /// before the selectable start, or before the window start while no financial year is
        /// chosen. Without company details, any From date that passes the order check is accepted.
        /// </summary>
        private string ValidateFromDate()
        {
            if (_fromDate != null)
            {
                if (_toDate != null && _fromDate.Value.Date > _toDate.Value.Date)
                {
                    return "From Date should be less than or equal to To Date.";
                }
                else if (_accountingCompanyDetails != null)
                {
                    // Example: with a company year of 2023-01-01 to 2023-12-31 and a To date of
                    // 2024-06-30, this branch is taken, so From 2022-12-31 fails and From
                    // 2023-01-01 passes.
                    if (_toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                    {
                        if (_fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart)
                        {
                            return "Selected range is not in financial period.";
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else if (_fromDate.Value.Date < SelectableStartDate.Date || (_fromDate.Value.Date < _financialPeriodStart && _clearFinancialPeriod))
                    {
                        return "Selected range is not in financial period.";
                    }
                    else if (FinancialYearList == null || (FinancialYearList != null && !FinancialYearList.Any()))
                    {
                        // With no financial years loaded, validating has side effects: it resets
                        // the selectable range and can move _toDate.
                        var minDate = new DateTime(1998, _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableStartDate = minDate;
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                        if (_fromDate.Value >= SelectableStartDate)
                        {
                            // Example: From 2020-01-01 with To 2022-06-30 moves To to 2021-01-01.
                            // ToDate is raised explicitly because the backing field was written
                            // directly.
                            if (_toDate != null && _fromDate.Value.AddYears(1) < _toDate.Value)
                            {
                                _toDate = _fromDate.Value.AddYears(1);
                                RaisePropertyChanged(() => ToDate);
                            }
                            return "";
                        }
                        else
                        {
                            return "Date Out of Range.";
                        }
                    }
                    return "";
                }
            }
            else
            {
                return "From date is missing.";
            }
            return "";
        }

        /// <summary>
        /// Mirrors ValidateFromDate, with three differences: it checks against the window end, it
        /// accepts a leap-day edge case, and its clamp moves From to at most one year before To.
        /// </summary>
        private string ValidateToDate()
        {
            if (_toDate != null)
            {
                if (_fromDate != null && _toDate.Value.Date < _fromDate.Value.Date)
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                else if (_accountingCompanyDetails != null)
                {
                    if (_toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                    {
                        if (_fromDate != null && _fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart)
                        {
                            return "Selected range is not in financial period.";
                        }
                        else
                        {
                            return "";
                        }
                    }

                    // A To date of February 29, in the leap year of a window ending on the 28th,
                    // is accepted. This matches the day shift in FromOrToDateChanging, so a window
                    // ending 2024-02-28 accepts 2024-02-29.
                    if (_toDate.Value.Date > SelectableEndDate.Date || (_toDate.Value.Date > _financialPeriodEnd && _clearFinancialPeriod))
                    {
                        if ((DateTime.IsLeapYear(_toDate.Value.Year) && _toDate.Value.Year == _financialPeriodEnd.Year
                                && _toDate.Value.Month == 2 && _toDate.Value.Day == 29) && _financialPeriodEnd.Day == 28)
                        {
                            return "";
                        }
                        else
                        {
                            return "Selected range is not in financial period.";
                        }
                    }
                    else if (FinancialYearList == null || (FinancialYearList != null && !FinancialYearList.Any()))
                    {
                        var minDate = new DateTime(1998, _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableStartDate = minDate;
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                        if (_toDate.Value >= SelectableStartDate)
                        {
                            // Example: To 2023-12-31 with From 2021-05-01 moves From to
                            // 2022-12-31.
                            if (_fromDate != null && _toDate.Value.AddYears(-1) > _fromDate.Value)
                            {
                                _fromDate = _toDate.Value.AddYears(-1);
                                RaisePropertyChanged(() => FromDate);
                            }
                            return "";
                        }
                        else
                        {
                            return "Date Out of Range.";
                        }
                    }
                    return "";
                }
            }
            else
            {
                return "To date is missing.";
            }
            return "";
        }

        /// <summary>
        /// Fire-and-forget from the ToDate setter. It needs both a company and a To date, and
        /// requests the company-wise header type. Cancellation leaves the previous header in place,
        /// and when calls overlap, the one that completes last sets _header.
        /// </summary>
        private async void GetReportHeaderForToDate()
        {
            var token = GetCurrentCancellationToken();
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && ToDate.HasValue)
            {
                AddIsBusy();
                try
                {
                    var request = new RunningCostRecalReportHeaderDetailRequest
                    {
                        CoyId = AccountingCompanyId,
                        ReportDateTo = ToDate.Value,
                        ReportType = ReportDefinitionType.CompanyWise.GetKeyValue()
                    };
                    _header = await VMService.DataService.AccountsServiceCoreAPI.RunningCostRecalReportHeaderDetails(request, token);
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
        /// Finds the window of the company's financial-year length that contains the date, stepping
        /// out from the company's own year. It runs only for a four-digit year, so partly typed
        /// dates are skipped. It also requires that no financial year is selected, that the dialog
        /// is in vessel mode, and that company details are loaded. The result goes into the period
        /// fields and _financialCurrentYearStart.
        /// </summary>
        private void FromOrToDateChanging(DateTime selectedDate)
        {
            if (selectedDate.Year.ToString().Length == 4 && _clearFinancialPeriod && IsVessel && _accountingCompanyDetails != null)
            {
                selectedDate = selectedDate.Date;
                // Both company year dates are taken with .Value, so they must be present.
                _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                var financialPeriodTo = _accountingCompanyDetails.CoyFinYearEnd.Value;
                var diffDate = _financialCurrentYearStart.Value.Subtract(financialPeriodTo);
                // Window length in months is the span in days divided by the constant, rounded up.
                // For example, 2023-01-01 to 2023-12-31 spans 364 days; 364 / 30.436806 ≈ 11.96,
                // which rounds up to 12.
                var finalMonthDiff = (int)Math.Ceiling(Math.Abs(diffDate.TotalDays / 30.436806));
                // When the company's year ends on the 28th, February 29 is moved to February 28,
                // so the leap day lands in the window that ends that day.
                if (DateTime.IsLeapYear(selectedDate.Year) && selectedDate.Month == 2 && selectedDate.Day == 29 && financialPeriodTo.Day == 28)
                {
                    selectedDate = selectedDate.AddDays(-1);
                }
                // Each pass moves the window one length toward the date. Example: company window
                // 2023-01-01..2023-12-31 and date 2021-06-15. The first step gives
                // 2022-01-01..2022-12-31, and the second gives 2021-01-01..2021-12-31, which
                // contains the date and ends the loop.
                while ((_financialCurrentYearStart.Value.Year >= 1998 || financialPeriodTo.Year <= DateTime.Now.AddYears(1).Year))
                {
                    if (selectedDate >= _financialCurrentYearStart && selectedDate <= financialPeriodTo)
                    {
                        _financialPeriodStart = _financialCurrentYearStart.Value;
                        _financialPeriodEnd = financialPeriodTo;
                        break;
                    }
                    else
                    {
                        if (selectedDate < _financialCurrentYearStart)
                        {
                            // Each window ends the day before the next one starts, so no day falls
                            // between two windows.
                            financialPeriodTo = _financialCurrentYearStart.Value.AddDays(-1);
                            _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(-finalMonthDiff);
                        }
                        else if (selectedDate > financialPeriodTo)
                        {
                            // Moving forward, the new end is the new start plus one length minus a
                            // day, so a start of 2024-01-01 gives an end of 2024-12-31.
                            _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(finalMonthDiff);
                            financialPeriodTo = _financialCurrentYearStart.Value.AddMonths(finalMonthDiff).AddDays(-1);
                        }
                        continue;
                    }
                }
                // When the To date lies beyond the company's whole year, the window start is
                // reported as the company start, matching the validators' branch for the same
                // case.
                if (ToDate > _accountingCompanyDetails.CoyFinYearStart.Value && ToDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                {
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                }
            }
        }
        /// <summary>
        /// Switching mode drops the company and all account selections, so nothing chosen in one
        /// mode carries into the other. The fleet selection is cleared only when entering vessel
        /// mode. Fleet mode opens the selectable range from 1990-01-01 to 18 months ahead. The
        /// dates are cleared last, and their null setters skip the window search and the header
        /// fetch.
        /// </summary>
        private void OnIsVesselChanged()
        {
            AccountingCompanyId = null;
            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }
            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                }
            }
            if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
            {
                FromAccountLookup.SelectedItem = null;
            }
            if (ToAccountLookup != null && ToAccountLookup.SelectedItem != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
            if (!IsVessel)
            {
                SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                SelectableStartDate = DateTime.Parse("1990-01-01");
            }
            FromDate = null;
            ToDate = null;
        }

        /// <summary>
        /// Callback from the fleet control when a fleet is chosen. It uses the first chart in the
        /// fleet's vessel chart list, which is null when the list is empty. A blank fleet id leaves
        /// the lookups unchanged.
        /// </summary>
        private void InitializeAccountsLookup(string fleetId)
        {
            if (FleetControl != null && FleetControl.VesselChartList != null)
            {
                if (!string.IsNullOrWhiteSpace(fleetId))
                {
                    var chartId = FleetControl.VesselChartList.Select(x => x.ChartId).FirstOrDefault();
                    InitialiseFromAndToAccountLookups(chartId);
                }
            }
        }

        /// <summary>
        /// An existing lookup that has a filter is reused and only gets the new chart header id.
        /// Otherwise a new lookup is built, filtered to detail-or-posting accounts, with non-paying
        /// set and no restriction to active accounts.
        /// </summary>
        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            if (FromAccountLookup != null && FromAccountLookup.Filter != null)
            {
                FromAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
                FromAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = AccountType.DetailOrPosting.GetKeyValue(),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }

            if (ToAccountLookup != null && ToAccountLookup.Filter != null)
            {
                ToAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
                ToAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = AccountType.DetailOrPosting.GetKeyValue(),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
        }

        /// <summary>
        /// Loads the company and then reseeds the dialog in a set order. First the window start is
        /// taken from the company. Next, SelectedFinancialYear is set to null, which opens the
        /// company-wide range. From and To are then set through their setters, so the window search
        /// and header fetch run, and To is today when the company has no end date. Finally the
        /// years are listed and the account lookups are bound to the company's chart.
        /// </summary>
        private async Task GetAccountingCompanyByIdAsync(string accountingCompanyId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                _accountingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_accountingCompanyDetails != null)
            {
                if (_accountingCompanyDetails.CoyFinYearStart.HasValue)
                {
                    // When the company has no start date, _financialCurrentYearStart keeps its
                    // prior value, and FromDate is set to that value.
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;
                }
                // This must precede the FromDate and ToDate assignments, because it sets
                // _clearFinancialPeriod to true, which FromOrToDateChanging requires.
                SelectedFinancialYear = null;
                FromDate = _financialCurrentYearStart;
                if (_accountingCompanyDetails.CoyFinYearEnd.HasValue)
                {
                    ToDate = _accountingCompanyDetails.CoyFinYearEnd.Value;
                }
                else
                {
                    ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                }
                SetFinancialYear();
                RaiseCommandChanges();
                RaisePropertyChanged(() => SelectedFinancialYear);
                InitialiseFromAndToAccountLookups(_accountingCompanyDetails.ChhId);
            }
        }

        /// <summary>
        /// A blank id is stored as null. Changing the From account clears the To selection, so the
        /// range has to be picked again.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _fromAccountId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId)
                ? selectedItem.Entity.AccountId : null;
            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// The flag is computed from both lookups' selected items, not from the parameter, using
        /// culture-sensitive string.Compare. For example, From "4000" and To "3000" compare
        /// positive, so the range is invalid. It is computed before ToAccountId is set, so it is
        /// current when that property changes.
        /// </summary>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _invalidAccountRange = FromAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup != null && ToAccountLookup.SelectedItem != null
                                   && string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0;
            ToAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Broadcasts the queue request tagged with this dialog's navigation id, asking for the
        /// file to be opened and a message shown once it is downloaded.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest()
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        private void ReportRequestAlert(string reportRequestId)
        {
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }
        }

        /// <summary>
        /// Only fleet-wise responses are handled here, because the vessel request id is never
        /// compared. An existing file is opened through Process.Start. A response that is neither
        /// an existing file nor a failure produces no message.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestFleetVesWiseId)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                }
            }
        }

        /// <summary>
        /// Clears the list, then refills it with the company's years, keeping the first entry for
        /// each start date. For example, two entries starting 2023-04-01 become one. The list stays
        /// empty without a company id or years, and the validators treat an empty list as a cue to
        /// widen the selectable range.
        /// </summary>
        private void SetFinancialYear()
        {
            if (FinancialYearList != null && FinancialYearList.Any())
            {
                FinancialYearList.Cleanup();
            }
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && _accountingCompanyDetails != null
                && _accountingCompanyDetails.AccountingFinancialYears != null && _accountingCompanyDetails.AccountingFinancialYears.Any())
            {
                FinancialYearList.AddRange(_accountingCompanyDetails.AccountingFinancialYears.GroupBy(x => x.AfyStartDate).Select(group => group.FirstOrDefault()).ToList());
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up and releases the child controls, then drops the command and header. It also
        /// removes the notification handler, so the service no longer calls ReportCreated on a
        /// discarded dialog.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            if (FromAccountLookup != null)
            {
                FromAccountLookup.Cleanup();
                FromAccountLookup = null;
            }
            if (ToAccountLookup != null)
            {
                ToAccountLookup.Cleanup();
                ToAccountLookup = null;
            }
            if (FleetControl != null)
            {
                FleetControl.Cleanup();
                FleetControl = null;
            }
            if (_accountingCompanyDetails != null)
            {
                _accountingCompanyDetails = null;
            }
            _printCommand = null;
            _header = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
