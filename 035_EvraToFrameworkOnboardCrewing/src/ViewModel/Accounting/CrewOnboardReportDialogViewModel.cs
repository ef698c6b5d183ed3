/*
 * Backs a dialog that prints one onboard crew account report as a PDF for a vessel and month.
 * RefreshAsync takes the start parameter, stores the vessel, report and account type ids, and
 * loads the vessel name and the account status rows at the same time. The rows, held in _data, are
 * filtered by TransactionMonth into AccountDetails, and changing the month or the chosen currency
 * row updates the shared _oahId. Print validates, works out the month's first and last day, and
 * hands off to one of four print methods. Each print method fills the report's parameters, exports
 * the report, and closes the dialog when it finishes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.OnboardCrewing.View.Accounting;
using System.Windows;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel.Data;
using Microsoft.Win32;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    public class CrewOnboardReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables  

        /// <summary>
        /// Vessel id from the start parameter; it is sent to the data services and to the report
        /// parameters.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Raw account type key from the start parameter; GetAccountDetail maps it to _accountType.
        /// </summary>
        private string _accountTypeId;
        /// <summary>
        /// Account header id sent to the report. It starts from the start parameter and is later
        /// replaced by the TransactionMonth setter or SelectedAccountDetail.
        /// </summary>
        private string _oahId;
        private string _reportName;
        private string _reportId;
        /// <summary>
        /// Every status row loaded for the vessel and account type, across all months;
        /// AccountDetails is a per-month filter of this list.
        /// </summary>
        private List<AccountStatusDetail> _data;
        private bool _isHistoricAllotment = false;
        /// <summary>
        /// Built in RefreshAsync as "surname, forename". A blank part becomes empty, so with no
        /// names it is just ", ".
        /// </summary>
        private string _vesselMasterName;
        private ProgressIndicator _progress;
        /// <summary>
        /// Stays null when the account type key matches no known type; Print then takes the earning
        /// and deduction report path.
        /// </summary>
        private OBAccountType? _accountType = null;
        private DateTime? _transactionMonth;
        /// <summary>
        /// These start at the current time and are replaced by the range from the start parameter
        /// in RefreshAsync.
        /// </summary>
        private DateTime? _selectableStartDate = DateTime.Now;
        private DateTime? _selectableEndDate = DateTime.Now;
        private string _vesselName;
        private List<AccountStatusDetail> _accountDetails;
        private AccountStatusDetail _selectedAccountDetail = null;
        private bool _isCurrencyVisible = false;
        private bool _isSplitCashAdvanceTxn = false;
        private bool _isCashAccountSummary = false;
        #endregion Private Variables

        #region Properties                    

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { this.Set(() => this.Progress, ref _progress, value); }
        }

        public DateTime? SelectableStartDate
        {
            get
            {
                return this._selectableStartDate;
            }
            set
            {
                this.Set(() => this.SelectableStartDate, ref _selectableStartDate, value);
            }
        }

        public DateTime? SelectableEndDate
        {
            get
            {
                return this._selectableEndDate;
            }
            set
            {
                this.Set(() => this.SelectableEndDate, ref _selectableEndDate, value);
            }
        }

        /// <summary>
        /// Month the report covers. Rows match it only by exact DateTime equality with FromDate, so
        /// a value carrying a time of day matches no row.
        /// </summary>
        public DateTime? TransactionMonth
        {
            get
            { return this._transactionMonth; }
            set
            {
                // Set returns false when the value is unchanged, so reselecting the same month
                // does nothing here.
                if (this.Set(() => this.TransactionMonth, ref _transactionMonth, value))
                {
                    // Before data is loaded this only stores the month, as happens during
                    // RefreshAsync; GetAccountDetail applies the filter itself later.
                    if (_data != null && _data.Any() && _accountType != null)
                    {
                        // The currency selector applies only to the Cash, Allotment, Expenses, POC
                        // and Welfare types; Earning_Deduction and CA_Detailed_Summary give false.
                        IsCurrencyVisible = _accountType == OBAccountType.Cash || _accountType == OBAccountType.Allotment || _accountType == OBAccountType.Expenses || _accountType == OBAccountType.POC || _accountType == OBAccountType.Welfare;
                        if (AccountDetails != null)
                        {
                            // Empties the old list instance before a new filtered list is
                            // assigned, so the previous month's rows are not left in it.
                            AccountDetails.Clear();
                            AccountDetails = _data.Where(x => x.FromDate == TransactionMonth).ToList();
                        }

                        if (_accountType != OBAccountType.Earning_Deduction)
                        {
                            // This only checks that the month has a row of the current type; the
                            // _oahId it sets below comes from either the currency-matched row or
                            // this first row.
                            var accountDetail = AccountDetails.FirstOrDefault(x => x.FromDate == TransactionMonth && x.AccountType == _accountType);
                            if (accountDetail != null)
                            {
                                if (SelectedAccountDetail != null)
                                {
                                    // With a currency chosen, the OahId comes from the record of
                                    // the same month, type and currency; if no record has that
                                    // currency, the first record of that month and type supplies
                                    // it.
                                    _oahId = (AccountDetails.FirstOrDefault(x => x.FromDate == TransactionMonth && x.AccountType == _accountType && x.AccountCurrency == SelectedAccountDetail.AccountCurrency) ?? accountDetail).OahId;
                                }
                                else
                                {
                                    // Safe to dereference: the enclosing check already found a row
                                    // with this month and type, and this query returns that same
                                    // first row.
                                    _oahId = AccountDetails.FirstOrDefault(x => x.FromDate == TransactionMonth && x.AccountType == _accountType).OahId;
                                }
                            }
                        }
                        else
                        {
                            // Earning_Deduction rows set no account header id; only the historic
                            // flag is taken from the month's row.
                            var accountDetail = AccountDetails.FirstOrDefault(x => x.AccountType == _accountType && x.FromDate == TransactionMonth);
                            if (accountDetail != null)
                            {
                                // For example, a row with status NotAllotment makes the flag true,
                                // so PrintAllotmentAccountReport sends @IsHistoric as false.
                                _isHistoricAllotment = accountDetail.AccountStatus == OBAccountStatus.NotAllotment;
                            }
                        }
                    }
                }
            }
        }
        public string VesselName
        {
            get { return this._vesselName; }
            set { this.Set(() => this.VesselName, ref _vesselName, value); }
        }

        public List<AccountStatusDetail> AccountDetails
        {
            get
            {
                return _accountDetails;
            }
            set
            {
                this.Set(() => this.AccountDetails, ref _accountDetails, value);
            }
        }

        /// <summary>
        /// Currency row chosen in the dialog. Validation requires it when IsCurrencyVisible is
        /// true, and its AccountCurrency feeds the Currency report parameter.
        /// </summary>
        public AccountStatusDetail SelectedAccountDetail
        {
            get
            {
                return _selectedAccountDetail;
            }
            set
            {
                if (this.Set(() => this.SelectedAccountDetail, ref _selectedAccountDetail, value))
                {
                    // Clearing the selection keeps the last _oahId rather than resetting it.
                    if (SelectedAccountDetail != null)
                    {
                        _oahId = SelectedAccountDetail.OahId;
                    }
                }
            }
        }
        public bool IsCurrencyVisible
        {
            get { return this._isCurrencyVisible; }
            set { this.Set(() => this.IsCurrencyVisible, ref _isCurrencyVisible, value); }
        }

        public bool IsSplitCashAdvanceTxn
        {
            get { return this._isSplitCashAdvanceTxn; }
            set { this.Set(() => this.IsSplitCashAdvanceTxn, ref _isSplitCashAdvanceTxn, value); }
        }

        /// <summary>
        /// Set to true in RefreshAsync only when the report id equals the PaySlipA4_B1_E1_Islander
        /// key. No code shown here sets it back to false.
        /// </summary>
        public bool IsCashAccountSummary
        {
            get
            { return this._isCashAccountSummary; }
            set { this.Set(() => this.IsCashAccountSummary, ref _isCashAccountSummary, value); }
        }

        private RelayCommand _printCommand;
        /// <summary>
        /// Created on first access and then reused, so bindings always see the same command
        /// instance.
        /// </summary>
        public RelayCommand PrintCommand =>
            this._printCommand ?? (this._printCommand = new RelayCommand(this.Print));

        #endregion

        #region Constructors
        /// <summary>
        /// Design Mode Constructor
        /// </summary>
        public CrewOnboardReportDialogViewModel() : base()
        {

            // The design surface gets sample title, vessel and month values. No data is loaded
            // there because _data is still null.
            if (this.IsInDesignMode)
            {
                this.Title = "Cash Account Summary";
                this.VesselName = "SAMPLE VESSEL";
                this.TransactionMonth = new DateTime(2019, 11, 1);
            }
            // Validation rules are registered in both design and runtime, so Print's Validate call
            // has the month and currency rules in place.
            this.CreateValidation();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Does nothing unless the parameter is an OnboardCrewingStartParameter; any other value
        /// leaves the dialog empty.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var _parameter = parameter as OnboardCrewingStartParameter;
                if (_parameter != null)
                {
                    _vesselId = _parameter.VesselId;
                    this.SelectableStartDate = _parameter.SelectableStartDate;
                    this.SelectableEndDate = _parameter.SelectableEndDate;
                    _accountTypeId = _parameter.AccountTypeId;
                    _oahId = _parameter.OahId;
                    _reportId = _parameter.ReportId;
                    _reportName = _parameter.ReportName;
                    // Assigned before any data is loaded, so the setter only stores the month; the
                    // filter runs once GetAccountDetail has fetched _data.
                    this.TransactionMonth = _parameter.SelectedMonth;
                    this.Title = _parameter.ReportPopupTitle;
                    _isHistoricAllotment = _parameter.IsHistoricAllotment;
                    // Surname "S" with no forename gives "S, ", and forename "F" alone gives ",
                    // F".
                    _vesselMasterName = (!string.IsNullOrWhiteSpace(_parameter.VesselMasterSurname) ? _parameter.VesselMasterSurname : "") + ", " + (!string.IsNullOrWhiteSpace(_parameter.VesselMasterForename) ? _parameter.VesselMasterForename : "");
                    if (_reportId == EnumsHelper.GetKeyValue(ReportMaster.PaySlipA4_B1_E1_Islander))
                    {
                        IsCashAccountSummary = true;
                    }
                    // Both loads below share this one token.
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = this.GetCurrentCancellationToken();
                    // The vessel name and account rows load at the same time. Neither load depends
                    // on the other's result.
                    await Task.WhenAll(GetVesselHeaderDetailAsync(_vesselId, cancelToken), GetAccountDetail(_vesselId, _accountTypeId, cancelToken));
                }
            }

        }

        public override bool Validate()
        {
            return base.Validate();
        }

        /// <summary>
        /// Cancellation is swallowed and leaves VesselName unchanged; the name is only set when a
        /// vessel comes back.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(string vesselId, CancellationToken cancelToken)
        {
            VesselPreview vesselDetail = null;
            try
            {
                vesselDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (vesselDetail != null)
            {
                VesselName = vesselDetail.Name;
            }

        }
        /// <summary>
        /// Turns the account type key into the enum, loads every status row for that vessel and
        /// type, then filters them by the current month.
        /// </summary>
        private async Task GetAccountDetail(string vesselId, string accountTypeId, CancellationToken cancelToken)
        {

            // The checks run in sequence without else. A key that matches none of them leaves
            // _accountType as it was, which is null on first use.
            if (!string.IsNullOrWhiteSpace(_accountTypeId))
            {
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.Cash))
                {
                    _accountType = OBAccountType.Cash;
                }
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.Allotment))
                {
                    _accountType = OBAccountType.Allotment;
                }
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.Expenses))
                {
                    _accountType = OBAccountType.Expenses;
                }
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.POC))
                {
                    _accountType = OBAccountType.POC;
                }
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.Welfare))
                {
                    _accountType = OBAccountType.Welfare;
                }
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.Earning_Deduction))
                {
                    _accountType = OBAccountType.Earning_Deduction;
                }
                if (_accountTypeId == EnumsHelper.GetKeyValue(OBAccountType.CA_Detailed_Summary))
                {
                    _accountType = OBAccountType.CA_Detailed_Summary;
                }
            }


            // With no recognised type, nothing is requested and AccountDetails stays null.
            if (_accountType != null)
            {
                // The finally block removes the busy marker again, so the busy count stays
                // balanced even when the request is cancelled.
                this.AddIsBusy();

                try
                {
                    _data = await this.VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest()
                    {
                        VesselId=_vesselId,
                        AccountType= new List<OBAccountType>() { _accountType.Value }
                    }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled or empty result leaves AccountDetails and IsCurrencyVisible
                // untouched.
                if (_data != null && _data.Any())
                {
                    if (AccountDetails == null) { AccountDetails = new List<AccountStatusDetail>(); }
                    // Replaces the empty list made just above with the rows whose FromDate equals
                    // TransactionMonth; a null month matches only rows with a null FromDate.
                    AccountDetails = _data.Where(x => x.FromDate == TransactionMonth).ToList();

                    IsCurrencyVisible = _accountType == OBAccountType.Cash || _accountType == OBAccountType.Allotment || _accountType == OBAccountType.Expenses || _accountType == OBAccountType.POC || _accountType == OBAccountType.Welfare;


                }

            }
        }

        /// <summary>
        /// Relies on Validate rejecting a blank TransactionMonth, because the month's Value is read
        /// directly below.
        /// </summary>
        private void Print()
        {
            if (this.Validate())
            {

                DateTime fromDate = new DateTime(TransactionMonth.Value.Year, TransactionMonth.Value.Month, 1);
                // The last day comes from DaysInMonth; for a February in a leap year it gives 29,
                // so the range is day 1 to day 29.
                DateTime toDate = new DateTime(TransactionMonth.Value.Year, TransactionMonth.Value.Month, DateTime.DaysInMonth(TransactionMonth.Value.Year, TransactionMonth.Value.Month));
                if (_accountType != null)
                {
                    // The print methods are started without awaiting, so Print returns at once
                    // while the export runs. Each method closes the dialog itself when it ends.
                    if (_accountType == OBAccountType.Earning_Deduction)
                    {
                        var task = PrintAllotmentAccountReport();
                    }
                    else if (_accountType == OBAccountType.CA_Detailed_Summary)
                    {
                        var task = PrintExpensesAccountReport();
                    }
                    else
                    {
                        // This branch handles Cash, Allotment, Expenses, POC and Welfare, the
                        // recognised types not handled above.
                        var task = PrintAccountReport(fromDate, toDate);
                    }
                }
                else if (_accountType == null)
                {
                    // Reached only when the account type key matched no known type.
                    var task = PrintEarningDeductionReport(fromDate, toDate);
                }
            }
        }
        private async Task PrintEarningDeductionReport(DateTime fromDate, DateTime toDate)
        {
            this.AddIsBusy();
            // Prints get their own new token rather than the one used for loading, so a print does
            // not reuse the load's token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(_reportId, token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Parameter names are matched by case-sensitive substring, so any parameter
                    // whose name contains "@fromDate" gets the start date.
                    foreach (ReportParameter param in reportRequest.ReportParameters)
                    {
                        if (param.ParameterName.Contains("@fromDate"))
                        {
                            param.ValueToSet = new List<object>() { fromDate.Date };
                        }
                        if (param.ParameterName.Contains("@toDate"))
                        {
                            param.ValueToSet = new List<object>() { toDate.Date };
                        }
                        if (param.ParameterName.Contains("@vesId"))
                        {
                            param.ValueToSet = new List<object>() { _vesselId };
                        }
                        if (param.ParameterName.Contains("@accountType"))
                        {
                            param.ValueToSet = new List<object>() { _accountTypeId };
                        }
                        if (param.ParameterName.Contains("@crwId"))
                        {
                            param.ValueToSet = new List<object>() { string.Empty };
                        }
                    }
                    // Made just before the export so the export service can report into it; the
                    // handler clears it when progress completes.
                    this.CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);

                }
                else
                {
                    // When no report definition is found, the user is alerted and the finally
                    // block still closes the dialog.
                    this.VMService.DialogService.AlertOnUI(MessageType.Message, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                this.CleanupProgess();
                // Runs after success, a missing report and a cancellation alike, so the dialog
                // always closes once a print is attempted.
                this.CloseAfterSave();
            }
        }
        /// <summary>
        /// Exports the standard account report under _reportName. The parameters it fills depend on
        /// which branch of the account type switch is taken.
        /// </summary>
        private async Task PrintAccountReport(DateTime fromDate, DateTime toDate)
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(_reportId, token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    reportRequest.Name = _reportName;
                    // If the definition has no parameters, the report is still exported with none
                    // set.
                    if (reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
                    {
                        switch (_accountType)
                        {
                            case OBAccountType.Allotment:
                            case OBAccountType.Expenses:
                            case OBAccountType.POC:
                            case OBAccountType.Welfare:
                                // Allotment, Expenses, POC and Welfare share this set: header id,
                                // vessel name, date range, currency and master name.
                                reportRequest.ReportParameters.ForEach(parameter =>
                                {
                                    if (parameter.ParameterName.Contains("@sOAH_ID"))
                                    {
                                        parameter.ValueToSet = new List<object> { _oahId };
                                    }
                                    if (parameter.ParameterName.Contains("VesselName"))
                                    {
                                        parameter.ValueToSet = new List<object> { _vesselName };
                                    }
                                    if (parameter.ParameterName.Contains("FromDate"))
                                    {
                                        parameter.ValueToSet = new List<object> { fromDate.Date };
                                    }
                                    if (parameter.ParameterName.Contains("ToDate"))
                                    {
                                        parameter.ValueToSet = new List<object> { toDate.Date };
                                    }
                                    if (parameter.ParameterName.Contains("Currency"))
                                    {
                                        // Without a selected currency row an empty string is sent.
                                        // Validation only requires that row when IsCurrencyVisible
                                        // is true.
                                        parameter.ValueToSet = new List<object> { SelectedAccountDetail != null ? SelectedAccountDetail.AccountCurrency : string.Empty };
                                    }
                                    if (parameter.ParameterName.Contains("MasterName"))
                                    {
                                        parameter.ValueToSet = new List<object> { _vesselMasterName };
                                    }
                                });
                                break;

                            // Cash lands here, since it is not listed in the case above. This set
                            // sends the header id, raw type key, vessel id and split cash advance
                            // flag.
                            default:

                                reportRequest.ReportParameters.ForEach(parameter =>
                                {
                                    if (parameter.ParameterName.Contains("@OAH_ID"))
                                    {
                                        parameter.ValueToSet = new List<object> { _oahId };
                                    }
                                    if (parameter.ParameterName.Contains("@Accounttype"))
                                    {
                                        parameter.ValueToSet = new List<object> { _accountTypeId };
                                    }
                                    if (parameter.ParameterName.Contains("@sVES_ID"))
                                    {
                                        parameter.ValueToSet = new List<object> { _vesselId };
                                    }
                                    if (parameter.ParameterName.Contains("@IsSplitCashAdvanceTxn"))
                                    {
                                        parameter.ValueToSet = new List<object> { IsSplitCashAdvanceTxn };
                                    }
                                });
                                break;
                        }
                    }
                    this.CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);

                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Message, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                this.CleanupProgess();
                this.CloseAfterSave();
            }

        }
        /// <summary>
        /// A progress indicator that already exists is reused, which stops the completion handler
        /// from being attached twice.
        /// </summary>
        private void CreateProgess()
        {
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        /// <summary>
        /// Completion clears the indicator. The print method's finally block also calls
        /// CleanupProgess, and whichever runs second finds Progress null and does nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            this.CleanupProgess();
        }

        /// <summary>
        /// Each rule returns an error text, or an empty string when valid. The currency rule
        /// applies only while IsCurrencyVisible is true.
        /// </summary>
        private void CreateValidation()
        {
            this.AddPropertyValidation(() => TransactionMonth, () => !TransactionMonth.HasValue ? "Date cannot be blank." : string.Empty);
            this.AddPropertyValidation(() => SelectedAccountDetail, () => IsCurrencyVisible && SelectedAccountDetail == null ? "Current cannot be blank." : string.Empty);
        }
        /// <summary>
        /// Used for the Earning_Deduction type. It sends the vessel id, the raw TransactionMonth
        /// and the negated historic flag rather than a date range.
        /// </summary>
        private async Task PrintAllotmentAccountReport()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(_reportId, token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (ReportParameter param in reportRequest.ReportParameters)
                    {
                        if (param.ParameterName.Contains("@VesselId"))
                        {
                            param.ValueToSet = new List<object>() { _vesselId };
                        }
                        if (param.ParameterName.Contains("@TransactionMonth"))
                        {
                            // The month is sent exactly as selected, not reduced to the first of
                            // the month like the other methods' dates.
                            param.ValueToSet = new List<object>() { TransactionMonth };
                        }
                        if (param.ParameterName.Contains("@IsHistoric"))
                        {
                            param.ValueToSet = new List<object>() { !_isHistoricAllotment };
                        }
                    }
                    this.CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);

                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Message, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                this.CleanupProgess();
                this.CloseAfterSave();
            }
        }
        /// <summary>
        /// Used for the CA_Detailed_Summary type. It works out its own month range and sends it
        /// with the vessel id and header id.
        /// </summary>
        private async Task PrintExpensesAccountReport()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            var fromDate = new DateTime(TransactionMonth.Value.Year, TransactionMonth.Value.Month, 1);
            // Adding a month and stepping back a day gives the month's last day; for a month
            // starting on the 1st with 30 days it gives the 30th.
            var toDate = fromDate.AddMonths(1).AddDays(-1);
            try
            {
                ReportLight reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(_reportId, token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (ReportParameter param in reportRequest.ReportParameters)
                    {
                        if (param.ParameterName.Contains("@sVes_id"))
                        {
                            param.ValueToSet = new List<object>() { _vesselId };
                        }
                        if (param.ParameterName.Contains("@FromDate"))
                        {
                            param.ValueToSet = new List<object>() { fromDate };
                        }
                        if (param.ParameterName.Contains("@ToDate"))
                        {
                            param.ValueToSet = new List<object>() { toDate };
                        }
                        if (param.ParameterName.Contains("@sOah_Id"))
                        {
                            // A blank or whitespace header id is sent as an empty string rather
                            // than as null.
                            param.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(_oahId) ? _oahId : string.Empty };
                        }
                    }
                    this.CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);

                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Message, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                this.CleanupProgess();
                this.CloseAfterSave();
            }
        }
        /// <summary>
        /// Detaches the handler before dropping the indicator, so a completed indicator cannot call
        /// back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (this.Progress != null)
            {
                this.Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }
        /// <summary>
        /// The loaded rows, the month filter and the selection are emptied and released before the
        /// base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_data != null)
            {
                _data.Clear();
                _data = null;
            }
            if (AccountDetails != null)
            {
                // AccountDetails is its own list built by ToList, so clearing it does not affect
                // _data, which was already cleared above.
                AccountDetails.Clear();
                AccountDetails = null;
            }
            if (SelectedAccountDetail != null)
            {
                // Setting null through the property raises change notification but keeps _oahId,
                // since the setter only copies non-null rows.
                SelectedAccountDetail = null;
            }
            base.Cleanup();
        }
        #endregion Methods

    }


}
