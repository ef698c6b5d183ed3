/*
 * Drives a dialog that requests master running cost reports, either for one vessel's accounting
 * company or for a whole fleet. On start it loads the report definitions for a fixed set of ids.
 * Picking a vessel looks up its accounting company's financial year to fill the date range. Print
 * validates the input, then sends one of several report requests chosen by the report id and the
 * output format flags. Some requests return a queue id, which is matched against responses from
 * the notification service so the finished file can be opened.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.IO;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Diagnostics;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// View model for master running cost report dialog.
    /// </summary>
    public class MasterRunningCostReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Start of the year before the company's current financial year, derived in
        /// GetAccountingCompanyByCoyIdAsync and used by ValidDateRange.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate = null;
        /// <summary>
        /// Last day of the previous financial year: the day before the current financial year
        /// starts.
        /// </summary>
        private DateTime? _previousFinancialYearEndDate = null;
        /// <summary>
        /// Company details for the chosen vessel; it stays null until the lookup returns, and while
        /// it is null ValidDateRange accepts any dates.
        /// </summary>
        private AccountingCompanyPreview _accountingCompanyPreview;
        private bool _allowToSelectReport;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        private SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> _reportTypeList;
        private MasterChartReportDefinitionDetailViewModel _selectedReportType;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isShowAccountCode;
        private bool _isSuppressZeroLines;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private bool _isShowLogo;
        private bool _isVessel;
        private FleetVesselsListControlViewModel _fleetControl;
        private string _selectedDecimalValue;
        private RelayCommand _printCommand;
        /// <summary>
        /// Id of the last report queued through the queue service; ReportCreated compares incoming
        /// responses against it, so only the latest request is acted on.
        /// </summary>
        private string _reportRequestId { get; set; }
        /// <summary>
        /// Held separately from the base class's current token, so that Cleanup can cancel the
        /// report list load on its own.
        /// </summary>
        private System.Threading.CancellationTokenSource _reportTypeListCancellation;
        #endregion

        #region Properties
        /// <summary>
        /// Bound to whether a report type may be picked; it becomes true only after a non-empty
        /// company or fleet id reaches the string GetReportTypeList.
        /// </summary>
        public bool AllowToSelectReport
        {
            get => _allowToSelectReport;

            set => Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
        }
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }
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
        public SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }
        public MasterChartReportDefinitionDetailViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
            }
        }
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }
        public bool IsSuppressZeroLines
        {
            get { return _isSuppressZeroLines; }
            set { Set(() => IsSuppressZeroLines, ref _isSuppressZeroLines, value); }
        }
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }
        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        public bool IsShowLogo
        {
            get { return _isShowLogo; }
            set { Set(() => IsShowLogo, ref _isShowLogo, value); }
        }
        /// <summary>
        /// Switches between single-vessel and fleet mode; the form resets only when the value
        /// really changes.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                // Set returns true only when the stored value changed, so assigning the same mode
                // again leaves the form as it is.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }
        /// <summary>
        /// Rounding choice kept as text; the vessel and job-based reports pass it through as text,
        /// while the fleet report turns it into an int.
        /// </summary>
        public string SelectedDecimalValue
        {
            get => _selectedDecimalValue;

            set => Set(() => SelectedDecimalValue, ref _selectedDecimalValue, value);
        }
        /// <summary>
        /// Created on first access and reused; Cleanup drops it so a later access would make a new
        /// one.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Constructors
        public MasterRunningCostReportDialogViewModel() : base("Master Running Cost", "Master Running Cost", null)
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Order matters here. ReportTypeList must exist before the async list load adds to it, and
        /// both controls must exist before IsVessel is set, because OnIsVesselChanged touches them.
        /// </summary>
        protected override void Initialise()
        {
            // PDF is the default format; OnIsVesselChanged sets it again whenever the dialog
            // enters vessel mode.
            IsPDF = true;
            CreateValidationRules();

			// Matching Cleanup removes this handler; until then ReportCreated runs for every queue
			// response the service raises.
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            ReportTypeList = new SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>();

            // GetReportTypeList is passed as the fleet control's callback, so picking a fleet
            // enables report selection the same way picking a vessel does.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList, new SearchFleetRequest
            {
                SearchRequestType = SearchFleetRequestType.AccountFleet
            }, true, true, false);

            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);

            // The field starts false, so this assignment counts as a change and runs
            // OnIsVesselChanged, which resets the selection, dates and options and sets PDF again.
            IsVessel = true;
            SelectedDecimalValue = "0";

            //Get Report Type
            GetReportTypeList(new List<string> { "15", "25", "35", "16", "19", "91", "2", "32", "40", "22", "23", "36", "24", "34" });
        }

        /// <summary>
        /// Called when a company or fleet id is chosen. It always clears the current report type,
        /// and it enables the report picker only for a non-empty id, so an empty id leaves the
        /// picker disabled with nothing selected.
        /// </summary>
        private void GetReportTypeList(string coyOrFleetId)
        {
            AllowToSelectReport = false;
            SelectedReportType = null;

            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Adds the per-property checks that Validate uses before printing. The company check
        /// applies only in vessel mode. A To date earlier than the From date replaces the
        /// missing-date message, because that check runs second.
        /// </summary>
        private void CreateValidationRules()
        {
            // In fleet mode an empty company id is allowed, since the fleet report uses
            // FleetControl.FleetId.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                string message = null;
                if (IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId))
                {
                    message = "Vessel name is missing.";
                }

                return message;
            });

            AddPropertyValidation(() => SelectedReportType, () =>
            {
                string message = null;
                if (SelectedReportType == null)
                {
                    message = "Report type is missing.";
                }

                return message;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string message = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    message = "From date is missing.";
                }

                return message;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    message = "To date is missing.";
                }
                // Compared only when both dates are set; for example From on the 10th and To on
                // the 5th of the same month gives the order message.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }

                return message;
            });
        }

        /// <summary>
        /// Handles a vessel pick or a cleared pick. A pick stores the company id, starts the
        /// financial year lookup without waiting for it, and enables report selection. Clearing the
        /// pick empties the id and the report type.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> obj)
        {
            if (obj != null && obj.Entity != null)
            {
                AccountingCompanyId = obj.Entity.AccountingCompanyId;
                // The returned task is not awaited, so FromDate and ToDate are filled in later,
                // when the lookup finishes.
                GetAccountingCompanyByCoyIdAsync(obj.Entity.AccountingCompanyId);
                GetReportTypeList(AccountingCompanyId);
            }
            else
            {
                AccountingCompanyId = string.Empty;
                SelectedReportType = null;
            }
        }

        /// <summary>
        /// Fetches the accounting company and derives the date range from its financial year. If
        /// the call is cancelled, the preview keeps its previous value, and the dates are then set
        /// from that older preview.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId)
        {
            AddIsBusy();
            // Takes a fresh current token from the base class before the call; other methods that
            // read the current token share it.
            ReleaseCurrentCancelationToken();
            var l_oCancelationToken = CreateCurrentCancelationToken();

            try
            {
                IAccountsServiceCoreAPI service = VMService.DataService.AccountsServiceCoreAPI;
                _accountingCompanyPreview = await service.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, l_oCancelationToken);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_accountingCompanyPreview != null)
            {
                // Previous year bounds come from the current start date. For a year starting on 1
                // April, the previous year runs from 1 April of the year before to 31 March.
                _previousFinancialYearStartDate = _accountingCompanyPreview.FinancialYearStartDate.Value.AddYears(-1);
                _previousFinancialYearEndDate = _accountingCompanyPreview.FinancialYearStartDate.Value.AddDays(-1);
                FromDate = _accountingCompanyPreview.FinancialYearStartDate;
                // The To date is capped at today. If the financial year ends after today, the
                // range runs to today; otherwise it runs to the year end.
                ToDate = (_accountingCompanyPreview.FinancialYearEndDate > DateTime.Now.Date) ? DateTime.Now.Date : _accountingCompanyPreview.FinancialYearEndDate;
            }
        }

        /// <summary>
        /// Loads the report definitions for the given ids as on-shore company types and adds a view
        /// model for each to ReportTypeList. On cancellation the result stays null and the list is
        /// left unchanged.
        /// </summary>
        private async void GetReportTypeList(List<string> obj)
        {
            List<MasterChartReportDefinitionDetail> result = null;

            AddIsBusy();
            // This uses its own token, so a vessel picked while the list loads does not cancel
            // it; it is cancelled when the dialog is cleaned up.
            _reportTypeListCancellation = new System.Threading.CancellationTokenSource();
            var l_oCancelationToken = _reportTypeListCancellation.Token;

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartReportDefByType(new GetMasterChartReportDefByTypeRequest
                {
                    RdmIds = obj,
                    CoyType = AccountingCompanyType.OnShore
                }, l_oCancelationToken);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // AddRange appends and does not clear, so each call adds to whatever the list
                // already holds.
                ReportTypeList.AddRange(result.Select(x => new MasterChartReportDefinitionDetailViewModel(x, NavigationContext)).ToList());

            }
        }

        /// <summary>
        /// Runs on a real change between vessel and fleet mode. It clears both lookups' selections
        /// and puts the dates and options back to their defaults, so nothing from one mode carries
        /// over to the other.
        /// </summary>
        private void OnIsVesselChanged()
        {
            if (FleetControl != null && FleetControl.FleetLookup != null)
            {
                FleetControl.FleetLookup.SelectedItem = null;
            }

            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }
            AllowToSelectReport = false;
            SelectedReportType = null;
            FromDate = null;
            ToDate = null;
            IsShowAccountCode = false;
            IsShowLogo = false;
            IsSuppressZeroLines = false;
            SelectedDecimalValue = "0";
            // Only vessel mode sets PDF again; fleet mode keeps whatever format flags were set
            // before.
            if (IsVessel)
            {
                IsPDF = true;
            }
        }

        /// <summary>
        /// Checks that the two dates lie in the same financial year when the From date falls inside
        /// the current or the previous one. A From date outside both years, or a missing company
        /// preview, passes without a check. Each failure shows its own alert.
        /// </summary>
        private bool ValidDateRange()
        {
            var l_RetValue = true;
            if (_accountingCompanyPreview != null)
            {
                // Nullable comparisons with a null side are false, so a null From date falls
                // through both branches and the method returns true.
                if (FromDate >= _accountingCompanyPreview.FinancialYearStartDate && FromDate <= _accountingCompanyPreview.FinancialYearEndDate)
                {
                    if (!(ToDate >= _accountingCompanyPreview.FinancialYearStartDate && ToDate <= _accountingCompanyPreview.FinancialYearEndDate))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside financial year");
                        l_RetValue = false;
                    }
                }
                else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate)
                {
                    if (!(ToDate >= _previousFinancialYearStartDate && ToDate <= _previousFinancialYearEndDate))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside previous financial year");
                        l_RetValue = false;
                    }
                }
            }

            return l_RetValue;
        }

        /// <summary>
        /// Entry point of PrintCommand. After property validation, vessel mode checks the date
        /// range and dispatches on the report definition id; fleet mode validates the fleet control
        /// and always sends the fleet report, whatever report type is chosen.
        /// </summary>
        private void Print()
        {
            if (this.Validate())
            {
                if (IsVessel)
                {
                    if (ValidDateRange())
                    {
                        if (SelectedReportType != null && !string.IsNullOrWhiteSpace(SelectedReportType.RdmId))
                        {
                            // Each id here is one of those loaded in Initialise; an id without a
                            // case sends nothing and shows no message.
                            switch (SelectedReportType.RdmId)
                            {
                                case "15":
                                case "25":
                                case "35":
                                    PrintRCVesselReport();
                                    break;
                                case "16":
                                    PrintOperationalRunningCostReport();
                                    break;
                                case "19":
                                    PrintQuarterlyCostReport();
                                    break;
                                case "91":
                                    PrintOperatingResultsReport();
                                    break;
                                case "22":
                                case "23":
                                    PrintOperatingExpensesReport();
                                    break;
                                case "36":
                                    PrintOperationalCostsMSIReport();
                                    break;
                                case "24":
                                    PrintQuarterlyForecastReport();
                                    break;
                                case "2":
                                case "32":
                                case "40":
                                    PrintRunningCostDefaultReport();
                                    break;
                                case "34":
                                    PrintOperationalCostReport();
                                    break;
                            }
                        }
                    }
                }
                else if (FleetControl.Validate())
                {
                    // The task is kept in a local and not awaited, so Print returns at once and
                    // the async method shows its own alerts.
                    var Svp = PrintRCFleetReportAsync();
                }
            }
        }
        private void PrintOperationalRunningCostReport()
        {
            // Starts the async request without awaiting it; this and the other small Print
            // wrappers let the synchronous switch in Print start async work.
            var svp = PrintOperationalRunningCostReportAsync();
        }

        /// <summary>
        /// Builds a job-based report request from the company, report header, chart, dates,
        /// rounding, account-code and zero-line options, and sends it. Excel is checked first, then
        /// PDF, and anything else gets the Word recipe. The PDF path uses a landscape recipe with
        /// its own template id.
        /// </summary>
        private async Task PrintOperationalRunningCostReportAsync()
        {
            bool response = false;
            var reportRequest = (IsExcel) ?
                   new JsReportRequest("RqJOGEOPA8", JsReportEnums.Recipe.Excel, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       displayaccnt = IsShowAccountCode,
                       suppresszero = IsSuppressZeroLines
                   }) :
                   (IsPDF) ?
                   new JsReportRequest("5_U8_xY4m", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       displayaccnt = IsShowAccountCode,
                       suppresszero = IsSuppressZeroLines
                   }) :
                   new JsReportRequest("RqJOGEOPA8", JsReportEnums.Recipe.Word, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       displayaccnt = IsShowAccountCode,
                       suppresszero = IsSuppressZeroLines
                   });

            AddIsBusy();

            try
            {
                // Uses the base class's current token as it stands; no new token is created, so
                // this call shares whichever token was made last.
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Cancellation leaves response false, so a cancelled request also shows the failure
            // alert.
            if (response == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }

        private void PrintQuarterlyCostReport()
        {
            var svp = PrintQuarterlyCostRunningCostReportAsync();
        }
        /// <summary>
        /// Same flow as the operational running cost request, with its own template ids: Excel
        /// first, then PDF in landscape, otherwise Word.
        /// </summary>
        private async Task PrintQuarterlyCostRunningCostReportAsync()
        {
            bool response = false;
            var reportRequest = (IsExcel) ?
                   new JsReportRequest("mP1GbC9m_", JsReportEnums.Recipe.Excel, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       displayaccnt = IsShowAccountCode,
                       suppresszero = IsSuppressZeroLines
                   }) :
                   (IsPDF) ?
                   new JsReportRequest("YZ0woigZS", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       displayaccnt = IsShowAccountCode,
                       suppresszero = IsSuppressZeroLines
                   }) :
                   new JsReportRequest("mP1GbC9m_", JsReportEnums.Recipe.Word, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       displayaccnt = IsShowAccountCode,
                       suppresszero = IsSuppressZeroLines
                   });

            AddIsBusy();

            try
            {
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }

        private void PrintRCVesselReport()
        {
            var svp = PrintRCVesselReportAsync();
        }

        /// <summary>
        /// Fetches a stored report definition by file name (the Excel layout for Excel, another
        /// layout for PDF or Word), fills its parameters from the form, and queues it. A queued id
        /// is forwarded with SendRequestMessenger so the file can be downloaded when ready.
        /// </summary>
        private async Task PrintRCVesselReportAsync()
        {

            ReportLight reportRequest = null;
            AddIsBusy();
            // A new current token replaces the shared one, so both the definition lookup and the
            // queue call below use this token.
            ReleaseCurrentCancelationToken();
            var l_oCancelationToken = CreateCurrentCancelationToken();

            try
            {
				if (IsExcel)
					reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Running_Cost_Details_Excel), l_oCancelationToken);
				else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.RC_Report_New), l_oCancelationToken);
            }
            catch (OperationCanceledException ex)
            {
                RemoveIsBusy();
            }


            if (reportRequest != null)
            {
                // Word is checked first, then Excel, and PDF is the fallback.
                reportRequest.ReportFormat = IsWord ? ReportExportTypes.DOCX : IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.PDF;

                // Matches by substring, so a parameter is filled whenever its name contains the
                // key; for example any name containing "AccountCode" gets the account-code flag,
                // and if a name holds two keys, the later check sets its value.
                foreach (var ReportParmeter in reportRequest.ReportParameters)
                {
                    if (ReportParmeter.ParameterName.Contains("@COY_ID"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (ReportParmeter.ParameterName.Contains("@RMH_ID"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { SelectedReportType.RmhId };
                    }
                    if (ReportParmeter.ParameterName.Contains("@MasterChartID"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { SelectedReportType.RmhChartId };
                    }
                    if (ReportParmeter.ParameterName.Contains("@FromDate"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { FromDate.Value.Date };
                    }
                    if (ReportParmeter.ParameterName.Contains("@ToDate"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { ToDate.Value.Date };
                    }
                    if (ReportParmeter.ParameterName.Contains("AccountCode"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { IsShowAccountCode };
                    }
                    if (ReportParmeter.ParameterName.Contains("@RoundOffTo"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { SelectedDecimalValue };
                    }
                    if (ReportParmeter.ParameterName.Contains("FLEET_ID"))
                    {
                        // This report covers a single company, so the fleet parameter is sent
                        // empty.
                        ReportParmeter.ValueToSet = new List<object> { string.Empty };
                    }
                    if (ReportParmeter.ParameterName.Contains("SuppressZero"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { IsSuppressZeroLines };
                    }
                    if (ReportParmeter.ParameterName.Contains("IsShowLogo"))
                    {
                        ReportParmeter.ValueToSet = new List<object> { IsShowLogo };
                    }
                }

                try
                {
                    // A cancelled call leaves the id from any earlier request in place, since it
                    // is not cleared before this call.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, l_oCancelationToken);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                RemoveIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Builds a typed fleet request from the form and the selected fleet and asks the accounts
        /// service to generate it. The id it returns is stored so that ReportCreated can match the
        /// finished response. It is then forwarded the same way as the vessel report.
        /// </summary>
        private async Task PrintRCFleetReportAsync()
        {
            ReleaseCurrentCancelationToken();
            var l_oCancelationToken = CreateCurrentCancelationToken();

            var request = new RunningCostReportRequest();

            request.IsShowAccountCode = IsShowAccountCode;
            request.IsShowLogo = IsShowLogo;
            request.IsSuppressZeroLines = IsSuppressZeroLines;
            // The rounding text is turned into an int here; the default "0" becomes 0.
            request.RoundOffTo = Convert.ToInt32(SelectedDecimalValue);
            request.FromDate = FromDate.Value;
            request.ToDate = ToDate.Value;
            request.ReportHeaderId = SelectedReportType.RmhId;
            request.MasterChartId = SelectedReportType.RmhChartId;
            // The report name is the Excel layout's key, whatever format flag is set.
            request.RptName = EnumsHelper.GetKeyValue(ReportMaster.Running_Cost_Details_Excel);
            request.FleetId = FleetControl.FleetId;

            AddIsBusy();
            // The id is cleared first, so a cancelled or empty reply leads to the failure alert
            // and not to an older request's id.
            _reportRequestId = null;

            try
            {
                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GenerateRCMasterChartFleetReport(request, l_oCancelationToken);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(_reportRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Publishes the queued id on the default MvvmLight messenger, tagged with this dialog's
        /// navigation id. The request asks for the file to be opened and a message shown once it is
        /// downloaded, handled by whatever listens for CustomQueueRequest changes.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = "Report generated successfully.";

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        private void PrintOperatingResultsReport()
        {
            var svp = PrintOperatingResultsReportAsync();
        }

        /// <summary>
        /// Operating results request: unlike the other job-based reports it sends no account-code
        /// flag. The busy indicator goes on before the request is built, and the outcome alert is
        /// shown in the finally block.
        /// </summary>
        private async Task PrintOperatingResultsReportAsync()
        {
            bool response = false;
            AddIsBusy();

            // The conditional expression always creates a request, so the null check below always
            // takes its first branch.
            var reportRequest = (IsExcel) ?
                   new JsReportRequest("bQPgxII9S", JsReportEnums.Recipe.Excel, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       suppresszero = IsSuppressZeroLines
                   }) :
                   (IsPDF) ?
                   new JsReportRequest("P47FwKebj", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       suppresszero = IsSuppressZeroLines
                   }) :
                   new JsReportRequest("bQPgxII9S", JsReportEnums.Recipe.Word, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       suppresszero = IsSuppressZeroLines
                   });

            if (reportRequest != null)
            {
                try
                {
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    if (response == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void PrintOperatingExpensesReport()
        {
            var svp = PrintOperatingExpensesReportAsync();
        }

        /// <summary>
        /// Operating expenses request; adds a total column flag and a percentage flag, both fixed
        /// to false, and sends the account-code option last.
        /// </summary>
        private async Task PrintOperatingExpensesReportAsync()
        {
            bool response = false;
            AddIsBusy();

            var reportRequest = (IsExcel) ?
                   new JsReportRequest("lOSo09lkD", JsReportEnums.Recipe.Excel, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       addTotalColumn = false,
                       suppresszero = IsSuppressZeroLines,
                       amountinperc = false,
                       displayaccnt = IsShowAccountCode
                   }) :
                   (IsPDF) ?
                   new JsReportRequest("UYoqUICTy", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       addTotalColumn = false,
                       suppresszero = IsSuppressZeroLines,
                       amountinperc = false,
                       displayaccnt = IsShowAccountCode
                   }) :
                   new JsReportRequest("lOSo09lkD", JsReportEnums.Recipe.Word, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       addTotalColumn = false,
                       suppresszero = IsSuppressZeroLines,
                       amountinperc = false,
                       displayaccnt = IsShowAccountCode
                   });

            if (reportRequest != null)
            {
                try
                {
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    if (response == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void PrintOperationalCostsMSIReport()
        {
            var svp = PrintOperationalCostsMSIReportAsync();
        }

        /// <summary>
        /// MSI operational costs request; only PDF and Excel are built, so with Word selected the
        /// request stays null and the user sees "No details found." This is the only job-based
        /// request that sends the logo flag.
        /// </summary>
        private async Task PrintOperationalCostsMSIReportAsync()
        {
            bool response = false;
            JsReportRequest reportRequest = null;
            if (IsPDF)
            {
                reportRequest = new JsReportRequest("i67EDqX0E", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                {
                    ComId = AccountingCompanyId,
                    RptHeaderId = SelectedReportType.RmhId,
                    MastCharId = SelectedReportType.RmhChartId,
                    fromDate = FromDate.Value.Date,
                    todate = ToDate.Value.Date,
                    roundoffvalue = SelectedDecimalValue,
                    displayaccnt = IsShowAccountCode,
                    suppresszero = IsSuppressZeroLines,
                    showlogo = IsShowLogo
                });
            }
            else if (IsExcel)
            {
                reportRequest = new JsReportRequest("FMBPsK8Sm", JsReportEnums.Recipe.Excel, null, new
                {
                    ComId = AccountingCompanyId,
                    RptHeaderId = SelectedReportType.RmhId,
                    MastCharId = SelectedReportType.RmhChartId,
                    fromDate = FromDate.Value.Date,
                    todate = ToDate.Value.Date,
                    roundoffvalue = SelectedDecimalValue,
                    displayaccnt = IsShowAccountCode,
                    suppresszero = IsSuppressZeroLines,
                    showlogo = IsShowLogo
                });
            }
            if (reportRequest != null)
            {
                // Busy is set only once a request exists, so the "No details found." path never
                // touches the busy counter.
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    if (response == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void PrintOperationalCostReport()
        {
            var svp = PrintOperationalCostReportAsync();
        }

        /// <summary>
        /// Stored definition flow like the vessel report, but for the operational cost layouts,
        /// with the alerts raised inside the try and finally blocks. Only Excel and PDF load a
        /// definition, so Word ends in "No details found." The queued id is not forwarded to the
        /// messenger.
        /// </summary>
        private async Task PrintOperationalCostReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var l_oCancelationToken = CreateCurrentCancelationToken();
            _reportRequestId = null;

            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.OPERATIONAL_COST_REPORT_EXCEL), l_oCancelationToken);
                else if (IsPDF)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.OPERATIONAL_COSTS_REPORT), l_oCancelationToken);
                if (reportRequest != null)
                {
                    // Here PDF is checked first, then Excel; the DOCX fallback is not reached,
                    // since the Word flag loads no definition.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.DOCX;

                    foreach (var ReportParmeter in reportRequest.ReportParameters)
                    {
                        if (ReportParmeter.ParameterName.Contains("@COY_ID"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (ReportParmeter.ParameterName.Contains("@RMH_ID"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { SelectedReportType.RmhId };
                        }
                        if (ReportParmeter.ParameterName.Contains("@MasterChartID"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { SelectedReportType.RmhChartId };
                        }
                        if (ReportParmeter.ParameterName.Contains("@FromDate"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { FromDate.Value.Date };
                        }
                        if (ReportParmeter.ParameterName.Contains("@ToDate"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { ToDate.Value.Date };
                        }
                        if (ReportParmeter.ParameterName.Contains("@RoundOffTo"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { SelectedDecimalValue };
                        }
                        if (ReportParmeter.ParameterName.Contains("AccountCode"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { IsShowAccountCode };
                        }
                        if (ReportParmeter.ParameterName.Contains("SuppressZero"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { IsSuppressZeroLines };
                        }
                        if (ReportParmeter.ParameterName.Contains("IsShowLogo"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { IsShowLogo };
                        }
                        if (ReportParmeter.ParameterName.Contains("FLEET_ID"))
                        {
                            ReportParmeter.ValueToSet = new List<object> { string.Empty };
                        }
                    }
                    // Queued inside the same try, so cancelling either the lookup or this call
                    // jumps straight to the finally block.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, l_oCancelationToken);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
                // The id was cleared at the start, so the finally block reports failure for every
                // path that did not get a new id, including cancellation.
                if (string.IsNullOrEmpty(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");

                }
            }
        }

        /// <summary>
        /// Handles every queue response raised by the notification service, but acts only on the
        /// one whose id equals the last stored request id. A successful response with an existing
        /// file opens it with the system's default program; any other matching response shows the
        /// failure alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }

        private void PrintRunningCostDefaultReport()
        {
            var svp = PrintRunningCostDefaultReportAsync();
        }

        /// <summary>
        /// Default running cost request for ids 2, 32 and 40; same three-way format choice as the
        /// others, with account codes and zero-line suppression sent.
        /// </summary>
        private async Task PrintRunningCostDefaultReportAsync()
        {
            bool response = false;
            AddIsBusy();

            var reportRequest = (IsExcel) ?
                   new JsReportRequest("hAtWLYm8b", JsReportEnums.Recipe.Excel, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       suppresszero = IsSuppressZeroLines,
                       displayaccnt = IsShowAccountCode
                   }) :
                   (IsPDF) ?
                   new JsReportRequest("wnNpu40Hd", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       suppresszero = IsSuppressZeroLines,
                       displayaccnt = IsShowAccountCode
                   }) :
                   new JsReportRequest("hAtWLYm8b", JsReportEnums.Recipe.Word, null, new
                   {
                       ComId = AccountingCompanyId,
                       RptHeaderId = SelectedReportType.RmhId,
                       MastCharId = SelectedReportType.RmhChartId,
                       fromDate = FromDate.Value.Date,
                       todate = ToDate.Value.Date,
                       roundoffvalue = SelectedDecimalValue,
                       suppresszero = IsSuppressZeroLines,
                       displayaccnt = IsShowAccountCode
                   });

            if (reportRequest != null)
            {
                try
                {
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    if (response == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void PrintQuarterlyForecastReport()
        {
            var svp = PrintQuarterlyForecastReportAsync();
        }

        /// <summary>
        /// Quarterly forecast request with a percentage flag fixed to 1. The PDF and Excel checks
        /// are separate ifs, so if both flags were set the Excel request would replace the PDF one.
        /// With Word selected neither is built, and the user sees "No details found."
        /// </summary>
        private async Task PrintQuarterlyForecastReportAsync()
        {
            bool response = false;
            JsReportRequest reportRequest = null;
            if (IsPDF)
            {
                reportRequest = new JsReportRequest("fjn4Q18ag", JsReportEnums.Recipe.AccountMaintenance_Landscape, null, new
                {
                    ComId = AccountingCompanyId,
                    RptHeaderId = SelectedReportType.RmhId,
                    MastCharId = SelectedReportType.RmhChartId,
                    fromDate = FromDate.Value.Date,
                    todate = ToDate.Value.Date,
                    roundoffvalue = SelectedDecimalValue,
                    suppresszero = IsSuppressZeroLines,
                    amountinperc = 1
                });
            }

            if (IsExcel)
            {
                reportRequest = new JsReportRequest("hSjJ8OUxY", JsReportEnums.Recipe.Excel, null, new
                {
                    ComId = AccountingCompanyId,
                    RptHeaderId = SelectedReportType.RmhId,
                    MastCharId = SelectedReportType.RmhChartId,
                    fromDate = FromDate.Value.Date,
                    todate = ToDate.Value.Date,
                    roundoffvalue = SelectedDecimalValue,
                    suppresszero = IsSuppressZeroLines,
                    amountinperc = 1
                });
            }

            if (reportRequest != null)
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                    if (response == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Releases the child controls and the report list and clears cached company data. It
        /// cancels the report list load if one was started, then removes the queue handler so the
        /// notification service no longer calls this dialog. base.Cleanup runs last, after this
        /// class's own teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (FleetControl != null)
            {
                FleetControl.Cleanup();
                FleetControl = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Cleanup();
                ReportTypeList = null;
            }

            _accountingCompanyPreview = null;
            _previousFinancialYearEndDate = null;
            _previousFinancialYearStartDate = null;
            SelectedReportType = null;
            _printCommand = null;
            _reportTypeListCancellation?.Cancel();
			ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
			base.Cleanup();
        }
        #endregion
    }
}
