/*
 * Drives a dialog that asks the report service for a master profit and loss report, either for one
 * vessel's accounting company or for a whole fleet, as PDF or Excel. Initialise builds the fleet
 * and vessel lookups, registers the validation rules and loads the report definitions once.
 * Picking a vessel fetches its accounting company, whose financial year sets the default end date
 * and also bounds the date rule. Toggling IsVessel clears every selection through
 * OnIsVesselChanged. Print validates and starts the matching request without awaiting it, and the
 * user sees only whether the request was accepted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// AddIsBusy, RemoveIsBusy, Validate, AddPropertyValidation and the current cancellation token
    /// helpers used below are inherited rather than declared here.
    /// </summary>
    public class MasterProfitAndLossDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string ReportRequestId { get; set; }

        /// <summary>
        /// True for the single-vessel report and false for the fleet report; it decides which
        /// validation applies and which print path runs.
        /// </summary>
        private bool _isVessel;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        private SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> _reportTypeList;
        private MasterChartReportDefinitionDetailViewModel _selectedReportType;
        private string _selectedDecimalValue;
        private DateTime? _toDate;
        private bool _isShowAccountCode;
        /// <summary>
        /// Id that ReportCreated compares against each incoming queue response, so only a matching
        /// response opens a file.
        /// </summary>
        private string _getBalanceFleetlWiseReport;
        private bool _allowToSelectReport;
        private FleetVesselsListControlViewModel _fleetControl;
        private bool _isPDF;
        private bool _isExcel;
        /// <summary>
        /// Company fetched for the selected vessel. ToDate's default and the financial-year checks
        /// in the ToDate rule read it, and those checks are skipped while it is null.
        /// </summary>
        private AccountingCompanyPreview _accountingCompanyPreview;
        /// <summary>
        /// Token source for the report definition load; only Cleanup cancels it.
        /// </summary>
        private CancellationTokenSource _reportTypeListCancellation;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Is Vessel
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same mode
                // again does not clear the user's selections.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        /// <summary>
        /// Vessel Lookup Control
        /// </summary>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// Company Id
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Report Type List
        /// </summary>
        public SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        /// <summary>
        /// Selected Report Type
        /// </summary>
        public MasterChartReportDefinitionDetailViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
            }
        }

        /// <summary>
        /// Selected Decimal  Value
        /// </summary>
        public string SelectedDecimalValue
        {
            get { return _selectedDecimalValue; }
            set { Set(() => SelectedDecimalValue, ref _selectedDecimalValue, value); }
        }

        /// <summary>
        /// Report To Date
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Value for showing account code  
        /// </summary>
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [allow to select report].
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow to select report]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }

        /// <summary>
        /// Fleet Control
        /// </summary>
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is pdf.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is pdf; otherwise, <c>false</c>.
        /// </value>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is excel.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is excel; otherwise, <c>false</c>.
        /// </value>
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first read; Cleanup sets the field to null, so a later read builds a
                // new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        ///Initializes a new instance of the <see cref="MasterProfitAndLossDialogViewModel"/> class.
        /// </summary>
        public MasterProfitAndLossDialogViewModel()
            : base("Master Profit & Loss Report", "Master Profit & Loss Report", null)
        {
            // Sample data so the designer shows a filled dialog; at run time all setup happens in
            // Initialise instead.
            if (IsInDesignMode)
            {
                INavigationContext designContext = NavigationContext.DesignContext();
                IsVessel = true;
                IsShowAccountCode = true;
                VesselLookupControl = new VesselLookupControlViewModel(designContext, selectedItemChangedAction: null, isAccountingCompanyIdRequired: true)
                {
                    SelectedItem = new BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper>
                    {
                        Entity = new EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail
                        {
                            VesselId = "ABC001",
                            VesselName = "TESTing",
                            AccountingCompanyId = "3480"
                        })
                    }
                };
                ReportTypeList = new SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>();
                ToDate = DateTime.Now;
                IsPDF = true;
            }
        }

        #endregion Constructor

        #region Initialization

        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
            // PDF is the default format. The print methods test IsPDF before IsExcel, so PDF wins
            // if both are true.
            IsPDF = true;
            CreateValidationRules();
            ReportTypeList = new SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>();
            // CheckGetReportTypeList is handed to the fleet control as its callback, so the id the
            // control reports decides whether a report type may be chosen in fleet mode.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, CheckGetReportTypeList,
                            new SearchFleetRequest { SearchRequestType = SearchFleetRequestType.GetAllFleetsForManagementCompany }, true, true, false);
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false);
            // The field starts false, so this assignment is a real change and runs
            // OnIsVesselChanged, which clears the lookups created just above and disables report
            // selection.
            IsVessel = true;
            // OnIsVesselChanged already set "0" just above, so this assignment changes nothing.
            SelectedDecimalValue = "0";
            // Definitions are loaded once for these fixed ids and do not depend on any company or
            // fleet; choosing a vessel or fleet only unlocks the already-filled list.
            GetReportTypeList(new List<string>() { "1", "5", "11", "12" });
        }

        /// <summary>
        /// Check Company or fleet id exist or not and get ReportType List
        /// </summary>
        /// <param name="coyOrFleetId"></param>
        private void CheckGetReportTypeList(string coyOrFleetId)
        {
            // Always clears the choice first, then re-enables it only for a non-empty id. A null
            // or empty id leaves SelectedReportType null, which trips the "Report type is
            // missing." rule.
            AllowToSelectReport = false;
            SelectedReportType = null;
            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Get Report Type List
        /// </summary>
        private async void GetReportTypeList(List<string> rdmIds)
        {
            List<MasterChartReportDefinitionDetail> result = null;
            AddIsBusy();
            // This uses its own cancellation token, separate from the company lookup and print,
            // and it is cancelled only when the dialog is cleaned up.
            _reportTypeListCancellation = new CancellationTokenSource();
            CancellationToken token = _reportTypeListCancellation.Token;
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartReportDefByType(
                    new GetMasterChartReportDefByTypeRequest
                    {
                        RdmIds = rdmIds,
                        CoyType = AccountingCompanyType.Management
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled load leaves result null, so the list is left as it was.
            if (result != null)
            {
                // AddRange appends rather than replaces. The only call shown is from Initialise,
                // so the list holds a single set.
                ReportTypeList.AddRange(result.Select(x => new MasterChartReportDefinitionDetailViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Vessel Lookup Control_SelectedItemChanged Action
        /// </summary>
        /// <param name="selectedItem"></param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedItem)
        {
            // Stores the company id, starts the company fetch without waiting for it, then unlocks
            // report selection. ToDate therefore gets its default only later, when the fetch
            // completes.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
                GetAccountingCompanyByCoyId(selectedItem.Entity.AccountingCompanyId);
                CheckGetReportTypeList(AccountingCompanyId);
            }
            else
            {
                // Blanking the id makes the "Vessel name is missing." rule fail while in vessel
                // mode.
                AccountingCompanyId = string.Empty;
                SelectedReportType = null;
            }
        }

        /// <summary>
        /// Get AccountingCompany By Coy Id
        /// </summary>
        private async void GetAccountingCompanyByCoyId(string coyId)
        {
            // The lookup callback is synchronous, so this async void wrapper is what starts the
            // awaitable fetch.
            await GetAccountingCompanyByCoyIdAsync(coyId);
        }

        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId)
        {
            AddIsBusy();
            // Releasing the current token cancels any fetch still running on it, such as an
            // earlier company lookup, before this one starts.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                _accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI
                                            .GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest
                                            {
                                                AccountingCompanyId = accountingCompanyId,
                                                IsCalledFromAP = false
                                            }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_accountingCompanyPreview != null)
            {
                // Picks the earlier of the financial year end and today, with today's time
                // stripped. A year that has not ended yet gives today; a year that has already
                // ended gives its end date. If FinancialYearEndDate is null, the lifted comparison
                // is false, ToDate becomes null, and the "To date is missing." rule then fires.
                ToDate = _accountingCompanyPreview.FinancialYearEndDate > DateTime.Now.Date ? DateTime.Now.Date : _accountingCompanyPreview.FinancialYearEndDate;
            }
        }

        /// <summary>
        /// Dispose method for It clean b/g running processes
        /// </summary>
        public override void Cleanup()
        {
            // Each owned child control is cleaned up and released before the base cleanup runs
            // last.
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
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            SelectedReportType = null;
            _printCommand = null;
            // Stops the definition load so that its later completion finds no result to add.
            _reportTypeListCancellation?.Cancel();
            // Detaches ReportCreated from the notification service.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }

        #endregion Initialization

        #region Private Methods

        /// <summary>
        /// Is Vessel Changed method
        /// </summary>
        private void OnIsVesselChanged()
        {
            // Clears the fleet and vessel choices, the report type and both options, so nothing
            // picked in one mode carries over into the other.
            AllowToSelectReport = false;
            SelectedDecimalValue = "0";
            if (FleetControl != null && FleetControl.FleetLookup != null)
            {
                FleetControl.FleetLookup.SelectedItem = null;
            }
            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }
            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }
            SelectedDecimalValue = "0";
            IsShowAccountCode = false;
        }

        /// <summary>
        /// Create Control Validation Rules
        /// </summary>
        private void CreateValidationRules()
        {
            // Applies only in vessel mode; in fleet mode Print checks the fleet through
            // FleetControl.Validate instead.
            AddPropertyValidation(() => AccountingCompanyId, () => IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);
            AddPropertyValidation(() => SelectedReportType, () => SelectedReportType == null ? "Report type is missing." : null);
            // The date must exist. In vessel mode with a loaded company, the financial year must
            // have both bounds, and the date must fall either within the current year [start, end]
            // or within [start minus 3 years, end minus 1 year]. Example: for a year running from
            // the start to the end of year N, any date from the start of year N-3 to the end of
            // year N is accepted.
            AddPropertyValidation(() => ToDate,
                () =>
                {
                    if (!_toDate.HasValue)
                    {
                        return "To date is missing.";
                    }
                    else if (IsVessel && _accountingCompanyPreview != null && (!_accountingCompanyPreview.FinancialYearStartDate.HasValue || !_accountingCompanyPreview.FinancialYearEndDate.HasValue))
                    {
                        return "Financial year is missing.";
                    }
                    else if (IsVessel && _toDate.HasValue && _accountingCompanyPreview != null &&
                             !(_toDate.Value.Date >= _accountingCompanyPreview.FinancialYearStartDate.Value.Date &&
                               _toDate.Value.Date <= _accountingCompanyPreview.FinancialYearEndDate.Value.Date) &&
                             !(_toDate.Value.Date >= _accountingCompanyPreview.FinancialYearStartDate.Value.Date.AddYears(-3) && _toDate.Value.Date <= _accountingCompanyPreview.FinancialYearEndDate.Value.Date.AddYears(-1)))
                    {
                        return "Report End-Date must be within current or previous 3 financial years.";
                    }

                    return null;
                });
        }

        #endregion Private Methods

        #region Methods

        /// <summary>
        /// Print Command Update Methods
        /// </summary>
        public void Print()
        {
            // Short-circuiting means FleetControl.Validate runs only after this dialog's own rules
            // pass. The print tasks are not awaited, so Print returns at once and the outcome
            // arrives later as an alert.
            if ((IsVessel && this.Validate()) || (!IsVessel && this.Validate() && FleetControl.Validate()))
            {
                if (IsVessel)
                {
                    Task tsk = PrintMasterProfitAndLossForVesselReportAsync();
                }
                else
                {
                    Task tsk = PrintMasterProfitAndLossForFleetReportAsync();
                }
            }
        }

        /// <summary>
        /// Generate Report For Vessel
        /// </summary>
        private async Task PrintMasterProfitAndLossForVesselReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // This token is the one GetCurrentCancellationToken returns below, so a later print or
            // company lookup that releases it cancels this request.
            CancellationToken token = CreateCurrentCancelationToken();
            bool response = false;
            JsReportRequest reportRequest = null;
            if (IsPDF)
            {
                reportRequest = new JsReportRequest("RU58gB_Un", JsReportEnums.Recipe.PDF, null, new
                {
                    AccountingCompanyId = _accountingCompanyId,
                    MasterProfitAndLossReportDefinitionMasterHeaderId = SelectedReportType.RmhId,
                    MasterChartId = SelectedReportType.RmhChartId,
                    ForDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    DecimalPlaces = SelectedDecimalValue,
                    IsShowAccountCode = IsShowAccountCode
                });
            }
            else if (IsExcel)
            {
                reportRequest = new JsReportRequest("2806uSGpJ", JsReportEnums.Recipe.Excel, null, new
                {
                    AccountingCompanyId = _accountingCompanyId,
                    MasterProfitAndLossReportDefinitionMasterHeaderId = SelectedReportType.RmhId,
                    MasterChartId = SelectedReportType.RmhChartId,
                    ForDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    DecimalPlaces = SelectedDecimalValue,
                    IsShowAccountCode = IsShowAccountCode
                });
            }
            // A request exists only when IsPDF or IsExcel is true; otherwise nothing is sent and
            // "No details found." is shown.
            if (reportRequest != null)
            {
                try
                {
                    // True means the service accepted the generation request. The file itself is
                    // not returned here.
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves response false, so it is reported as a failure.
                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "A request for generating report has been initiated.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Print Master Profit And Loss For Fleet Report Async
        /// </summary>
        /// <returns></returns>
        private async Task PrintMasterProfitAndLossForFleetReportAsync()
        {
            // Same flow as the vessel path, except it sends FleetControl.FleetId instead of the
            // company id and uses the fleet report ids.
            JsReportRequest reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            bool response = false;
            if (IsPDF)
            {
                reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.MasterPLForFleet_PDF, JsReportEnums.Recipe.PDF, null, new
                {
                    FleetId = FleetControl.FleetId,
                    MasterProfitAndLossReportDefinitionMasterHeaderId = SelectedReportType.RmhId,
                    MasterChartId = SelectedReportType.RmhChartId,
                    ForDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    DecimalPlaces = SelectedDecimalValue,
                    IsShowAccountCode = IsShowAccountCode
                });
            }
            else if (IsExcel)
            {
                reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.MasterPLForFleet_Excel, JsReportEnums.Recipe.Excel, null, new
                {
                    FleetId = FleetControl.FleetId,
                    MasterProfitAndLossReportDefinitionMasterHeaderId = SelectedReportType.RmhId,
                    MasterChartId = SelectedReportType.RmhChartId,
                    ForDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    DecimalPlaces = SelectedDecimalValue,
                    IsShowAccountCode = IsShowAccountCode
                });
            }
            try
            {
                // Uses the token created above, so a newer print or company lookup cancels this
                // call.
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }

        /// <summary>
        /// Report Created
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="reportGenerationMessage"></param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Handles notifications from the queue; only a response whose ResponseId matches is
            // acted on.
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _getBalanceFleetlWiseReport)
                {
                    // If the file exists, Process.Start opens it with the system's default handler
                    // for its type. If the file is missing and the response is flagged as failed,
                    // an error is shown. A missing file on a successful response shows nothing.
                    if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                    {
                        Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                    }
                    else if (!reportGenerationMessage.IsSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                    }
                }
            }
        }

        #endregion Methods
    }
}
