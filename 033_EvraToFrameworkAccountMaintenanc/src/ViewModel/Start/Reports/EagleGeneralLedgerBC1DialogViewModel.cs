/*
 * Backs a report dialog that queues an Eagle general ledger BC1 report, either for one vessel's
 * accounting company or fleet-wise for a fleet. In vessel mode, picking an entry in CompanyList
 * loads the company record. That record sets the default dates, fills FinancialYearList and points
 * both account lookups at the company's chart. A fleet choice in FleetControl instead points the
 * lookups at the first vessel chart of that fleet. The date setters and the validation rules share
 * fields for the current financial period and the selectable window, and when no financial years
 * are listed the validators move the opposite date to keep the range within one year. Print queues
 * the vessel report through its report definition and a messenger request, while the fleet-wise
 * report goes to the finance API and is opened when the notification service reports the matching
 * response id.
 */
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Dialog view model. Initialise builds the lists and child controls and subscribes to
    /// notifications, and Cleanup undoes that work.
    /// </summary>
    public class EagleGeneralLedgerBC1DialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by ToAccountCodeLookupChanged, and true when the chosen From account id sorts
        /// after the chosen To account id. The To-account validation rule reports it.
        /// </summary>
        private bool _invalidAccountRange = false;
        private string _fromAccountId = null;
        /// <summary>
        /// Id returned for the vessel report request. It is passed to the messenger request and is
        /// not matched in ReportCreated.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// True while the date window comes from the company's default year (SelectedFinancialYear
        /// cleared) rather than from a listed financial year. It enables the period search in
        /// FromOrToDateChanging and the extra period checks in both validators.
        /// </summary>
        private bool _clearFinancialPeriod = false;
        /// <summary>
        /// Bounds of the financial period that holds the chosen dates. They are set from the
        /// selected year, from the widened default-year window, or by the period search in
        /// FromOrToDateChanging.
        /// </summary>
        private DateTime _financialPeriodStart;
        private DateTime _financialPeriodEnd;
        /// <summary>
        /// Report header fetched for the current To date. Its GeneratedBy and GeneratedOn go into
        /// both print paths, with empty text and the current time used when it is null.
        /// </summary>
        private RunningCostRecalReportHeaderDetails _header;
        /// <summary>
        /// Id returned for the fleet-wise request. ReportCreated opens the generated file only for
        /// a response carrying this id.
        /// </summary>
        private string _reportRequestFleetVesWiseId;
        /// <summary>
        /// Company record loaded for the selected vessel, or null while no vessel is chosen. While
        /// it is null, the date validators skip all their financial-period checks.
        /// </summary>
        private AccCompanyDetail _accountingCompanyDetails = null;
        private bool _isVessel;
        /// <summary>
        /// True selects the vessel report and false the fleet-wise report. A real change resets the
        /// selections through OnIsVesselChanged, and command state is refreshed even when the value
        /// is unchanged.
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
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set { Set(() => FromAccountLookup, ref _fromAccountLookup, value); }
        }
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get { return _toAccountLookup; }
            set { Set(() => ToAccountLookup, ref _toAccountLookup, value); }
        }
        private FleetVesselsListControlViewModel _fleetControl;
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }
        private string _toAccountId;

        public string ToAccountId
        {
            get { return _toAccountId; }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }
        private DateTime? _fromDate;

        /// <summary>
        /// A non-null value re-runs the financial period search for that date. Clearing it skips
        /// the search but still refreshes command state.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);

                if (value != null && value.HasValue)
                {
                    FromOrToDateChanging(value.Value);
                }

                RaiseCommandChanges();
            }
        }
        private DateTime? _toDate;

        /// <summary>
        /// Besides the period search, a non-null To date starts a fresh report header fetch for the
        /// selected company, so _header follows the last To date set through this property.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);

                if (value != null && value.HasValue)
                {
                    FromOrToDateChanging(value.Value);
                    GetReportHeaderForToDate();
                }

                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Earliest and latest dates the view offers. The validators also compare the chosen dates
        /// against these bounds and may reset them.
        /// </summary>
        private DateTime _selectableStartDate;
        public DateTime SelectableStartDate
        {
            get { return _selectableStartDate; }
            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }
        private DateTime _selectableEndDate;
        public DateTime SelectableEndDate
        {
            get { return _selectableEndDate; }
            set
            {
                Set(() => SelectableEndDate, ref _selectableEndDate, value);
            }
        }
        /// <summary>
        /// Start of the financial period sent as the report's current-year start.
        /// FromOrToDateChanging moves it to the period holding the chosen date.
        /// </summary>
        private DateTime? _financialCurrentYearStart = null;
        private AccountingFinancialYearDetail _selectedFinancialYear;
        /// <summary>
        /// Writes the date backing fields directly, so choosing a year does not run the period
        /// search or header fetch that the FromDate and ToDate setters would. Change notifications
        /// for both dates are raised at the end instead.
        /// </summary>
        public AccountingFinancialYearDetail SelectedFinancialYear
        {
            get { return _selectedFinancialYear; }
            set
            {
                Set(() => SelectedFinancialYear, ref _selectedFinancialYear, value);

                // A listed year fixes both the default dates and the selectable window to that
                // year, and turns the default-year checks off.
                if (value != null)
                {
                    _fromDate = value.AfyStartDate;
                    _toDate = value.AfyEndDate;

                    SelectableStartDate = value.AfyStartDate;
                    SelectableEndDate = value.AfyEndDate;
                    _financialCurrentYearStart = value.AfyStartDate;

                    _clearFinancialPeriod = false;
                    //Need to store Financial Year to validate the range in future
                    _financialPeriodStart = SelectableStartDate;
                    _financialPeriodEnd = SelectableEndDate;
                }
                else if (_accountingCompanyDetails != null)
                {
                    // With no year selected but a company loaded, the dates fall back to the
                    // company's default year and a wide window opens. Example: a company year
                    // starting 1 April gives a window from 1 April 1998 to today plus 18 months.
                    // Without a start date, the window starts on 1 January 1998.
                    _fromDate = _accountingCompanyDetails.CoyFinYearStart;
                    _toDate = _accountingCompanyDetails.CoyFinYearEnd;
                    //A Year range
                    SelectableStartDate = new DateTime(1998,
                      _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                    SelectableEndDate = DateTime.Now.Date.AddMonths(18);//Dynamically Current date + 1.5 Year 

                    _clearFinancialPeriod = true;//Cleared because company is already having selected date on default
                    //Need to store Financial Year to validate the range in future
                    _financialPeriodStart = SelectableStartDate;
                    _financialPeriodEnd = SelectableEndDate;

                    _fromDate = _accountingCompanyDetails.CoyFinYearStart;
                    _toDate = _accountingCompanyDetails.CoyFinYearEnd;

                    RaisePropertyChanged(() => SelectedFinancialYear);
                    RaisePropertyChanged(() => SelectableStartDate);
                    RaisePropertyChanged(() => SelectableEndDate);

                }

                RaisePropertyChanged(() => FromDate);
                RaisePropertyChanged(() => ToDate);

                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Financial years of the loaded company, one per start date. An empty list makes the
        /// validators reset the window and apply the one-year limit.
        /// </summary>
        private SpecialisedObservableCollection<AccountingFinancialYearDetail> _financialYearList;

        public SpecialisedObservableCollection<AccountingFinancialYearDetail> FinancialYearList
        {
            get { return _financialYearList; }
            set
            {
                Set(() => FinancialYearList, ref _financialYearList, value);
            }
        }

        private SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        /// <summary>
        /// Fleets returned by the search in GetFleetList.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _fleetList;
        public SpecialisedObservableCollection<Lookup> FleetList
        {
            get { return _fleetList; }
            set { Set(() => FleetList, ref _fleetList, value); }
        }
        private RelayCommand _printCommand;
        /// <summary>
        /// Created lazily on first read. Cleanup drops it, so a later read would build a new
        /// command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        public EagleGeneralLedgerBC1DialogViewModel()
            : base("Eagle General Ledger BC1", "Eagle General Ledger BC1", null)
        {
        }

        /// <summary>
        /// Order matters here. CompanyList and FleetControl must exist before IsVessel is set,
        /// because setting it to true runs OnIsVesselChanged, which writes CompanyList.SelectedItem
        /// and reads FleetControl. FleetControl receives InitializeAccountsLookup so that a fleet
        /// choice can set up the account lookups.
        /// </summary>
        protected override void Initialise()
        {
            CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(NavigationContext);
            CompanyList.OnSelectedItemChanged += OnSelectedItemChanged;

            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, InitializeAccountsLookup, request: new SearchFleetRequest { SearchRequestType = SearchFleetRequestType.WithVessels, });
            IsVessel = true;
            FinancialYearList = new SpecialisedObservableCollection<AccountingFinancialYearDetail>();

            GetCompanyList();
            GetFleetList();
            CreateValidationRules();

            // Subscribes ReportCreated for fleet-wise report completions. Cleanup removes this
            // handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Loads the vessels offered for this report's extract type and wraps each one for
        /// CompanyList. It replaces the current cancellation token first. On cancellation, or with
        /// an empty or null result, nothing is added.
        /// </summary>
        private async void GetCompanyList()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            List<VesselChartInfo> vesselList = null;
            AddIsBusy();
            try
            {
                var extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.EagleGeneralLedgerBC1);
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselList != null && vesselList.Any())
            {
                // AddRange appends, so each call adds to whatever the list already holds.
                CompanyList.AddRange(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Looks up fleets, including their vessels, using the fixed search text below. Unlike
        /// GetCompanyList, it reuses the existing current token rather than creating one.
        /// </summary>
        private async void GetFleetList()
        {
            List<Lookup> fleets = null;

            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                var searchRequest = new SearchFleetRequest();
                   searchRequest.SearchText = "Eagle";
                  searchRequest.SearchRequestType = SearchFleetRequestType.WithVessels;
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
                // FleetList is replaced only when at least one fleet comes back; otherwise it
                // keeps its previous value, which starts as null.
                FleetList = new SpecialisedObservableCollection<Lookup>(fleets);
            }
        }

        /// <summary>
        /// Registers the rules that Print checks through Validate. The company rule applies only in
        /// vessel mode, so fleet mode can print without a company.
        /// </summary>
        void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId)
                    ? "Vessel name is missing."
                    : null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                return ValidateFromDate();
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                return ValidateToDate();
            });

            // A To account is required once a From account is chosen. Otherwise the rule only
            // reports an out-of-order pair flagged by ToAccountCodeLookupChanged, and an empty
            // string means no error.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string output = string.Empty;

                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    output = "To account can not be blank.";
                }
                else if (_invalidAccountRange)
                {
                    output = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    output = string.Empty;
                }

                return output;
            });
        }
      

        /// <summary>
        /// Runs only when validation passes, then starts one of the two report requests without
        /// awaiting it. The busy indicator and alerts are handled inside each request method.
        /// </summary>
        private void Print()
        {
                if (Validate())
                {
                    if (IsVessel)
                    {
                        var result = PrintVesselEagleGeneralLedgerBC1ReportAsync();
                    }
                    else
                    {
                        var result = PrintVesselViseReportAsync();
                    }
                }
        }
        /// <summary>
        /// Fetches the vessel report definition by its file name key, fills its parameters and
        /// queues it. Parameter names are matched by substring, so a name that contains several
        /// patterns ends with the value of the last matching check. A null definition shows a
        /// warning instead of queuing.
        /// </summary>
        private async Task PrintVesselEagleGeneralLedgerBC1ReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.EagleGeneralLedgerBC1VesselReport), token);

                if (reportRequest != null)
                {
                    // This path always requests the report as an Excel export.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@reportType"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "C" };
                        }
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                        }
                        if (reportParameter.ParameterName.Contains("@FromAcc"))
                        {
                            // An unset From account is sent as an empty string and an unset To
                            // account as twelve z characters. In ordinal order, that string sorts
                            // after codes made of digits and upper-case letters.
                            reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@ToAcc"))
                        {
                            reportParameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz" };
                        }
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Rebuilding the DateTime from its ticks and taking Date drops the
                            // time of day and yields Kind Unspecified. The casts assume both dates
                            // are set, and the date rules report a missing date.
                            reportParameter.ValueToSet = new List<object>() { (new DateTime(((DateTime)FromDate).Ticks)).Date };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { (new DateTime(((DateTime)ToDate).Ticks)).Date };
                        }
                        if (reportParameter.ParameterName.Contains("@LedgerType"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "C" };
                        }
                        if (reportParameter.ParameterName.Contains("@BC1AllAccount"))
                        {
                            reportParameter.ValueToSet = new List<object>() { false };
                        }
                        // These two names are matched without the @ prefix, unlike the other
                        // parameter names.
                        if (reportParameter.ParameterName.Contains("UpdatedBy"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _header != null ? _header.GeneratedBy : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("UpdatedOn"))
                        {
                            reportParameter.ValueToSet = new List<object>() { (_header != null ? _header.GeneratedOn : DateTime.Now) };
                        }
                    }
                    // The returned id goes to ReportRequestAlert, which warns on an empty id and
                    // otherwise posts the download request.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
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
        /// Sends the fleet-wise request straight to the finance API with the fleet, dates, account
        /// bounds, company currency and header details. The returned id is kept so ReportCreated
        /// can open the file when it is reported, and an empty id shows a warning.
        /// </summary>
        private async Task PrintVesselViseReportAsync()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();
           


            try
            {
                var request = new VessAccLedgerBC1FleetVesselWiseReportRequest()
                {
                    FleetId = FleetControl.FleetId,
                    FromDate = FromDate != null ? (DateTime?)FromDate : null,
                    ToDate = ToDate != null ? (DateTime?)ToDate : null,
                    FromAcc = !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty,
                    ToAcc = !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : "zzzzzzzzzzzz",
                    FinancialCurrentYearStart = _financialCurrentYearStart,
                    CoyCurr = _accountingCompanyDetails != null && !string.IsNullOrWhiteSpace(_accountingCompanyDetails.CoyCurr) ? _accountingCompanyDetails.CoyCurr : "",
                    IsVessel = IsVessel,
                    VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.EagleGeneralLedgerBC1VesselReport),
                    ReportType = "C",
                    LedgerType = "C",
                    GeneratedBy = _header != null ? _header.GeneratedBy : string.Empty,
                    GeneratedOn = _header != null ? _header.GeneratedOn : DateTime.Now,
                    IsEagleVesselWise = true,
                    IsEagle = true
                };
                _reportRequestFleetVesWiseId = await VMService.DataService.SSFinanceAPI.GetVessAccLedgerBC1FleetVesselWiseReport(request, GetCurrentCancellationToken());
                if (string.IsNullOrWhiteSpace(_reportRequestFleetVesWiseId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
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
        /// Checks the From date and, as a side effect, may reset the selectable window and pull the
        /// To date back. If the To date is after both ends of the company's default year, only a
        /// From date before the company year start is rejected. Otherwise the From date must not
        /// precede SelectableStartDate, or the current period start while the default-year checks
        /// are on. Both company year bounds are read with Value, so a loaded company needs both
        /// set.
        /// </summary>
        string ValidateFromDate()
        {
            if (_fromDate == null)
            {
                return "From date is missing.";
            }
            else if (_toDate != null && _fromDate.Value.Date > _toDate.Value.Date)
            {
                return "From Date should be less than or equal to To Date.";
            }
            else if (_accountingCompanyDetails != null)
            {
                //Check date is not before Financial Year for company
                if (_toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                {
                    if (_fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart)
                    {
                        return "Selected range is not in financial period.";
                    }

                    return "";

                }
                else
                {
                    //Check date is not before Financial Year for company
                    if (_fromDate.Value.Date < SelectableStartDate.Date || (_fromDate.Value.Date < _financialPeriodStart && _clearFinancialPeriod))
                    {
                        return "Selected range is not in financial period.";
                    }
                    else if (FinancialYearList == null || (FinancialYearList != null && !FinancialYearList.Any()))
                    {

                        // With no listed years, the window is reset and the range capped at one
                        // year. Example: From 1 January 2020 and To 15 March 2021 moves To to 1
                        // January 2021. The backing field is written directly, so the ToDate
                        // setter does not run.
                        SelectableStartDate = new DateTime(1998,
                      _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);

                        if (_fromDate.Value >= SelectableStartDate)
                        {
                            //Validation for Max Limit for 1 Year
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
                return "";
            }
        }


        /// <summary>
        /// Mirrors ValidateFromDate for the To date. It rejects a To date after SelectableEndDate,
        /// or after the current period end while the default-year checks are on. With no listed
        /// years it resets the window and pulls the From date forward.
        /// </summary>
        string ValidateToDate()
        {
            if (_toDate == null)
            {
                return "To date is missing.";
            }
            else if (_fromDate != null && _toDate.Value.Date < _fromDate.Value.Date)
            {
                return "To Date should be greater than or equal to From Date.";
            }
            else if (_accountingCompanyDetails != null)
            {
                //Check date is not before Financial Year for company
                if (_toDate > _accountingCompanyDetails.CoyFinYearStart.Value && _toDate > _accountingCompanyDetails.CoyFinYearEnd.Value)
                {
                    // _fromDate is checked for null here, because the earlier null check only
                    // covers ToDate.
                    if (_fromDate != null && _fromDate.Value.Date < _accountingCompanyDetails.CoyFinYearStart)
                    {
                        return "Selected range is not in financial period.";
                    }

                    return "";
                }
                else
                {
                    //Check date is not after Financial Year for company
                    if (_toDate.Value.Date > SelectableEndDate.Date || (_toDate.Value.Date > _financialPeriodEnd && _clearFinancialPeriod))
                    {
                        return "Selected range is not in financial period.";
                    }
                    else if (FinancialYearList == null || (FinancialYearList != null && !FinancialYearList.Any()))
                    {

                        SelectableStartDate = new DateTime(1998,
                      _accountingCompanyDetails?.CoyFinYearStart?.Month ?? 1, _accountingCompanyDetails?.CoyFinYearStart?.Day ?? 1);
                        SelectableEndDate = DateTime.Now.Date.AddMonths(18);

                        if (_toDate.Value >= SelectableStartDate)
                        {
                            //Validation for Max Limit for 1 Year

                            if (_fromDate != null && _toDate.Value.AddYears(-1) > _fromDate.Value)
                            {
                                // Example: To 31 December 2021 with From 1 June 2020 moves From to
                                // 31 December 2020, written to the backing field without the
                                // FromDate setter logic.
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
                return "";
            }
        }
        /// <summary>
        /// Fetches the transaction report header for the selected company up to the To date and
        /// stores it in _header. Nothing is fetched without a company and a To date. Because it is
        /// not awaited, a print started before the fetch finishes uses the previous header or the
        /// fallbacks.
        /// </summary>
        private async void GetReportHeaderForToDate()
        {
            var token = GetCurrentCancellationToken();
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && ToDate.HasValue)
            {
                AddIsBusy();
                try
                {
                    _header = await VMService.DataService.AccountsServiceCoreAPI.RunningCostRecalReportHeaderDetails(new RunningCostRecalReportHeaderDetailRequest()
                    {
                        CoyId = AccountingCompanyId,
                        ReportDateTo = (DateTime)ToDate,
                        ReportType = EnumsHelper.GetKeyValue(ReportDefinitionType.TransactionReport)
                    }, token);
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
        /// Finds the financial period containing the chosen date by stepping from the company's
        /// default year, and stores it in _financialPeriodStart and _financialPeriodEnd for the
        /// validators. It runs only for four-digit years, in vessel mode, with a company loaded and
        /// the default-year checks on.
        /// </summary>
        private void FromOrToDateChanging(DateTime selectedDate)
        {
            if (selectedDate.Year.ToString().Length == 4 && _clearFinancialPeriod && IsVessel && _accountingCompanyDetails != null)
            {
                _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart.Value;

                var toDateCurrentSelection = _accountingCompanyDetails.CoyFinYearEnd.Value;

                TimeSpan ts = _financialCurrentYearStart.Value.Subtract(toDateCurrentSelection);
                // Period length in months, taken from the day count of the company year. Example:
                // 1 April 2020 to 31 March 2021 is 364 days, and 364 / 30.436806 is about 11.96,
                // rounded up to 12.
                var differenceInMonths = (int)Math.Ceiling(Math.Abs(ts.TotalDays / 30.436806));

                // Steps one period at a time until the date falls inside, then breaks. The loop
                // also ends once the start year is before 1998 and the end year is past next year.
                // Example with 1 April 2020 to 31 March 2021: 15 June 2019 moves back to 1 April
                // 2019 to 31 March 2020, and 10 May 2021 moves forward to 1 April 2021 to 31 March
                // 2022.
                while (_financialCurrentYearStart.Value.Year >= 1998 || toDateCurrentSelection.Year <= DateTime.Now.AddYears(1).Year)
                {
                    if (
                  selectedDate >= _financialCurrentYearStart
                  && selectedDate <= toDateCurrentSelection
                  )
                    {
                        _financialPeriodStart = _financialCurrentYearStart.Value;
                        _financialPeriodEnd = toDateCurrentSelection;
                        break;
                    }
                    if (selectedDate < _financialCurrentYearStart)
                    {
                        // Stepping back ends the new period on the day before the old start.
                        toDateCurrentSelection = _financialCurrentYearStart.Value.AddDays(-1);
                        _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(-differenceInMonths);
                    }
                    else if (selectedDate > toDateCurrentSelection)
                    {
                        // Stepping forward derives the new end from the new start plus one period,
                        // minus a day.
                        _financialCurrentYearStart = _financialCurrentYearStart.Value.AddMonths(differenceInMonths);
                        toDateCurrentSelection = _financialCurrentYearStart.Value.AddMonths(differenceInMonths).AddDays(-1);
                    }
                }

                //At this point if tothe par required date/to date is greater than company start date and end date
                //we are reassigning company start date, because it is beyond financial start date and end date range.
                if (_toDate > _accountingCompanyDetails.CoyFinYearStart && _toDate > _accountingCompanyDetails.CoyFinYearEnd)
                {
                    _financialCurrentYearStart = _accountingCompanyDetails.CoyFinYearStart;
                }
            }
        }
        /// <summary>
        /// Resets everything tied to the previous mode: the company, the account selections and
        /// both dates, plus the fleet selection when switching to vessel mode. Fleet mode opens the
        /// window from 1 January 1990 to today plus 18 months. The dates are cleared last, through
        /// their setters, so command state is refreshed.
        /// </summary>
        private void OnIsVesselChanged()
        {
            AccountingCompanyId = null;
            CompanyList.SelectedItem = null;
            if (FleetControl != null)
            {
                if (IsVessel && (FleetControl.FleetLookup != null))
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
            if (CompanyList != null && CompanyList.SelectedItem != null)
            {
                CompanyList.SelectedItem = null;
            }
            FromDate = null;
            ToDate = null;
        }

        /// <summary>
        /// Callback from FleetControl. For a non-blank fleet id, it points the account lookups at
        /// the chart of the first entry in the fleet's vessel chart list. That chart id is null
        /// when the list is empty.
        /// </summary>
        private void InitializeAccountsLookup(string fleetId)
        {
            if (FleetControl != null && FleetControl.VesselChartList != null)
            {
                if (!string.IsNullOrWhiteSpace(fleetId))
                {
                  
                    string chartid = FleetControl.VesselChartList.Select(x => x.ChartId).FirstOrDefault();

                    InitialiseFromAndToAccountLookups(chartid);

                }
            }
        }
        /// <summary>
        /// Reuses an existing lookup by changing only its chart filter, so its callback and other
        /// filter settings stay. A lookup is created only when it or its filter is missing, and
        /// both lookups list detail posting accounts, including inactive ones.
        /// </summary>
        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            if (FromAccountLookup != null && FromAccountLookup.Filter != null)
            {
                FromAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged,"DEBIT");

                FromAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Detail),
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
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Detail),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
        }

        /// <summary>
        /// Loads the selected company and applies its default year. SelectedFinancialYear is
        /// cleared first so its setter switches to the default-year window, then the dates go
        /// through their setters so the period search and header fetch run. A missing year end
        /// falls back to today. If the call is cancelled, the field keeps its earlier value.
        /// </summary>
        private async Task GetAccountingCompanyByIdAsync(string accountingCompanyId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                _accountingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId,token);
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
                #region From and To Date Financial year Default assignment
                if (_accountingCompanyDetails.CoyFinYearStart.HasValue)
                {
                    _financialCurrentYearStart =_accountingCompanyDetails.CoyFinYearStart.Value;
                }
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
                #region #   #   # Raise property for lookup changes
                RaisePropertyChanged(()=>SelectedFinancialYear);
                #endregion 
                // The lookups are pointed at the company's own chart, replacing any chart set by a
                // fleet choice.
                InitialiseFromAndToAccountLookups(_accountingCompanyDetails.ChhId);
                #endregion
            }
        }
       
        /// <summary>
        /// Keeps the chosen From account id, or null. It clears the To selection so the range is
        /// picked again after its start changes.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _fromAccountId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;

            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }
        /// <summary>
        /// Flags the pair as out of order when the From id sorts after the To id under
        /// string.Compare, which uses the current culture. Example: From 4000 and To 1000 sets the
        /// flag. Both ids come from the lookups' selected items, not from the argument. The flag is
        /// set before ToAccountId so it is current for the To-account rule.
        /// </summary>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _invalidAccountRange = FromAccountLookup != null && FromAccountLookup.SelectedItem != null
                       && ToAccountLookup != null && ToAccountLookup.SelectedItem != null
                       ? string.Compare(FromAccountLookup.SelectedItem.AccountId,
                       ToAccountLookup.SelectedItem.AccountId) > 0 ? true : false : false;

            ToAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Posts a download request for the queued report to listeners on this dialog's navigation
        /// context, asking them to open the file and show the success text.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var requestMessage = new CustomQueueRequest();
            requestMessage.RequestId = reportRequestId;
            requestMessage.OpenDownloadedFile = true;
            requestMessage.ShowFileDownloadedMessage = true;
            requestMessage.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(requestMessage, ChangeTypes.Add, NavigationContext.ID));
        }
        private void ReportRequestAlert(string reportRequestId)
        {
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }
        }


        /// <summary>
        /// Handles completion messages from the notification service for the fleet-wise request
        /// only. An existing file is opened through the shell and reported as done. A failed
        /// response without a file shows a warning, and a successful response whose file is missing
        /// shows nothing.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestFleetVesWiseId)
            {
                if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");                   
                      }
                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to generate report");
                }
            }
        }
        /// <summary>
        /// Handler for CompanyList selection. An entry with a company id loads that company.
        /// Clearing the selection resets the dates to this calendar year up to today and drops the
        /// company and both lookups. AccountingCompanyId is cleared first, so SetFinancialYear here
        /// only cleans up the year list.
        /// </summary>
        private async void OnSelectedItemChanged(VesselChartInfoViewModel selectedItem)
        {
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CoyId) ? selectedItem.Entity.CoyId : null;

            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CoyId))
            {
               await GetAccountingCompanyByIdAsync(selectedItem.Entity.CoyId);

            }
            else
            {
                SetFinancialYear();

                FromDate = new DateTime(DateTime.Now.Year, 1, 1);
                SelectableEndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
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
                FromAccountLookup = null;
                ToAccountLookup = null;

            }
        }
        /// <summary>
        /// Refills FinancialYearList from the loaded company's years, keeping the first year for
        /// each start date. Example: two entries starting 1 April 2021 give one list entry. The
        /// refill needs a company id and a company with at least one year.
        /// </summary>
        private void SetFinancialYear()
        {
            if (FinancialYearList != null && FinancialYearList.Any())
            {
                FinancialYearList.Cleanup();
            }

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && _accountingCompanyDetails != null && _accountingCompanyDetails.AccountingFinancialYears != null && _accountingCompanyDetails.AccountingFinancialYears.Any())
            {
                FinancialYearList.AddRange(_accountingCompanyDetails.AccountingFinancialYears.GroupBy(x => x.AfyStartDate).Select(group => group.FirstOrDefault()).ToList());
            }
        }

        /// <summary>
        /// Cleans up the child view models and the company list and drops cached state. It removes
        /// the notification handler added in Initialise so completion messages stop reaching this
        /// instance, then calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }
            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            if (_accountingCompanyDetails != null)
            {
                _accountingCompanyDetails = null;
            }
            if (CompanyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }

            _printCommand = null;
            _header = null;


            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }
    }
}
