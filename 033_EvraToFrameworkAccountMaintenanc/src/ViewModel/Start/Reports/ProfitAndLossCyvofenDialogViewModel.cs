/*
 * Drives a dialog that queues a profit and loss report for either one vessel's accounting company
 * or a whole fleet. Picking a vessel loads the company's financial year and its
 * parent-consolidation flag side by side. That sets default dates and a four-year window, then
 * loads the report headers the user picks from; a fleet picked in FleetControl reloads the headers
 * through GetReportTypeList. Print validates the inputs, fills a report's parameters or builds a
 * vessel-wise request, submits it and keeps the returned request id. When the notification service
 * later reports a response carrying that id, ReportCreated opens the file, so the subscription
 * made in Initialise must be removed in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Every bindable property goes through Set, which only raises change notification and returns
    /// true when the value actually differs; the vessel and fleet modes share the date, format,
    /// decimal and report type fields.
    /// </summary>
    public class ProfitAndLossCyvofenDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Id returned by the latest successful submission. ReportCreated compares incoming
        /// responses against it, so only the most recent request's file is opened.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Financial year of the selected company as last loaded. It stays null until company
        /// details arrive, and while it is null the ToDate range checks in the setter and in
        /// validation are skipped.
        /// </summary>
        private AccountingCompanyDetail _coyFinancialYear;
        /// <summary>
        /// Current financial year plus the three before it, each stored as a start/end pair shifted
        /// back by whole years; the ToDate setter searches it to pick a FromDate.
        /// </summary>
        private List<Tuple<DateTime, DateTime>> _yearList;
        #endregion
        #region Public Properties
        /// <summary>
        /// True selects vessel mode and false selects fleet mode. Only a real change runs
        /// OnIsVesselChanged, because Set returns false when the value is unchanged.
        /// </summary>
        public bool IsVessel
        {
            get
            {
                return _isVessel;
            }
            set
            {
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }
        private bool _isVessel;

        public FleetVesselsListControlViewModel FleetControl
        {
            get
            {
                return _fleetControl;
            }
            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }
        private FleetVesselsListControlViewModel _fleetControl;

        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        private VesselLookupControlViewModel _vesselLookupControl;

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
        private string _accountingCompanyId;

        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get
            {
                return _reportTypeList;
            }
            set
            {
                Set(() => ReportTypeList, ref _reportTypeList, value);
            }
        }
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;

        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get
            {
                return _selectedReportType;
            }
            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
            }
        }
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;

        /// <summary>
        /// Each entry's Description, not its Identifier, is the value sent as the rounding
        /// parameter: "0" or "2".
        /// </summary>
        public List<Lookup> DecimalPlacesList
        {
            get
            {
                return _decimalPlacesList;
            }
            set
            {
                Set(() => DecimalPlacesList, ref _decimalPlacesList, value);
            }
        }
        private List<Lookup> _decimalPlacesList;

        public Lookup SelectedDecimalPlace
        {
            get
            {
                return _selectedDecimalPlace;
            }
            set
            {
                Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value);
            }
        }
        private Lookup _selectedDecimalPlace;

        DateTime? _toDate;
        /// <summary>
        /// Setting ToDate can also move FromDate. In vessel mode FromDate becomes the start of
        /// whichever loaded financial year holds ToDate; in fleet mode it becomes 1 January of
        /// ToDate's year.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    // The lookup runs only when ToDate lies between three years before the current
                    // financial year's start and the current year's end, which is the span covered
                    // by the four _yearList entries.
                    if (ToDate != null && _coyFinancialYear != null && _coyFinancialYear.FinancialYearStartDate != null && ToDate.Value >= _coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3).Date && _coyFinancialYear.FinancialYearEndDate != null && ToDate.Value <= _coyFinancialYear.FinancialYearEndDate.Value && _yearList != null && _yearList.Any())
                    {
                        // Take a year running 1 April of Y to 31 March of Y+1. A ToDate of 15 June
                        // of Y-1 matches the pair from 1 April of Y-1 to 31 March of Y, so
                        // FromDate becomes 1 April of Y-1.
                        FromDate = _yearList.Where(x => x.Item1 <= ToDate && x.Item2 >= ToDate).Select(x => x.Item1).FirstOrDefault();
                    }
                }
                // This runs even when ToDate did not change. For example, a ToDate in November of
                // Y gives a FromDate of 1 January of Y, and a null ToDate gives a null FromDate.
                if (!IsVessel)
                {
                    FromDate = ToDate == null ? null : new DateTime?(new DateTime(ToDate.Value.Year, 1, 1));
                }
            }
        }

        DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public bool IsShowAccountCode
        {
            get
            {
                return _isShowAccountCode;
            }
            set
            {
                Set(() => IsShowAccountCode, ref _isShowAccountCode, value);
            }
        }
        private bool _isShowAccountCode;

        /// <summary>
        /// Set true once a header load has started for a non-empty company or fleet id. The "Report
        /// type is missing" rule only applies while it is true.
        /// </summary>
        public bool AllowToSelectReport
        {
            get
            {
                return _allowToSelectReport;
            }
            set
            {
                Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
            }
        }
        private bool _allowToSelectReport;

        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }
        private bool _isPDF;

        public bool IsPublishReport
        {
            get
            {
                return _isPublishReport;
            }
            set
            {
                Set(() => IsPublishReport, ref _isPublishReport, value);
            }
        }
        private bool _isPublishReport;

        public bool IsShowLogo
        {
            get
            {
                return _isShowLogo;
            }
            set
            {
                Set(() => IsShowLogo, ref _isShowLogo, value);
            }
        }
        private bool _isShowLogo;

        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }
        private bool _isExcel;

        public bool IsWord
        {
            get
            {
                return _isWord;
            }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }
        private bool _isWord;
        /// <summary>
        /// Read only in fleet mode, where it chooses between the vessel-wise reports and the fleet
        /// summary reports.
        /// </summary>
        public bool IsVesselWise
        {
            get { return _isVesselWise; }
            set
            {
                Set(() => IsVesselWise, ref _isVesselWise, value);
            }
        }
        private bool _isVesselWise;
        public bool IsShowConsolidated
        {
            get { return _isShowConsolidated; }
            set
            {
                Set(() => IsShowConsolidated, ref _isShowConsolidated, value);
            }
        }
        private bool _isShowConsolidated;

        /// <summary>
        /// Filled by GetParentCoyDetails from the finance API for the selected company, and reset
        /// to false whenever the mode changes.
        /// </summary>
        public bool IsParentCoy
        {
            get
            {
                return _isParentCoy;
            }
            set
            {
                Set(() => IsParentCoy, ref _isParentCoy, value);
            }
        }
        private bool _isParentCoy;
        #endregion

        #region RelayCommand
        private RelayCommand _printCommand;
        /// <summary>
        /// The command is created on first access and runs Print without a can-execute check, so
        /// Print does its own validation.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Runtime setup happens in Initialise; the constructor only fills sample values when
        /// IsInDesignMode is true, so the designer has something to show.
        /// </summary>
        public ProfitAndLossCyvofenDialogViewModel() : base("Profit & Loss Cyvofen",
            "Profit And Loss Report Cyvofen")
        {
            if (IsInDesignMode)
            {
                var navCon = Default.NavigationContext.DesignContext();

                IsVessel = true;
                IsShowAccountCode = true;
                IsShowConsolidated = false;
                IsPublishReport = true;
                IsParentCoy = false;

                VesselLookupControl = new VesselLookupControlViewModel(navCon);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                {
                    Entity = new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail()
                    {
                        VesselId = "GLAS001",
                        VesselName = "PHOENIX BEAUTY",
                        AccountingCompanyId = "3480"
                    })
                };
                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel()
                {
                    RdhDescription = "Sample Balance Sheet",
                    RdhReportType = "S"
                });

                SelectedReportType = ReportTypeList.FirstOrDefault();

                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();

                ToDate = DateTime.Now;
                IsPDF = true;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Order matters here. Both child controls must exist before IsVessel is set, because the
        /// change handler that runs then clears their selections.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();

            // GetReportTypeList is handed to the fleet control as its callback, so a fleet id from
            // that control reloads the report headers the same way a company id does.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList,
                new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.Short }, isLoadData: true);
            FleetControl.IgnoreClientChartValidation = true;

            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged);

            // The field starts out false, so this assignment counts as a change and runs
            // OnIsVesselChanged once, which resets the report list and both flags.
            IsVessel = true;
            IsPDF = true;

            GetDecimalPlacesList();
            // The list must exist before any company details load, since GetAccCompanyDetails
            // clears and refills it without a null check.
            _yearList = new List<Tuple<DateTime, DateTime>>();

            // Tells bindings to reread IsVesselWise without changing its value.
            RaisePropertyChanged(() => IsVesselWise);

            // Subscribes to report-ready notifications. Cleanup removes the same handler, and this
            // pairing is the only thing ending the subscription.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Switching modes drops the other mode's selection and discards the loaded report types,
        /// so a header list loaded for a vessel company is never offered for a fleet, or the other
        /// way round.
        /// </summary>
        private void OnIsVesselChanged()
        {
            IsParentCoy = false;
            AllowToSelectReport = false;

            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                }
            }

            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            // The list is cleared and then nulled, so the binding sees a null list rather than an
            // old instance.
            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }

            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }
        }

        /// <summary>
        /// Resets the header list and selection first. Then, if the id is non-empty, it starts
        /// GetReportsHeader without awaiting it and marks a report type as selectable at once. A
        /// null or empty id leaves an empty list with selection not allowed.
        /// </summary>
        private void GetReportTypeList(string coyOrFleetId)
        {
            AllowToSelectReport = false;

            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;

            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                var task = GetReportsHeader(coyOrFleetId);
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Offers rounding to 0 or 2 decimal places. The first entry is selected, so reports
        /// default to whole numbers.
        /// </summary>
        private void GetDecimalPlacesList()
        {
            DecimalPlacesList = new List<Lookup>();
            DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
            DecimalPlacesList.Add(new Lookup() { Identifier = "2", Description = "2" });

            if (DecimalPlacesList != null && DecimalPlacesList.Any())
            {
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Callback from the vessel lookup. A cleared selection gives an empty AccountingCompanyId,
        /// which later empties the report list through GetReportTypeList.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel != null ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Both loads start together on one token. The combined task is not awaited, so each
            // load reports its own busy state and handles its own cancellation.
            Task.WhenAll(GetAccCompanyDetails(token), GetParentCoyDetails(AccountingCompanyId, token));
        }

        /// <summary>
        /// Asks the finance API whether the company is a consolidated parent. A blank id skips the
        /// call and leaves IsParentCoy unchanged.
        /// </summary>
        private async Task GetParentCoyDetails(string coyId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                AddIsBusy();

                try
                {
                    // A cancelled call is swallowed, which leaves IsParentCoy at its previous
                    // value.
                    IsParentCoy = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, token);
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
        /// Sets default dates for the selected company, loads its financial year and always ends by
        /// reloading the report headers, even for a blank id.
        /// </summary>
        private async Task GetAccCompanyDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                // Defaults to the last day of the previous month. For example, any day in May
                // gives the first of May, minus one day, which is 30 April.
                ToDate = new DateTime(currentDate.Year, currentDate.Month, 1).AddDays(-1);

                AccountingCompanyDetail financialYearDetail = null;
                AddIsBusy();

                try
                {
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or empty lookup leaves _coyFinancialYear and _yearList from the
                // previous company in place.
                if (financialYearDetail != null)
                {
                    _coyFinancialYear = financialYearDetail;
                    FromDate = financialYearDetail.FinancialYearStartDate;
                    // Caps ToDate at the financial year's end. For example, a year ending 31 March
                    // with a default of 30 April keeps 31 March, while a default of 31 January
                    // stays 31 January.
                    ToDate = financialYearDetail.FinancialYearEndDate > ToDate ? ToDate : financialYearDetail.FinancialYearEndDate;

                    // Rebuilds the four-year window used by the ToDate setter and the validation
                    // rule: the current year and the three before it.
                    _yearList.Clear();
                    _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value, _coyFinancialYear.FinancialYearEndDate.Value));
                    _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-1), _coyFinancialYear.FinancialYearEndDate.Value.AddYears(-1)));
                    _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-2), _coyFinancialYear.FinancialYearEndDate.Value.AddYears(-2)));
                    _yearList.Add(new Tuple<DateTime, DateTime>(_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-3), _coyFinancialYear.FinancialYearEndDate.Value.AddYears(-3)));
                }
            }

            GetReportTypeList(AccountingCompanyId);
        }

        /// <summary>
        /// Registers the validators that Print's Validate call checks. Each rule returns an error
        /// message, or null when the value passes.
        /// </summary>
        private void CreateValidationRules()
        {
            // A company is needed only in vessel mode; in fleet mode FleetControl.Validate covers
            // the selection.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                if (IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId))
                {
                    return "Vessel name is missing.";
                }

                return null;
            });

            // A report type is demanded only after a header load was started and a vessel or fleet
            // is actually selected, so an empty form shows no error here.
            AddPropertyValidation(() => SelectedReportType, () =>
            {
                if (SelectedReportType == null && AllowToSelectReport && ((VesselLookupControl != null && VesselLookupControl.SelectedItem != null) || (FleetControl != null && FleetControl.FleetLookup != null && FleetControl.FleetLookup.SelectedItem != null)))
                {
                    return "Report type is missing.";
                }

                return null;
            });

            // The checks run in order and the first failure wins: a missing date, then an
            // incomplete financial year, then the year range, then the order against FromDate.
            AddPropertyValidation(() => ToDate, () =>
            {
                if (_toDate == null || ToDate == null)
                {
                    return "To date is missing.";
                }
                else if (_coyFinancialYear != null && (_coyFinancialYear.FinancialYearStartDate == null || _coyFinancialYear.FinancialYearEndDate == null))
                {
                    return "Financial year is missing.";
                }
                else if (ToDate != null && _coyFinancialYear != null && (ToDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date) < 0 || ToDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date) > 0) && (ToDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3)) < 0 || ToDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1)) > 0))
                {
                    return "Report End-Date must be within current or previous 3 financial years.";
                }
                else if (ToDate != null && FromDate != null && ToDate.Value.Date <= FromDate.Value.Date)
                {
                    return "To date cannot be less than or equal to from date.";
                }

                return null;
            });
        }

        public void Print()
        {
            // The fleet control is validated only in fleet mode, and only after this view model's
            // own rules pass, because the && stops at the first false.
            if ((IsVessel && this.Validate()) || (!IsVessel && this.Validate() && FleetControl.Validate()))
            {
                // The chosen print task is started and not awaited; its progress is shown through
                // the busy counter and the alert dialogs.
                var task = IsVessel ? PrintProfitAndLossForVesselReportAsync() : PrintProfitAndLossForFleetReportAsync();
            }
        }

        /// <summary>
        /// Fetches the vessel report definition, fills its parameters from the dialog and submits
        /// it. The returned id is kept so ReportCreated can match the finished file.
        /// </summary>
        private async Task PrintProfitAndLossForVesselReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Replacing the current token is meant to cover overlapping work started by earlier
            // loads or prints.
            var token = CreateCurrentCancelationToken();

            try
            {
                ReportLight reportRequest;

                // Excel output uses the unaudited report file; PDF and Word use the other profit
                // and loss file.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ProfitAndLossUnaudited), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ProfitAndLossCraig), token);
                }

                if (reportRequest != null)
                {
                    // PDF takes priority over Excel, and Word is used only when neither flag is
                    // set.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.Word;

                    // Parameters are matched by substring, and the checks are independent, so a
                    // name containing two keys is set by both and the later check wins.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@RDH_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedReportType != null ? SelectedReportType.RdhId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("ShowAccountCode"))
                        {
                            reportParameter.ValueToSet = new List<object>() { IsShowAccountCode };
                        }
                        if (reportParameter.ParameterName.Contains("@RoundOffTo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { ToDate };
                        }
                        // A vessel report always sends an empty fleet id, and sends publish and
                        // logo as false.
                        if (reportParameter.ParameterName.Contains("FLEET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@PublishReport"))
                        {
                            reportParameter.ValueToSet = new List<object>() { false };
                        }
                        if (reportParameter.ParameterName.Contains("IsShowLogo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { false };
                        }
                        if (reportParameter.ParameterName.Contains("@IsShowConsolidated"))
                        {
                            reportParameter.ValueToSet = new List<object>() { IsShowConsolidated };
                        }
                    }

                    // An empty or null id means the service did not accept the request, and the
                    // user is told to retry.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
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
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds the fleet report. A vessel-wise Excel report goes through a dedicated finance API
        /// call; every other variant fills a report definition the same way the vessel path does.
        /// </summary>
        private async Task PrintProfitAndLossForFleetReportAsync()
        {
            // When the fleet control says the fleet must change, it runs its own print-time
            // validation and nothing is submitted.
            if (FleetControl.IsFleetChangeRequired)
            {
                FleetControl.CheckForFleetValidationOnPrint();
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    if (IsVesselWise)
                    {
                        if (IsExcel)
                        {
                            // This call returns the request id directly, so reportRequest stays
                            // null. RoundOffTo parses the selected Description, giving 0 or 2.
                            _reportRequestId = await VMService.DataService.SSFinanceAPI.GetFleetProfitAndLossVesselWiseReport(new FleetProfitAndLossVesselWiseReportRequest()
                            {
                                FleetId = FleetControl.FleetId != null ? FleetControl.FleetId : string.Empty,
                                RdhId = SelectedReportType.RdhId != null ? SelectedReportType.RdhId : string.Empty,
                                COY_ID = string.Empty,
                                ToDate = ToDate == null ? null : (DateTime?)ToDate.Value,
                                IsShowAccountCode = IsShowAccountCode,
                                IsShowLogo = false,
                                IsPublishReport = false,
                                RoundOffTo = int.Parse(SelectedDecimalPlace.Description),
                                VesselReportName = EnumsHelper.GetKeyValue(ReportMaster.ProfitAndLossUnaudited),
                                IsExcel = this.IsExcel,
                            }, token);
                            // There is no error alert when this id comes back null; only a
                            // non-null id produces the queued message.
                            if(_reportRequestId != null)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            }
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ProfitAndLossVesselWiseCraig), token);
                        }
                    }
                    else
                    {
                        if (IsExcel)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ProfitAndLossFleetSummaryUnaudited), token);
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ProfitAndLossFleetCraig), token);
                        }
                    }

                    // Null here means the vessel-wise Excel branch ran or no definition was found.
                    // The else-if separates these cases by checking whether a request id was
                    // stored.
                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.Word;

                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                            {
                                reportParameter.ValueToSet = new List<object>() { FleetControl.FleetId };
                            }
                            if (reportParameter.ParameterName.Contains("@RDH_ID"))
                            {
                                reportParameter.ValueToSet = new List<object>() { SelectedReportType != null ? SelectedReportType.RdhId : string.Empty };
                            }
                            if (reportParameter.ParameterName.Contains("@ToDate"))
                            {
                                reportParameter.ValueToSet = new List<object>() { ToDate.Value.Date };
                            }
                            if (reportParameter.ParameterName.Contains("@RoundOffTo"))
                            {
                                reportParameter.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                            }
                            if (reportParameter.ParameterName.Contains("ShowAccountCode"))
                            {
                                reportParameter.ValueToSet = new List<object>() { IsShowAccountCode };
                            }
                            if (reportParameter.ParameterName.Contains("COY_ID"))
                            {
                                reportParameter.ValueToSet = new List<object>() { string.Empty };
                            }
                            if (reportParameter.ParameterName.Contains("IsShowLogo"))
                            {
                                reportParameter.ValueToSet = new List<object>() { false };
                            }
                        }

                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                        if (string.IsNullOrEmpty(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                    }
                    else if (_reportRequestId == null && reportRequest == null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads the profit and loss header reports for a company or fleet id. IsVessel tells the
        /// service which kind of id it is receiving.
        /// </summary>
        private async Task GetReportsHeader(string coyOrFleetId)
        {
            if (coyOrFleetId != null)
            {
                // This swaps the shared token, so it runs after the company details load that
                // calls it through GetReportTypeList has finished its own request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                List<VesselCostReportHeaderResponseMain> result = null;

                AddIsBusy();

                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(new HeaderReportsRequest()
                    {
                        CoyOrFleetId = coyOrFleetId,
                        isVessel = IsVessel,
                        MasterReportsType = ReportMasterType.ProfitAndLoss
                    }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    // Each returned header is wrapped in a view model. A null or cancelled result
                    // leaves the empty list that GetReportTypeList set.
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        /// <summary>
        /// Fires for every queue response from the notification service. Only a response whose id
        /// matches the last submitted request is acted on.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // If the file is missing, nothing happens and no alert is shown; if it exists,
                // Process.Start opens it with the application the system associates with its type.
                if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
            }
        }
        /// <summary>
        /// Releases the child controls and lists, then unsubscribes from the notification service
        /// so it no longer keeps this instance reachable or opens reports for it.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }

            if (FleetControl != null)
            {
                FleetControl.Cleanup();
                FleetControl = null;
            }

            if (_decimalPlacesList != null)
            {
                _decimalPlacesList.Clear();
                _decimalPlacesList = null;
            }

            SelectedReportType = null;
            SelectedDecimalPlace = null;
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
