using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using StringResource = EvraTo.Framework.Common.Module.StringResource;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Entity Trial Balance Report View Model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class EntityTrialBalanceReportViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Gets or sets the accounting company lookup.
        /// </summary>
        /// <value>
        /// The accounting company lookup.
        /// </value>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets the accounting company identifier.
        /// </summary>
        /// <value>
        /// The accounting company identifier.
        /// </value>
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

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// From date.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is view standard trial balance.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is view standard trial balance; otherwise, <c>false</c>.
        /// </value>
        public bool IsViewStandardTrialBalance
        {
            get
            {
                return _isViewStandardTrialBalance;
            }
            set
            {
                // Set returns true only when the value actually changes, so the dependent update
                // below runs only on a real toggle.
                if (Set(() => IsViewStandardTrialBalance, ref _isViewStandardTrialBalance, value))
                {
                    // Publishing is only possible with the standard trial balance. Turning that
                    // option off also clears IsPublishReport, and turning it back on leaves
                    // publishing off.
                    if (!IsViewStandardTrialBalance)
                    {
                        IsPublishReport = IsViewStandardTrialBalance;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is publish report.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is publish report; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is suppress zero balances.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is suppress zero balances; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuppressZeroBalances
        {
            get
            {
                return _isSuppressZeroBalances;
            }
            set
            {
                Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is analysis by auxiliary accounts.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is analysis by auxiliary accounts; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnalysisByAuxiliaryAccounts
        {
            get
            {
                return _isAnalysisByAuxiliaryAccounts;
            }
            set
            {
                Set(() => IsAnalysisByAuxiliaryAccounts, ref _isAnalysisByAuxiliaryAccounts, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is split creditor accounts.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is split creditor accounts; otherwise, <c>false</c>.
        /// </value>
        public bool IsSplitCreditorAccounts
        {
            get
            {
                return _isSplitCreditorAccounts;
            }
            set
            {
                Set(() => IsSplitCreditorAccounts, ref _isSplitCreditorAccounts, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is PDF.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is PDF; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is excel.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is excel; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is word.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is word; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets the print command.
        /// </summary>
        /// <value>
        /// The print command.
        /// </value>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion
        #region Private Variables

        private AccountingCompanyDetail _coyFinancialYear;
        private List<Tuple<DateTime, DateTime>> _yearList;
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        private bool _isViewStandardTrialBalance;
        private bool _isPublishReport;
        private bool _isSuppressZeroBalances;
        private bool _isAnalysisByAuxiliaryAccounts;
        private bool _isSplitCreditorAccounts;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private RelayCommand _printCommand;

        #endregion
        #region Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityTrialBalanceReportViewModel"/> class.
        /// </summary>
        public EntityTrialBalanceReportViewModel()
            :
            base("Entity Trial Balance", "Entity Trial Balance", null)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            // Excel is the default format, and anything not PDF or Word is fetched as the Excel
            // definition at line 801.
            IsExcel = true;
            // This defaults to on, which keeps IsPublishReport free to be set; since the field
            // starts false, this counts as a change.
            IsViewStandardTrialBalance = true;

            // Dates are defaulted only from the lookup's selection callback, never at start-up.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            _yearList = new List<Tuple<DateTime, DateTime>>();
        }

        /// <summary>
        /// Accounting the company selection changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = (selectedItem != null) ? selectedItem.Entity.AccountingCompanyId : string.Empty;

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                // For example, run on 10 January 2024 this gives 31 December 2023, the last day of
                // the previous month.
                ToDate = (new DateTime(currentDate.Year, currentDate.Month, 1)).AddDays(-1);

                if (ToDate.HasValue)
                {
                    // The default range is the whole previous month, e.g. 1 December to 31
                    // December. It replaces any dates already entered.
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }
        }

        /// <summary>
        /// Creates the validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            // The validator treats both null and an empty string as valid; any other text is shown
            // as the error.
            AddPropertyValidation(() => AccountingCompanyId, () => { return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null; });

            AddPropertyValidation(() => FromDate, () =>
            {
                return FromDate == null ? "From date is missing." : string.Empty;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string returnValue = string.Empty;
                if (ToDate == null)
                {
                    returnValue = "To date is missing.";
                }
                else if (ToDate != null && FromDate != null && ToDate < FromDate)
                {
                    returnValue = "To Date should be greater than or equal to From Date.";
                }
                return returnValue;
            });
        }

        /// <summary>
        /// Prints this report.
        /// </summary>
        public void Print()
        {
            // PrintExport reads FromDate.Value and ToDate.Value without null checks, so it must
            // only run after validation passes.
            if (Validate())
            {
                // The task is not awaited; failures reach the user through the dialogs inside
                // PrintExport.
                var task = PrintExport();
            }
        }

        /// <summary>
        /// Prints the export.
        /// </summary>
        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // Any earlier request still using the current token is released before a new token is
            // created for this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // PDF and Word share one report definition, and every other case uses the Excel
                // definition.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EntityTrialBalanceReport.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EntityTrialBalanceReportExcel.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing, this was caused by the cancellation token
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch leaves reportRequest null and lands in the generic error branch
            // below.
            if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
            {
                // Precedence is PDF, then Excel, then Word; with no flag set this picks Word while
                // the Excel definition was fetched.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Matching uses Contains, so every parameter whose name includes the text is
                    // filled in; any parameter not matched here keeps whatever value the server
                    // definition gave it.
                    if (reportParameter.ParameterName.Contains("@PublishReport"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsPublishReport };
                    }

                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // Rebuilding the date from year, month and day drops the time of day, so a
                        // picker value of 3 Mar 09:15 is sent as 3 Mar 00:00.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@Creditor_Split"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsSplitCreditorAccounts };
                    }

                    if (reportParameter.ParameterName.Contains("@AnalysisByAux"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsAnalysisByAuxiliaryAccounts };
                    }

                    // This is the one pattern without "@", so it matches any name containing
                    // SuppressZero.
                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances };
                    }
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var requestToken = CreateCurrentCancelationToken();
                try
                {
                    // If this call is cancelled, _reportRequestId keeps the id from an earlier
                    // print, which the check below would then treat as success.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, requestToken);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing, this was caused by the cancellation token
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank or missing id means the request was not queued, so the user gets an
                // error and nothing is broadcast.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, Common.Module.StringResource.ReportPrintRequestQueue);
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Common.Module.StringResource.RequestNotCompleted);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Common.Module.StringResource.CommonErrorMsgNoDetails);
            }
        }

        /// <summary>
        /// Sends the request messenger.
        /// </summary>
        /// <param name="_reportRequestId">The _report request identifier.</param>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = StringResource.ReportGeneratedSuccessfully;

            // Only used to throw the message out into the system for processing outside of this component
            Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Edited, NavigationContext.ID));
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            _printCommand = null;
            // Cleanup also resets fields that nothing on this screen fills, then empties the year
            // list before releasing it.
            _coyFinancialYear = null;
            if (_yearList != null)
            {
                _yearList.Clear();
                _yearList = null;
            }
            // The base cleanup runs last, after this class has released the lookup and its own
            // references.
            base.Cleanup();
        }

        #endregion
    }
}
