/*
 * Drives a dialog that queues either an expenditure statement or a cash forecast report for a
 * vessel's accounting company, then opens the generated file when it arrives. Picking a vessel in
 * the lookup loads the company name, the report types and the company's bank accounts, and sets
 * the period to the current calendar month. Clearing the vessel resets all of these. The user may
 * tick up to three bank accounts, and their identifiers are kept in selection order. Print
 * validates the inputs, then either fills the parameters of a report template or sends a cash
 * forecast request, and stores the returned request id. A handler registered in Initialise and
 * removed in Cleanup watches the notification queue and opens the file whose response id matches
 * that stored id.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class ExpenditureStatementDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Id of the most recently queued report request; ReportCreated opens only the file whose
        /// response id equals it, so each new print makes notifications for earlier requests be
        /// ignored.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// True only when the picked vessel has a non-blank VesselId; the report type and bank
        /// validations apply only while this is set.
        /// </summary>
        private bool _isVesselSelected;

        private VesselLookupControlViewModel _vesselLookupControl;
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;

        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _vesselAccountingCompannyName;
        private SpecialisedObservableCollection<AccountMaintenanceBankViewModel> _bankList;
        /// <summary>
        /// Identifiers of the ticked bank accounts in the order they were ticked; the print methods
        /// copy at most three of them into the BankAcc parameters.
        /// </summary>
        private List<string> _selectedBankList;
        /// <summary>
        /// Format flags; Initialise defaults Excel to true, and when more than one is set the print
        /// methods prefer PDF, then Excel, then Word.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        /// <summary>
        /// Set by Refresh when the dialog is opened for cash forecasting; it switches Print to the
        /// cash forecast request and enables the ReportDate validation.
        /// </summary>
        private bool _isCashForecastReport;
        private DateTime? _reportDate;
        private bool _isShowLogo;
        private bool _isSuppressZeroLines;

        #endregion Fields

        #region Properties
        public bool IsVesselSelected
        {
            get
            {
                return _isVesselSelected;
            }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }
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

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Any chosen day is moved to the last day of its month, so a mid-month day in a
                // 30-day month becomes the 30th.
                if (value.HasValue)
                {
                    value = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                }
                Set(() => ToDate, ref _toDate, value);
                // FromDate is pinned to the 1st of the same month, so setting ToDate always
                // selects one whole calendar month.
                if (ToDate != null && ToDate.HasValue)
                {
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }
        }

        public string VesselAccountingCompanyName
        {
            get
            {
                return _vesselAccountingCompannyName;
            }
            set
            {
                Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value);
            }
        }

        public SpecialisedObservableCollection<AccountMaintenanceBankViewModel> BankList
        {
            get
            {
                return _bankList;
            }
            set
            {
                Set(() => BankList, ref _bankList, value);
            }
        }

        public List<string> SelectedBankList
        {
            get
            {
                return _selectedBankList;
            }
            set
            {
                Set(() => SelectedBankList, ref _selectedBankList, value);
            }
        }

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

        public bool IsCashForecastReport
        {
            get
            {
                return _isCashForecastReport;
            }
            set
            {
                Set(() => IsCashForecastReport, ref _isCashForecastReport, value);
            }
        }

        public DateTime? ReportDate
        {
            get
            {
                return _reportDate;
            }
            set
            {
                // Like ToDate, the report date is pinned to the last day of its month; the cash
                // forecast request later sends this as the forecast month.
                if (value.HasValue)
                {
                    value = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                }
                Set(() => ReportDate, ref _reportDate, value);
            }
        }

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

        public bool IsSuppressZeroLines
        {
            get
            {
                return _isSuppressZeroLines;
            }
            set
            {
                Set(() => IsSuppressZeroLines, ref _isSuppressZeroLines, value);
            }
        }
        #endregion Properties

        #region Commands

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access would
                // build a fresh command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        private RelayCommand<AccountMaintenanceBankViewModel> _selectBankAccountCommand;
        public RelayCommand<AccountMaintenanceBankViewModel> SelectBankAccountCommand
        {
            get
            {
                return _selectBankAccountCommand ?? (_selectBankAccountCommand = new RelayCommand<AccountMaintenanceBankViewModel>(SelectBankAccount));
            }
        }



        #endregion Commands


        /// <summary>
        /// Both title strings go to the base class; Refresh replaces Title when the dialog runs in
        /// cash forecast mode.
        /// </summary>
        public ExpenditureStatementDialogViewModel() : base("Expenditure Statement", "Expenditure Statement", null)
        {

        }

        protected override void Initialise()
        {
            // Excel is the default output format until the user picks another.
            IsExcel = true;
            IsVesselSelected = false;
            AddvalidationRules();
            // The lookup calls VesselLookupControl_SelectedItemChanged whenever the vessel
            // selection changes, and that drives all dependent loading.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            SelectedBankList = new List<string>();
            BankList = new SpecialisedObservableCollection<AccountMaintenanceBankViewModel>();
            // ReportCreated must stay subscribed for the dialog's lifetime to open finished
            // reports; Cleanup removes this handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is read as JSON holding a ReportType entry. The dictionary indexer
                // throws if that key is absent.
                Dictionary<string, object> dictpara = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                string reportType = dictpara["ReportType"].ToString();

                // Only "CashForecast" switches the dialog into forecast mode; any other value
                // leaves it as an expenditure statement, and base.Refresh runs in every case.
                if (reportType == "CashForecast")
                {
                    Title = "Cash Forecasting";
                    IsCashForecastReport = true;
                }
            }
            base.Refresh(parameter);
        }

        #region Validation

        private void AddvalidationRules()
        {
            // Vessel validation checks SelectedVessel, which is assigned only after the company
            // lookup succeeds, so a failed lookup leaves this message showing.
            AddPropertyValidation(() => SelectedVessel, () =>
            {
                return SelectedVessel == null ? "Vessel name is missing." : null;
            });
            AddPropertyValidation(() => SelectedReportType, () =>
            {
                return IsVesselSelected && SelectedReportType == null ? "Report type is missing." : null;
            });
            // Requires at least one ticked bank once a vessel is picked; with no vessel, or a null
            // BankList, the rule passes.
            AddPropertyValidation(() => BankList, () =>
                {
                    string validationMessage = string.Empty;
                    if (IsVesselSelected && BankList != null && !BankList.Where(x => x.IsSelected).Any())
                    {
                        validationMessage = "Bank account is missing.";
                    }
                    return validationMessage;
                });
            AddPropertyValidation(() => FromDate, () =>
            {
                var validationMessage = string.Empty;
                if (FromDate == null && !FromDate.HasValue)
                {
                    validationMessage = "From date is missing.";
                }
                return validationMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
             {
                 var validationMessage = string.Empty;
                 if (ToDate == null && !ToDate.HasValue)
                 {
                     validationMessage = "To date is missing.";
                 }
                // Because the ToDate setter pins FromDate to the same month's first day, this
                // ordering check fails only if FromDate is later set on its own to a day after
                // ToDate.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    validationMessage = "To Date should be greater than or equal to From Date.";
                }

                return validationMessage;
             });

            AddPropertyValidation(() => ReportDate, () =>
           {
               string validationMessage = string.Empty;
               // The report date is required only in cash forecast mode.
               if (IsCashForecastReport && ReportDate == null)
               {
                   validationMessage = "Date is missing.";
               }
               return validationMessage;
           });
        }
        #endregion Validation

        #region Private Methods

        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A selection counts as a vessel only when it carries a non-blank VesselId; the checks
            // below test the item and its entity but not the id.
            IsVesselSelected = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.VesselId) ? true : false;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AccountingCompanyPreview coPreview = null;
                AddIsBusy();
                try
                {
                    // Loads the accounting company for the vessel's company id; a cancellation
                    // leaves coPreview null, and the busy indicator is always removed.
                    coPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new Common.Model.Finance.GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = selectedItem.Entity.AccountingCompanyId, IsCalledFromAP = false }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // Name, period and SelectedVessel are set only when the company was found. Setting
                // ToDate to the end of the current month also sets FromDate to its first day.
                if (coPreview != null)
                {
                    DateTime dt = DateTime.Now;
                    ToDate = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));
                    VesselAccountingCompanyName = coPreview.AccountingCompanyName;
                    SelectedVessel = selectedItem;
                }
                // Report types load first. The bank account load starts only after that await
                // returns, and it is not awaited.
                await GetReportsHeader(selectedItem.Entity.AccountingCompanyId);
                IntialiseBankAccountLookup(selectedItem.Entity.AccountingCompanyId);
            }
            else
            {
                // Clearing the selection resets the period, report types, company name and all
                // bank state, so nothing from the previous vessel stays selectable.
                FromDate = null;
                ToDate = null;
                ReportTypeList = null;
                SelectedVessel = null;
                VesselAccountingCompanyName = null;
                if (BankList != null)
                {
                    BankList.Cleanup();
                    BankList.Clear();
                }
                if (SelectedBankList != null && SelectedBankList.Any())
                {
                    SelectedBankList.Clear();
                }
                BankList.SelectedItemCount = 0;
            }
            // Runs on both branches so command availability follows the new selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called after the bank's IsSelected has already been toggled by the view, so the bank's
        /// current state says whether it was just ticked or unticked.
        /// </summary>
        private void SelectBankAccount(AccountMaintenanceBankViewModel selectedBank)
        {
            // The count includes the bank just toggled. With three ticked, ticking a fourth makes
            // the count 4, so the warning shows and that bank is unticked again.
            if (selectedBank != null && BankList != null && BankList.Where(x => x.IsSelected).Count() <= 3)
            {
                if (selectedBank.IsSelected)
                {
                    SelectedBankList.Add(selectedBank.BankDetails.Identifier);
                }
                else
                {
                    if (SelectedBankList != null && SelectedBankList.Any())
                    {
                        // The projection yields the bank's own identifier whenever the list is
                        // non-empty, so Remove drops the first entry equal to that identifier.
                        var itemToRemove = SelectedBankList.Select(x => x = selectedBank.BankDetails.Identifier).FirstOrDefault();
                        if (itemToRemove != null)
                        {
                            SelectedBankList.Remove(itemToRemove);
                        }
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Can not add more than 3 bank accounts.");
                selectedBank.IsSelected = false;
            }
            // Recomputed from the actual IsSelected flags after every toggle, including a rejected
            // one.
            BankList.SelectedItemCount = BankList.Where(x => x.IsSelected).Count();
        }

        /// <summary>
        /// Starts the asynchronous bank load without awaiting it, so the caller continues at once
        /// while the busy indicator shows progress.
        /// </summary>
        private void IntialiseBankAccountLookup(string accountingCompanyId)
        {
            var task = IntialiseBankAccountLookupAsync(accountingCompanyId);
        }

        private async Task IntialiseBankAccountLookupAsync(string accountingCompanyId)
        {
            List<AccountingCompanyBankDetail> bankList = null;
            // Requests bank accounts of every payment type for the company, with no account code
            // or description filter.
            var request = new Common.Model.Finance.GetBankDetailByCoyIdAndPayTypeRequest
            {
                AccountingCompanyId = accountingCompanyId,
                PaymentType = InvoicePaymentTypeEnum.All,
                SearchAccountCode = null,
                SearchAccountDescription = null
            };
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Every exception is swallowed here, not just cancellation. A failed result leaves the
            // previous bank list in place.
            try
            {
                bankList = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, token);
            }
            catch (Exception) { }
            finally { RemoveIsBusy(); }
            // The old entries are disposed and the earlier picks cleared before adding, so
            // identifiers from a previous company never reach the print parameters.
            if (bankList != null && BankList != null)
            {
                if (BankList.Any())
                {
                    BankList.Cleanup();
                    BankList.Clear();
                }
                if (SelectedBankList != null)
                {
                    SelectedBankList.Clear();
                }
                BankList.SelectedItemCount = 0;
                // Each bank becomes a lookup keyed by its account number. An account "1000"
                // described "Main" shows as "1000 - Main".
                BankList.AddRange(bankList.Select(x => new AccountMaintenanceBankViewModel
                {
                    BankDetails = new Lookup
                    {
                        Identifier = x.ChartDetailAccountNo,
                        Description = x.ChartDetailAccountNo + " - " + x.AccountDesc
                    }
                }).ToList());
            }
        }

        /// <summary>
        /// Loads the report types for the company into ReportTypeList. An empty id skips the call,
        /// and both that case and a cancellation leave the list null.
        /// </summary>
        private async Task GetReportsHeader(string coyId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<VesselCostReportHeaderResponseMain> result = null;
            try
            {
                if (!string.IsNullOrEmpty(coyId))
                {
                    HeaderReportsRequest reportHeaderRequest = new HeaderReportsRequest();
                    reportHeaderRequest.CoyOrFleetId = coyId;
                    // Asks for vessel-level expenditure statement headers for the given company
                    // id.
                    reportHeaderRequest.isVessel = true;
                    reportHeaderRequest.MasterReportsType = ReportMasterType.ExpendetureStatement;
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Each header is wrapped in a view model bound to this dialog's navigation context.
            // SelectedReportType is not reset here.
            ReportTypeList = result != null ? result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList() : null;
        }

        private void Print()
        {
            // Nothing is sent unless every registered validation passes; the print methods rely on
            // this for the date values and the vessel.
            if (this.Validate())
            {
                if (!IsCashForecastReport)
                {
                    // The summary template is used only when the selected report type's RdmId
                    // equals "50"; every other type, or a missing one, uses the detail template.
                    if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) && SelectedReportType.Entity.RdmId == "50")
                    {
                        // The print methods are started without awaiting, so Print returns while
                        // the request runs.
                        PrintExpenditureStatementSummaryReportAsync();
                    }
                    else
                    {
                        PrintExpenditureStatementDetailsReportAsync();
                    }
                }
                else
                {
                    PrintCashForecastingExpenditureReport();
                }
            }
        }

        /// <summary>
        /// Builds a report request from a stored template chosen by output format, fills its
        /// parameters from the dialog and queues it for background generation.
        /// </summary>
        private async Task PrintExpenditureStatementSummaryReportAsync()
        {
            ReportLight reportRequest = null;

            string[] arrayList;
            // Holds up to three bank identifiers in selection order; unused slots stay null, so
            // with one bank ticked BankAcc2 and BankAcc3 are sent as null.
            arrayList = new string[3];
            for (int loopCounter = 0; loopCounter < SelectedBankList.Count; loopCounter++)
            {
                arrayList[loopCounter] = SelectedBankList.ElementAt(loopCounter);
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses its own summary template, while PDF and Word share another. If no
                // format flag is set, reportRequest stays null and "No details found." is shown.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ExpenditureSummary.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ExpenditureStatemenVesselAccountsPDFReport.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                    // Parameters are matched by substring. A name containing a token anywhere gets
                    // that value, and if a name matches several checks the last one applies.
                    foreach (ReportParameter rpm in reportRequest.ReportParameters)
                    {
                        if (rpm.ParameterName.Contains("@COY_ID"))
                        {
                            rpm.ValueToSet = new List<object> { SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.AccountingCompanyId) ? SelectedVessel.Entity.AccountingCompanyId : null };
                        }
                        if (rpm.ParameterName.Contains("@BankAcc1"))
                        {
                            rpm.ValueToSet = new List<object> { arrayList[0] != null ? arrayList[0] : null };
                        }
                        if (rpm.ParameterName.Contains("@BankAcc2"))
                        {
                            rpm.ValueToSet = new List<object> { arrayList[1] != null ? arrayList[1] : null };
                        }
                        if (rpm.ParameterName.Contains("@BankAcc3"))
                        {
                            rpm.ValueToSet = new List<object> { arrayList[2] != null ? arrayList[2] : null };
                        }
                        if (rpm.ParameterName.Contains("@RDH_ID"))
                        {
                            // RDH_ID reads SelectedReportType directly, so it relies on a report
                            // type having been chosen.
                            rpm.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };
                        }
                        if (rpm.ParameterName.Contains("@FromDate"))
                        {
                            // Only the date part is sent; validation guarantees both dates are
                            // present here.
                            rpm.ValueToSet = new List<object> { FromDate.Value.Date };
                        }
                        if (rpm.ParameterName.Contains("@ToDate"))
                        {
                            rpm.ValueToSet = new List<object> { ToDate.Value.Date };
                        }
                        // FleetId is blanked only for Excel output; for PDF and Word it keeps
                        // whatever the template holds.
                        if (rpm.ParameterName.Contains("FleetId") && IsExcel)
                        {
                            rpm.ValueToSet = new List<object> { string.Empty };
                        }
                        if (rpm.ParameterName.Contains("IsShowLogo"))
                        {
                            rpm.ValueToSet = new List<object> { IsShowLogo };
                        }
                        if (rpm.ParameterName.Contains("SuppressZero"))
                        {
                            rpm.ValueToSet = new List<object> { IsSuppressZeroLines };
                        }
                    }

                    // The returned id is kept so ReportCreated can open the finished file; an
                    // empty id means the request was not queued.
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

            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Same flow and parameter filling as the summary print, but Excel uses the field-wise
        /// details template and PDF or Word use the vessel accounts template.
        /// </summary>
        private async Task PrintExpenditureStatementDetailsReportAsync()
        {
            ReportLight reportRequest = null;

            string[] arrayList;
            arrayList = new string[3];
            for (int loopCounter = 0; loopCounter < SelectedBankList.Count; loopCounter++)
            {
                arrayList[loopCounter] = SelectedBankList.ElementAt(loopCounter);
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.FieldwiseDetails.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ExpenditureStatementVesselAccounts.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                    foreach (ReportParameter rpm in reportRequest.ReportParameters)
                    {
                        if (rpm.ParameterName.Contains("@COY_ID"))
                        {
                            rpm.ValueToSet = new List<object> { SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.AccountingCompanyId) ? SelectedVessel.Entity.AccountingCompanyId : null };
                        }
                        if (rpm.ParameterName.Contains("@BankAcc1"))
                        {
                            rpm.ValueToSet = new List<object> { arrayList[0] != null ? arrayList[0] : null };
                        }
                        if (rpm.ParameterName.Contains("@BankAcc2"))
                        {
                            rpm.ValueToSet = new List<object> { arrayList[1] != null ? arrayList[1] : null };
                        }
                        if (rpm.ParameterName.Contains("@BankAcc3"))
                        {
                            rpm.ValueToSet = new List<object> { arrayList[2] != null ? arrayList[2] : null };
                        }
                        if (rpm.ParameterName.Contains("@RDH_ID"))
                        {
                            rpm.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };
                        }
                        if (rpm.ParameterName.Contains("@FromDate"))
                        {
                            rpm.ValueToSet = new List<object> { FromDate.Value.Date };
                        }
                        if (rpm.ParameterName.Contains("@ToDate"))
                        {
                            rpm.ValueToSet = new List<object> { ToDate.Value.Date };
                        }
                        if (rpm.ParameterName.Contains("FleetId") && IsExcel)
                        {
                            rpm.ValueToSet = new List<object> { string.Empty };
                        }
                        if (rpm.ParameterName.Contains("IsShowLogo"))
                        {
                            rpm.ValueToSet = new List<object> { IsShowLogo };
                        }
                        if (rpm.ParameterName.Contains("SuppressZero"))
                        {
                            rpm.ValueToSet = new List<object> { IsSuppressZeroLines };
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
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Sends a cash forecast request straight to the accounts service instead of filling a
        /// report template, then reports whether it was queued.
        /// </summary>
        private async Task PrintCashForecastingExpenditureReport()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            CashExpenditureReportRequest request = new CashExpenditureReportRequest();
            request.CoyId = SelectedVessel.Entity.AccountingCompanyId;
            // Rebuilds ReportDate from its year, month and day, which drops any time part; the
            // setter has already pinned the day to the month's end.
            request.ForecastMonth = new DateTime(ReportDate.Value.Year, ReportDate.Value.Month, ReportDate.Value.Day);
            // Uses SelectedReportType, which is validated only while a vessel is selected.
            request.ReportDefId = SelectedReportType.Entity.RdhId;
            request.BankAccounts = SelectedBankList;
            AddIsBusy();
            // Cleared before the call, so a failed or cancelled request gives the error message,
            // and late notifications for an earlier request no longer match.
            _reportRequestId = null;
            try
            {
                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.CreateCashExpenditureReportRequest(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                // Only the response for the latest request opens, and only if its file exists on
                // disk.
                if (reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
                {
                    // Opens the file with the application associated with its type.
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
            }
        }
        #endregion Private Methods

        #region Cleanup Methods

        /// <summary>
        /// Each child is cleaned before being dropped, and the notification handler is removed so
        /// the service stops calling into this disposed dialog. The base cleanup runs last.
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
            if (SelectedReportType != null)
            {
                SelectedReportType.Cleanup();
                SelectedReportType = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel.Cleanup();
                SelectedVessel = null;
            }
            if (BankList != null)
            {
                BankList.Cleanup();
                BankList = null;
            }
            if (SelectedBankList != null)
            {
                SelectedBankList = null;
            }
            _printCommand = null;
            _selectBankAccountCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion Cleanup Methods
    }
}
