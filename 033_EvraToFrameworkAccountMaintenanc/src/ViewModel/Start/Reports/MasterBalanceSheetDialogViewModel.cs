/*
 * Backs the Master Balance Sheet report dialog, where the user picks either one vessel or a fleet,
 * a report type, a to-date, a decimal setting, whether to show account codes and an output format,
 * and then queues the report with the report service. Initialise builds the fleet and vessel
 * lookups and loads the vessel report types. Picking a vessel fetches its accounting company so
 * the to-date can be defaulted. Toggling IsVessel wipes the selections made in the other mode.
 * Print validates, then hands off to the vessel or fleet request builder, which only reports
 * whether the request was accepted.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class MasterBalanceSheetDialogViewModel: BaseNavigationViewModel
    {
        /// <summary>
        /// Financial year used by the ToDate rule. While it is null the rule accepts any date;
        /// Cleanup sets it back to null.
        /// </summary>
        private AccountingCompanyDetail _coyFinancialYear = null;
        private bool _isVessel;

        private string ReportRequestId { get; set; }
        /// <summary>
        /// The setter calls OnIsVesselChanged only when Set reports a real change, so assigning the
        /// current value leaves every selection intact.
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
            }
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

        private SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> _reportTypeList;
        public SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        private MasterChartReportDefinitionDetailViewModel _selectedReportType;
        public MasterChartReportDefinitionDetailViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set { Set(() => SelectedReportType, ref _selectedReportType, value); }
        }

        /// <summary>
        /// Kept as a string and passed unchanged into the report parameters. It is reset to "0" in
        /// Initialise and on every mode switch.
        /// </summary>
        private string _selectedDecimalValue;
        public string SelectedDecimalValue
        {
            get { return _selectedDecimalValue; }
            set { Set(() => SelectedDecimalValue, ref _selectedDecimalValue, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isShowAccountCode;
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }

        private string _getBalanceFleetlWiseReport;

        private bool _allowToSelectReport;
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set
            {
                Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
            }
        }

        private FleetVesselsListControlViewModel _fleetControl;

        public FleetVesselsListControlViewModel FleetControl

        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        /// <summary>
        /// The print methods test these format flags in a fixed order instead of treating them as
        /// exclusive. If several are true, the first one checked wins: PDF before Excel for a
        /// vessel, Excel before PDF for a fleet.
        /// </summary>
        private bool _isPDF;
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

        private bool _isVesselWise;
        public bool IsVesselWise
        {
            get { return _isVesselWise; }
            set { Set(() => IsVesselWise, ref _isVesselWise, value); }
        }

        AccountingCompanyPreview _accountingCompanyPreview;
        /// <summary>
        /// Owned by GetAccountingCompanyByCoyIdAsync. Each new vessel selection cancels the
        /// previous lookup before starting its own, and Cleanup cancels any lookup still pending.
        /// </summary>
        private CancellationTokenSource _companyLookupCts;
        /// <summary>
        /// Derived from the looked-up company's financial year start: they cover the year that ends
        /// the day before that start.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate;
        private DateTime? _previousFinancialYearEndDate;

        #region Command

        RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created lazily on first access and dropped in Cleanup, so the binding gets the same
            // instance until cleanup.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// Only design mode gets sample data here; runtime state is built in Initialise.
        /// </summary>
        public MasterBalanceSheetDialogViewModel() : base("Master Balance Sheet Report", "Master Balance Sheet Report")
        {
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();


                IsVessel = true;
                IsShowAccountCode = true;
                VesselLookupControl = new VesselLookupControlViewModel(context, null, true)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail()
                        {
                            VesselId = "GLAS001",
                            VesselName = "PHOENIX BEAUTY",
                            AccountingCompanyId = "3480",
                        })
                    }
                };
                ReportTypeList = new SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>();
                AllowToSelectReport = false;
                ToDate = DateTime.Now;
                

                IsPDF = true;


                
            }
        }
        #endregion    

        #region "Methods"
        protected override void Initialise()
        {
            IsPDF = true;
            // The rules are registered before any property is set, so later assignments are
            // checked against them.
            CreateValidationRules();
            ReportTypeList = new SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>();


            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.ALL }, true, readOnly: false, isIncludeBudgetNotPosted: false);
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            // IsVessel starts false, so setting it to true here fires OnIsVesselChanged. That call
            // clears the lookup selections and report type on the freshly built controls.
            IsVessel = true;
            SelectedDecimalValue = "0";

            // Runs without being awaited; report types fill ReportTypeList when the call returns.
            GetReportTypeList(new List<string> { "4" });

        }


        /// <summary>
        /// Loads report definitions for the given ids, restricted to vessel companies, and wraps
        /// each one for display. Because the method is async void, callers cannot await it or
        /// observe its failures.
        /// </summary>
        private async void GetReportTypeList(List<string> rdmIds)
        {
            List<MasterChartReportDefinitionDetail> result = null;
            AddIsBusy();
            // Swaps in a fresh token in the shared base-class slot, which the print methods also
            // use.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartReportDefByType(new GetMasterChartReportDefByTypeRequest()
                {
                    RdmIds = rdmIds,
                    CoyType = AccountingCompanyType.VESSEL,
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves result null, so the list stays as it was. Results are
            // appended to the existing items, not used to replace them.
            if (result != null)
            {
                ReportTypeList.AddRange(result.Select(x => new MasterChartReportDefinitionDetailViewModel(x, NavigationContext)).ToList());
            }
        }


        /// <summary>
        /// Callback given to the vessel lookup. It keeps AccountingCompanyId in step with the
        /// chosen vessel.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
                // Not awaited, so the handler returns at once and ToDate is updated when the
                // lookup finishes.
                GetAccountingCompanyByCoyIdAsync(selectedItem.Entity.AccountingCompanyId);  
            }
            else
            {
                // An empty id makes the vessel-name validation rule fail while the dialog is in
                // vessel mode.
                AccountingCompanyId = string.Empty;
            }
        }


        /// <summary>
        /// Fetches the company's financial year and uses it to derive the previous-year bounds and
        /// a default ToDate.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId)
        {
            AddIsBusy();
            _companyLookupCts?.Cancel();
            _companyLookupCts = new CancellationTokenSource();
            var token = _companyLookupCts.Token;
            try
            {
                _accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false,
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
                // Example: if the year starts on 1 April of year Y, the previous year runs from 1
                // April of Y-1 to 31 March of Y.
                _previousFinancialYearStartDate = _accountingCompanyPreview.FinancialYearStartDate.Value.AddYears(-1);
                _previousFinancialYearEndDate = _accountingCompanyPreview.FinancialYearStartDate.Value.AddDays(-1);
                // A year that ends after today gives today's date; a year that has already ended
                // gives its end date. This keeps the default to-date from lying in the future.
                ToDate = _accountingCompanyPreview.FinancialYearEndDate > DateTime.Now.Date ? DateTime.Now.Date : _accountingCompanyPreview.FinancialYearEndDate;
            }


        }
        /// <summary>
        /// Resets everything tied to the previous mode so that no vessel, fleet, report type or
        /// option carries across a switch between vessel and fleet.
        /// </summary>
        private void OnIsVesselChanged()
        {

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
        /// All three rules are evaluated by Validate in Print. The vessel rule only applies in
        /// vessel mode, while the report type and to-date rules apply in both modes.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId,
                () => IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);
            AddPropertyValidation(() => SelectedReportType,
                                 () => SelectedReportType == null ? "Report type is missing." : null);
            AddPropertyValidation(() => ToDate,
                () =>
                {
                    if (!_toDate.HasValue)
                    {
                        return "To date is missing.";
                    }
                    if (_coyFinancialYear != null && (!_coyFinancialYear.FinancialYearStartDate.HasValue || !_coyFinancialYear.FinancialYearEndDate.HasValue))
                    {
                        return "Financial year is missing.";
                    }
                    // && binds tighter than ||, so a date passes when there is no financial year,
                    // when it falls inside the current year, or when it falls between the start
                    // three years back and the end one year back. Example: for a calendar year Y,
                    // any date from 1 January of Y-3 through 31 December of Y passes.
                    if (_coyFinancialYear == null || _toDate.Value.Date >= _coyFinancialYear.FinancialYearStartDate.Value.Date && _toDate.Value.Date <= _coyFinancialYear.FinancialYearEndDate.Value.Date || _toDate.Value.Date >= _coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3) && _toDate.Value.Date <= _coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1))
                    {
                        return null;
                    }
                    return "Report End-Date must be within current or previous 3 financial years.";
                });
        }

        /// <summary>
        /// Bound to PrintCommand. It does nothing when validation fails, so the bound controls show
        /// the validation messages instead.
        /// </summary>
        public void Print()
        {
            // FleetControl.Validate is evaluated only in fleet mode, so in vessel mode the fleet
            // control's state is ignored.
            if ((IsVessel && this.Validate()) || (!IsVessel && this.Validate() && FleetControl.Validate()))
            {
                // The task is discarded, so Print returns immediately and the chosen method
                // reports its outcome through alerts.
                _ = IsVessel ? PrintMasterBalanceSheetForVesselReportAsync() : PrintMasterBalanceSheetForFleetReportAsync();
            }
        }

        /// <summary>
        /// Builds a request for the selected vessel's accounting company and reports whether the
        /// service accepted it. The generated file is not returned here.
        /// </summary>
        private async Task PrintMasterBalanceSheetForVesselReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var response = false;
            JsReportRequest reportRequest = null;
            if (IsPDF)
            {
                // The to-date is rebuilt from the ticks of its date part with an Unspecified kind.
                // This drops the time of day and the local/UTC marker before the value is
                // serialised.
                reportRequest = new JsReportRequest("lH34rADP4", JsReportEnums.Recipe.PHANTOM_PDF, null,
                    new { AccountingCompanyId = _accountingCompanyId, SelectedReportTypeId = SelectedReportType.RmhId, RmhChartId = SelectedReportType.RmhChartId, ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified), SelectedDecimalValue = SelectedDecimalValue, IsShowAccountCode = IsShowAccountCode });
            }
            else if (IsExcel)
            {
                reportRequest = new JsReportRequest("4NjuEq3xg", JsReportEnums.Recipe.HTML, null,
                    new { AccountingCompanyId = _accountingCompanyId, SelectedReportTypeId = SelectedReportType.RmhId, RmhChartId = SelectedReportType.RmhChartId, ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified), SelectedDecimalValue = SelectedDecimalValue, IsShowAccountCode = IsShowAccountCode });
            }
            // No request exists when neither PDF nor Excel is set, for example when Word is
            // chosen; that path ends with the "No details found." alert.
            if (reportRequest != null)
            {

                try
                {
                    // The token is read back from the base class, not from the local variable, so
                    // a newer print that swaps the token leaves this call on the earlier one.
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
                    return;
                }
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                return;
            }
            // Balances AddIsBusy on the path that skipped the try block, so the busy count drops
            // exactly once on either path.
            RemoveIsBusy();
            VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
        }

        /// <summary>
        /// Same flow as the vessel method, but the fleet id goes in the AccountingCompanyId
        /// parameter and there is always a request to send.
        /// </summary>
        private async Task PrintMasterBalanceSheetForFleetReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var response = false;
            JsReportRequest reportRequest;
            if (IsExcel)
            {
                reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.MasBalSheet, JsReportEnums.Recipe.HTML, null,
                     new { AccountingCompanyId = FleetControl.FleetId, SelectedReportTypeId = SelectedReportType.RmhId, RmhChartId = SelectedReportType.RmhChartId, ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified), SelectedDecimalValue = SelectedDecimalValue, IsShowAccountCode = IsShowAccountCode });
            }
            else if (IsPDF)
            {
                reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.BalSheetFleetPdf, JsReportEnums.Recipe.PHANTOM_PDF, null,
                     new { AccountingCompanyId = FleetControl.FleetId, SelectedReportTypeId = SelectedReportType.RmhId, RmhChartId = SelectedReportType.RmhChartId, ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified), SelectedDecimalValue = SelectedDecimalValue, IsShowAccountCode = IsShowAccountCode });
            }
            else
            {
                // Any other choice, including Word or no format at all, falls through to an XLSX
                // spreadsheet recipe under the same short id used for Excel.
                reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.MasBalSheet, JsReportEnums.Recipe.OPENXML_SHEETS_XLSX, null,
                     new { AccountingCompanyId = FleetControl.FleetId, SelectedReportTypeId = SelectedReportType.RmhId, RmhChartId = SelectedReportType.RmhChartId, ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified), SelectedDecimalValue = SelectedDecimalValue, IsShowAccountCode = IsShowAccountCode });
            }
            try
            {
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled request leaves response false, so cancellation also shows the failure
            // alert.
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "A request for generating report has been initiated.");
                return;
            }
            VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
        }



        /// <summary>
        /// Handles a queue notification only when its ResponseId matches
        /// _getBalanceFleetlWiseReport. It opens the produced file with the shell's default
        /// program.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _getBalanceFleetlWiseReport)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                    return;
                }
                // When the file is missing but the message reports success, no alert is shown.
                if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                }
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Releases the child controls and the report list, then cancels any company lookup still
        /// pending.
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

            if (_fleetControl is not null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            SelectedReportType = null;
            _printCommand = null;
            _coyFinancialYear = null;
            _companyLookupCts?.Cancel();
            // Detaches ReportCreated from the notification service before the base cleanup runs.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion


    }
}
