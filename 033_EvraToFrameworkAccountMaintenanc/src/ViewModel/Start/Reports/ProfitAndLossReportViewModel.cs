/*
 * Collects profit-and-loss report options for either a single vessel or a fleet, queues the report
 * for generation on the server, and opens the produced file when a matching completion notice
 * arrives. Choosing a vessel sets the accounting company, which fetches that company's financial
 * year to set default dates and a four-year window, then fetches the report headers; choosing a
 * fleet goes through FleetControl, which calls GetReportTypeList with the fleet id. Print
 * validates and then either fills the parameters of a report template fetched by file name and
 * starts a generic report request, or sends a dedicated fleet request to the finance API. Each
 * path stores the returned request id in _reportRequestId, and ReportCreated compares incoming
 * queue responses against it. Initialise must run before the screen is used, because it creates
 * the lookup controls and subscribes to the notification service; Cleanup removes that
 * subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Contracts.Custom.Common;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// View model behind the profit-and-loss options screen; busy tracking, cancellation tokens,
    /// validation and the navigation context come from BaseNavigationViewModel.
    /// </summary>
    public class ProfitAndLossReportViewModel : BaseNavigationViewModel
    {

        #region Class Members

        /// <summary>
        /// Holds the id returned by the latest queued request. ReportCreated reacts only to a
        /// response carrying this id, so a newer print replaces the request whose completion will
        /// open a file.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Financial year of the selected vessel's accounting company, kept from the last non-null
        /// fetch. While it is null, the ToDate setter skips its FromDate adjustment and the ToDate
        /// validation skips the financial-year checks.
        /// </summary>
        private AccountingCompanyDetail _coyFinancialYear;
        /// <summary>
        /// Start/end pairs for the current financial year and the three before it, newest first;
        /// the ToDate setter searches it to pick FromDate.
        /// </summary>
        private List<Tuple<DateTime, DateTime>> _yearList;

        #endregion

        #region Properties

        private bool _isVessel;
        /// <summary>
        /// Switches between single-vessel mode (true) and fleet mode (false), which changes the
        /// print path and the id used to load report headers.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                // Set returns true only when the value actually differs, so assigning the current
                // mode again does not wipe the selections.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        private FleetVesselsListControlViewModel _fleetControl;
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set { Set(() => SelectedReportType, ref _selectedReportType, value); }
        }

        private List<Lookup> _decimalPlacesList;
        public List<Lookup> DecimalPlacesList
        {
            get { return _decimalPlacesList; }
            set { Set(() => DecimalPlacesList, ref _decimalPlacesList, value); }
        }

        private Lookup _selectedDecimalPlace;
        public Lookup SelectedDecimalPlace
        {
            get { return _selectedDecimalPlace; }
            set { Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // The FromDate adjustment only runs when ToDate really changed.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    // The adjustment needs a known financial year, a non-empty year list, and a
                    // ToDate between three years before the financial-year start and the
                    // financial-year end, which is the span that _yearList covers.
                    if (ToDate.HasValue && _coyFinancialYear != null && _coyFinancialYear.FinancialYearStartDate.HasValue
                          && (ToDate.Value >= _coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3))
                           && (_coyFinancialYear.FinancialYearEndDate.HasValue && (ToDate.Value <= _coyFinancialYear.FinancialYearEndDate.Value))
                            && _yearList != null && _yearList.Any())
                    {
                        // Picks the start of the year whose range contains ToDate. With years
                        // running April to March, a ToDate in October of the previous year matches
                        // the second tuple, so FromDate becomes the April that opened that
                        // previous year.
                        this.FromDate = _yearList.Where(x => x.Item1 <= ToDate && x.Item2 >= ToDate).Select(x => x.Item1).FirstOrDefault();
                    }

                }
            }
        }


        private DateTime? _fromDate;
        /// <summary>
        /// Set to the financial-year start or by the ToDate setter; the ToDate validation rule
        /// requires ToDate to be later than it.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private bool _isShowAccountCode;
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }

        private bool _isPublishReport;
        public bool IsPublishReport
        {
            get { return _isPublishReport; }
            set { Set(() => IsPublishReport, ref _isPublishReport, value); }
        }

        private bool _allowToSelectReport;
        /// <summary>
        /// Turns true once report headers have been requested for a non-empty company or fleet id;
        /// while it is false, the report type validation passes without a selection.
        /// </summary>
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }

        private bool _isPDF;
        /// <summary>
        /// The print paths test IsPDF first and then IsExcel, and fall back to Word, so the Word
        /// result depends on both of the other flags being off.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }


        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isWord;
        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        private bool _isShowLogo;
        public bool IsShowLogo
        {
            get { return _isShowLogo; }
            set { Set(() => IsShowLogo, ref _isShowLogo, value); }
        }


        private bool _isVesselWise;
        /// <summary>
        /// In fleet mode, selects the per-vessel fleet report; the fleet print checks it before
        /// IsSeparateReport, so it wins when both are set.
        /// </summary>
        public bool IsVesselWise
        {
            get { return _isVesselWise; }
            set { Set(() => IsVesselWise, ref _isVesselWise, value); }
        }


        private bool _isSummary;
        public bool IsSummary
        {
            get { return _isSummary; }
            set { Set(() => IsSummary, ref _isSummary, value); }
        }

        private bool _isSeparateReport;
        public bool IsSeparateReport
        {
            get { return _isSeparateReport; }
            set
            {
                // Word is enabled exactly when separate reports are off, because the separate
                // fleet report path rejects Word with an error.
                if (Set(() => IsSeparateReport, ref _isSeparateReport, value))
                {
                    IsWordEnable = IsSeparateReport ? false : true;
                }
            }
        }

        private bool _isWordEnable;
        /// <summary>
        /// Also recomputed by OnIsVesselChanged, which always enables Word in vessel mode.
        /// </summary>
        public bool IsWordEnable
        {
            get { return _isWordEnable; }
            set { Set(() => IsWordEnable, ref _isWordEnable, value); }
        }



        #endregion

        #region Command

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created on first access. Cleanup nulls the field, so a later access would build a
            // new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        # endregion

        #region Constructors

        /// <summary>
        /// Passes the screen's title and report name to the base class. At run time nothing else is
        /// set here; Initialise does the setup.
        /// </summary>
        public ProfitAndLossReportViewModel() : base("(Vessel) Profit & Loss", "Profit And Loss Report")
        {
            // Sample data shown only in the designer, so the bound controls appear filled.
            if (IsInDesignMode)
            {
                INavigationContext navContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                IsVessel = true;
                IsShowAccountCode = true;
                IsPublishReport = true;
                VesselLookupControl = new VesselLookupControlViewModel(navContext, null, true) { SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "GLAS001", VesselName = "PHOENIX BEAUTY", AccountingCompanyId = "3480" }) } };
                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Sample Balance Sheet", RdhReportType = "S" });
                SelectedReportType = ReportTypeList.FirstOrDefault();

                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
                ToDate = DateTime.Now;
                IsPDF = true;
            }
        }

        #endregion

        protected override void Initialise()
        {
            // Rules are registered before the controls and defaults below are set, so validation
            // covers those properties from the start.
            CreateValidationRules();

            // Selecting a fleet calls GetReportTypeList with the fleet id, which loads the fleet's
            // report headers.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.AllFleetWise }, true, true, false);
            // Selecting or clearing a vessel goes through VesselLookupControl_SelectedItemChanged,
            // which sets the company id and loads the financial year.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged);
            // Set after both controls exist, so if this changes the mode, OnIsVesselChanged can
            // clear the fleet selection.
            IsVessel = true;
            IsPDF = true;
            IsSummary = true;
            IsWordEnable = true;
            GetDecimalPlacesList();
            // Must exist before any vessel selection reaches GetAccCompanyDetails, which calls
            // Clear on it.
            _yearList = new List<Tuple<DateTime, DateTime>>();

            // Sends a change notice for IsVesselWise even though its value was not set here, so
            // bindings read its initial state.
            RaisePropertyChanged(() => IsVesselWise);
            // Completed reports arrive through this event; Cleanup removes the handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

        }

        /// <summary>
        /// Runs on each mode switch. It clears the selection of the mode being left and drops the
        /// report types, because those belonged to the previous company or fleet.
        /// </summary>
        private void OnIsVesselChanged()
        {
            AllowToSelectReport = false;
            // Word is always allowed in vessel mode; in fleet mode it follows IsSeparateReport, as
            // the IsSeparateReport setter does.
            IsWordEnable = _isVessel ? true : (IsSeparateReport ? false : true);
            if (!IsVessel)
            {
                // The fleet requests also carry IsPublishReport, so they start with publishing off
                // after a switch.
                IsPublishReport = false;
            }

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
            if (ReportTypeList != null)
            {
                // Clearing first empties the list for anything else holding the same instance;
                // assigning null then raises the change notice.
                ReportTypeList.Clear();
                ReportTypeList = null;
            }
            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }
        }

        /// <summary>
        /// Called by FleetControl with a fleet id and by GetAccCompanyDetails with a company id. It
        /// resets the list and the selection before any loading starts.
        /// </summary>
        private void GetReportTypeList(string coyOrFleetId)
        {
            AllowToSelectReport = false;
            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;

            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                // Not awaited, so AllowToSelectReport turns true before the headers arrive;
                // ReportTypeList is replaced when GetReportsHeader completes. An empty id leaves
                // an empty list and selection not allowed, so the report type rule passes.
                _ = GetReportsHeader(coyOrFleetId);
                AllowToSelectReport = true;
            }

        }

        /// <summary>
        /// Description holds the number of decimal digits. The fleet requests parse it with
        /// int.Parse, and the template parameters pass it as text. The first entry, zero digits, is
        /// the default.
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

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Clearing the vessel gives an empty company id, so GetAccCompanyDetails skips the
            // fetch and GetReportTypeList just empties the report list.
            AccountingCompanyId = selectedVessel != null ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
            // Not awaited; the financial year and report headers load in the background.
            _ = GetAccCompanyDetails();
        }

        /// <summary>
        /// Sets default dates from the company's financial year, builds _yearList, and then loads
        /// report headers for the same company id.
        /// </summary>
        private async Task GetAccCompanyDetails()
        {

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                // The first of the current month minus one day is the last day of the previous
                // month; in the third month of a year, ToDate becomes the last day of the second
                // month.
                ToDate = new DateTime(currentDate.Year, currentDate.Month, 1).AddDays(-1);
                // Releasing the previous token lets a quicker vessel change cancel the earlier
                // fetch. A cancelled call leaves financialYearDetail null, so the dates from the
                // line above stay.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AccountingCompanyDetail financialYearDetail = null;

                AddIsBusy();
                try
                {
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(this.AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                    //ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (financialYearDetail != null)
                {
                    _coyFinancialYear = financialYearDetail;
                    this.FromDate = financialYearDetail.FinancialYearStartDate;
                    // Keeps the earlier of the financial-year end and the previous month-end:
                    // within an open year ToDate stays at last month-end, and for a year that has
                    // already ended it becomes the year end.
                    this.ToDate = financialYearDetail.FinancialYearEndDate > ToDate ? ToDate : financialYearDetail.FinancialYearEndDate;
                    _yearList.Clear();
                    // Tuples are added newest first, with offsets 0, -1, -2 and -3 years applied
                    // to both start and end.
                    _yearList.Add(new Tuple<DateTime, DateTime>((_coyFinancialYear.FinancialYearStartDate.Value), (_coyFinancialYear.FinancialYearEndDate.Value)));
                    _yearList.Add(new Tuple<DateTime, DateTime>((_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-1)), (_coyFinancialYear.FinancialYearEndDate.Value.AddYears(-1))));
                    _yearList.Add(new Tuple<DateTime, DateTime>((_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-2)), (_coyFinancialYear.FinancialYearEndDate.Value.AddYears(-2))));
                    _yearList.Add(new Tuple<DateTime, DateTime>((_coyFinancialYear.FinancialYearStartDate.Value.AddYears(-3)), (_coyFinancialYear.FinancialYearEndDate.Value.AddYears(-3))));
                }
            }
            // Runs whether the fetch succeeded, failed or was cancelled, so the report headers
            // follow the current company id.
            GetReportTypeList(AccountingCompanyId);
        }

        #region Methods

        /// <summary>
        /// Each rule returns null when valid or the message to show.
        /// </summary>
        private void CreateValidationRules()
        {

           AddPropertyValidation(() => AccountingCompanyId, (() =>
           {
               // The company id is required only in vessel mode; fleet mode relies on
               // FleetControl.Validate in Print.
               return (!string.IsNullOrWhiteSpace(AccountingCompanyId) || (!IsVessel)) ? null : "Vessel name is missing.";
           }));

            AddPropertyValidation(() => SelectedReportType, (() =>
            {
                // Because && binds tighter than ||, this passes when a type is selected, when
                // selection is not allowed, or when neither a vessel nor a fleet is chosen.
                return (SelectedReportType != null || !AllowToSelectReport || (VesselLookupControl == null || VesselLookupControl.SelectedItem == null)
                        && (FleetControl == null || FleetControl.FleetLookup == null || FleetControl.FleetLookup.SelectedItem == null))
                       ? null
                       : "Report type is missing.";
            }));

            // The checks run in order and return the first failing message.
            AddPropertyValidation(() => ToDate, (() =>
            {
                if (!_toDate.HasValue || !_toDate.HasValue)
                {
                    return "To date is missing.";
                }
                else if (_coyFinancialYear != null && (!_coyFinancialYear.FinancialYearStartDate.HasValue || !_coyFinancialYear.FinancialYearEndDate.HasValue))
                {
                    return "Financial year is missing.";
                }
                else if ((_toDate.HasValue && _coyFinancialYear != null) && ((_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date) < 0 || _toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date) > 0)
                                                                              && (_toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3)) < 0 || _toDate.Value.Date.CompareTo(_coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1)) > 0)))
                {
                    return "Report End-Date must be within current or previous 3 financial years.";
                }
                else if (ToDate.HasValue && FromDate.HasValue && ToDate.Value.Date <= FromDate.Value.Date)
                {
                    return "To date cannot be less than or equal to from date.";
                }
                return null;
            }));
        }
        #endregion

        #region Print
        public void Print()
        {
            // Fleet mode also requires FleetControl to validate its own selection.
            if ((IsVessel && Validate()) || (!IsVessel && Validate() && FleetControl.Validate()))
            {
                // Printing is started without being awaited; the async method shows its own
                // messages and manages the busy state.
                _ = IsVessel ? PrintProfitAndLossForVesselReportAsync() : PrintProfitAndLossForFleetReportAsync();
            }
        }

        /// <summary>
        /// Fetches the vessel report template by file name, fills its parameters from the current
        /// options, and queues it.
        /// </summary>
        private async Task PrintProfitAndLossForVesselReportAsync()
        {
            AddIsBusy();
            // Releases the previous operation's token before creating a new one, so a second print
            // cancels a print still waiting on the server.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest;
                // Excel uses its own template; PDF and Word share one template and differ only in
                // ReportFormat.
                if (IsExcel)
                {
                    // Excel file
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ProfitAndLossVesselWiseExcel.GetKeyValue(), token);
                }
                else
                {
                    //pdf and word
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ProfitAndLossVesselWise.GetKeyValue(), token);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                    // Parameter names are matched with Contains, so for example "ShowAccountCode"
                    // matches a name carrying an "@" prefix. A name matching several checks keeps
                    // the value from the last one.
                    foreach (ReportParameter item in reportRequest.ReportParameters)
                    {
                        if (item.ParameterName.Contains("@COY_ID"))
                        {
                            item.ValueToSet = new List<object>() { AccountingCompanyId };
                        }
                        if (item.ParameterName.Contains("@RDH_ID"))
                        {
                            item.ValueToSet = new List<object>() { SelectedReportType != null ? SelectedReportType.RdhId : string.Empty };
                        }
                        if (item.ParameterName.Contains("ShowAccountCode"))
                        {
                            item.ValueToSet = new List<object>() { IsShowAccountCode };
                        }
                        if (item.ParameterName.Contains("@RoundOffTo"))
                        {
                            item.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                        }
                        if (item.ParameterName.Contains("@ToDate"))
                        {
                            item.ValueToSet = new List<object>() { ToDate };
                        }
                        if (item.ParameterName.Contains("FLEET_ID"))
                        {
                            // The vessel report takes no fleet, so the fleet id is sent as an
                            // empty string.
                            item.ValueToSet = new List<object>() { string.Empty };
                        }
                        if (item.ParameterName.Contains("@PublishReport"))
                        {
                            item.ValueToSet = new List<object>() { IsPublishReport };
                        }
 
                        if (item.ParameterName.Contains("IsShowLogo"))
                        {
                            item.ValueToSet = new List<object>() { IsShowLogo };
                        }

                    }
                    // A null or empty id means the request was not queued; otherwise ReportCreated
                    // waits for this id.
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
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fleet printing has three branches. The per-vessel Excel report and the separate reports
        /// go straight to the finance API, which returns a request id. The remaining cases fetch a
        /// template and fill it in the parameter loop below.
        /// </summary>
        private async Task PrintProfitAndLossForFleetReportAsync()
        {
            // When the fleet selection still needs a change, FleetControl handles it, and nothing
            // is printed.
            if (FleetControl.IsFleetChangeRequired)
            {
                FleetControl.CheckForFleetValidationOnPrint();
            }
            else
            {
                // only want one report generation on-the-go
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
                            _reportRequestId = await VMService.DataService.SSFinanceAPI.GetFleetProfitAndLossVesselWiseReport(
                                                    new FleetProfitAndLossVesselWiseReportRequest
                                                    {
                                                        FleetId = FleetControl.FleetId != null ? FleetControl.FleetId : string.Empty,
                                                        RdhId = SelectedReportType.RdhId != null ? SelectedReportType.RdhId : string.Empty,
                                                        COY_ID = String.Empty,
                                                        ToDate = ToDate != null ? ToDate.Value : (DateTime?)null,
                                                        IsShowAccountCode = IsShowAccountCode,
                                                        IsShowLogo = IsShowLogo,
                                                        IsPublishReport = IsPublishReport,
                                                        RoundOffTo = int.Parse(SelectedDecimalPlace.Description),
                                                        VesselReportName = ReportMaster.ProfitAndLossVesselWiseExcel.GetKeyValue(),
                                                        IsExcel = IsExcel
                                                    }, token);

                            // Only success is reported here. A null id and no template reach the
                            // "No details found" branch at the end.
                            if (_reportRequestId != null)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            }
                        }
                        else
                        {
                            // get format of report
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ProfitAndLossFleetWiseVesselWise.GetKeyValue(), token);
                        }
                    }
                    else if (IsSeparateReport)
                    {
                        // Separate reports exist only as Excel or PDF, and each uses the matching
                        // vessel template name.
                        if (IsExcel||IsPDF)
                        {
                            _reportRequestId = await VMService.DataService.SSFinanceAPI.GetFleetProfitAndLossVesselWiseReport(
                                                    new FleetProfitAndLossVesselWiseReportRequest
                                                    {
                                                        FleetId = FleetControl.FleetId != null ? FleetControl.FleetId : string.Empty,
                                                        RdhId = SelectedReportType.RdhId != null ? SelectedReportType.RdhId : string.Empty,
                                                        COY_ID = String.Empty,
                                                        ToDate = ToDate != null ? ToDate.Value : (DateTime?)null,
                                                        IsShowAccountCode = IsShowAccountCode,
                                                        IsShowLogo = IsShowLogo,
                                                        IsPublishReport = IsPublishReport,
                                                        RoundOffTo = int.Parse(SelectedDecimalPlace.Description),
                                                        VesselReportName = IsExcel ? ReportMaster.ProfitAndLossVesselWiseExcel.GetKeyValue() : ReportMaster.ProfitAndLossVesselWise.GetKeyValue(),
                                                        IsSeparateReport = IsSeparateReport,
                                                        IsExcel = IsExcel 
                                                    }, token);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "A Seperate report is not available in Word Format.");
                            // Returning inside the try still runs the finally block, so the busy
                            // state is cleared.
                            return;
                        }
                    }
                    else
                    {
                        // Combined fleet report: Excel has its own template, and PDF and Word both
                        // use the PDF template, with the output type set from the flags below.
                        if (IsExcel)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ProfitAndLossFleetNoVesselWiseExcel.GetKeyValue(), token);
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ProfitAndLossFleetNoVesselWisePdf.GetKeyValue(), token);
                        }
                    }

                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                        foreach (ReportParameter item in reportRequest.ReportParameters)
                        {
                            if (item.ParameterName.Contains("@FLEET_ID"))
                            {
                                item.ValueToSet = new List<object>() { FleetControl.FleetId };
                            }
                            if (item.ParameterName.Contains("@RDH_ID"))
                            {
                                item.ValueToSet = new List<object>() { SelectedReportType != null ? SelectedReportType.RdhId : string.Empty };
                            }
                            if (item.ParameterName.Contains("@ToDate"))
                            {
                                // Passes only the date part, while the vessel path passes the
                                // nullable ToDate as it stands.
                                item.ValueToSet = new List<object>() { ToDate.Value.Date };
                            }
                            if (item.ParameterName.Contains("@RoundOffTo"))
                            {
                                item.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                            }
                            if (item.ParameterName.Contains("ShowAccountCode"))
                            {
                                item.ValueToSet = new List<object>() { IsShowAccountCode };
                            }
                            if (item.ParameterName.Contains("COY_ID"))
                            {
                                // The fleet template takes no company, so any parameter containing
                                // COY_ID gets an empty string.
                                item.ValueToSet = new List<object>() { string.Empty };
                            }

                            if (item.ParameterName.Contains("IsShowLogo"))
                            {
                                item.ValueToSet = new List<object>() { IsShowLogo };
                            }
                        }

                        this._reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        if (String.IsNullOrEmpty(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                    }
                    else if(_reportRequestId == null && reportRequest == null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads the report headers for a company (vessel mode) or a fleet (fleet mode); isVessel
        /// tells the service which kind of id it is receiving.
        /// </summary>
        private async Task GetReportsHeader(string coyOrFleetId)
        {
            if (coyOrFleetId != null)
            {
                // Shares the view model's current token, so starting this cancels any operation
                // still holding the previous token.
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
                        MasterReportsType = ReportMasterType.LAll
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                // On cancellation, result stays null and the empty list set by GetReportTypeList
                // remains.
                if (result != null)
                {
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        /// <summary>
        /// Handles every queue response from the notification service and ignores those not
        /// matching the latest request id.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == this._reportRequestId)
            {
                // Opens the file only if it exists locally. Process.Start on a file path opens it
                // with the application associated with its type.
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                // Child controls are cleaned up before their references are dropped.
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
                // Clears through the field, so no change notice is raised for DecimalPlacesList.
                _decimalPlacesList.Clear();
                _decimalPlacesList = null;
            }
            SelectedReportType = null;
            SelectedDecimalPlace = null;
            _printCommand = null;
            // Removes the handler added in Initialise so the notification service stops calling
            // into this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            // The base cleanup runs last, after this class has released its own resources.
            base.Cleanup();
        }
    
}
}
