/*
 * Collects a vessel, an optional account and a date range inside the vessel's financial year,
 * queues a vessel general ledger transaction report, and opens the generated file when the
 * matching response arrives. Choosing a vessel loads its accounting company into entity, resets
 * the dates to that company's financial year and rebuilds the account lookup for its chart. The
 * ToDate rule checks the range against that year. PrintCommand validates and calls
 * CreateVessGLTransRPT, keeping the returned id in _taskMessageId. ReportCreated, subscribed to
 * the notification service in the constructor, compares each queue response with that id, and
 * Cleanup unsubscribes it.
 */
#region Namespaces
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GeneralLedgerTransactionDetailDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Vessel Lookup

        /// <summary>
        /// Created in Initialise; its callback drives company loading, the date defaults and the
        /// account lookup.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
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

        #endregion

        #region Accounting Company Id      

        private string _accountingCompanyId;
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

        #endregion

        #region Account Code Lookup

        /// <summary>
        /// Stays null until a vessel's company loads, is replaced on each such load, and is set to
        /// null when the selection is cleared.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get
            {
                return _accountCodeLookup;
            }
            set
            {
                Set(() => AccountCodeLookup, ref _accountCodeLookup, value);
            }
        }

        #endregion

        #region Account Code

        /// <summary>
        /// Optional: no validation rule covers it, and it is sent as null when no account is
        /// chosen.
        /// </summary>
        private string _accountCode;
        public string AccountCode
        {
            get
            {
                return _accountCode;
            }
            set
            {
                Set(() => AccountCode, ref _accountCode, value);
            }
        }

        #endregion

        #region From Date

        private DateTime? _fromDate;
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

        #endregion

        #region To Date
        private DateTime? _toDate;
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

        #endregion

        #endregion

        #region Command Property

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Accounting company of the current vessel; the ToDate rule uses its financial year dates,
        /// and PrintReportAsync reads ChartHeaderId and BaseCurrency from it.
        /// </summary>
        private AccountingCompanyPreview entity = null;
        /// <summary>
        /// Id of the last queued request; ReportCreated acts only on responses that carry this id.
        /// </summary>
        private string _taskMessageId;

        #endregion

        #region Constructor
        public GeneralLedgerTransactionDetailDialogViewModel()
            : base("General Ledger Report", "General Ledger Report", null)
        {
            // The handler stays attached for the whole life of the view model; Cleanup must remove
            // it, or the notification service keeps a reference and keeps calling it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion

        #region Methods

        protected override void Initialise()
        {
            CreateValidationRules();

            // No default dates are set here; they are filled from the company's financial year
            // once a vessel is chosen.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);

            base.Initialise();
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // IsNullOrEmpty makes an empty id fail as well as a null one.
                return string.IsNullOrEmpty(AccountingCompanyId) ? "Vessel name is missing." : null;
            });
            AddPropertyValidation(() => FromDate, () => FromDate == null ? "From date is missing." : string.Empty);
            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;

                if (ToDate == null)
                {
                    error = "To date is missing.";
                }

                if (FromDate != null && ToDate != null)
                {
                    // The allowed window is the financial year that contains FromDate, built from
                    // the financial year's month and day; a year from 1 April to 31 March ends in
                    // the following calendar year.
                    int year = FromDate.Value.Year;
                    // The order is checked first; the financial year check runs only when the
                    // dates are in order and a company has been loaded.
                    if (ToDate < FromDate)
                    {
                        error = "To Date should be greater than or equal to From Date.";
                    }
                    else if (entity != null)
                    {
                        // Example: with a year from 1 April to 31 March and FromDate in February
                        // of year Y, periodStart is 1 April Y and moves back to 1 April Y-1;
                        // periodEnd starts as 31 March Y-1, which is before periodStart, so it
                        // becomes 31 March Y, and a ToDate in May of Y fails.
                        DateTime periodStart = new DateTime(year, entity.FinancialYearStartDate.Value.Month, entity.FinancialYearStartDate.Value.Day);
                        if (FromDate.Value < periodStart)
                        {
                            periodStart = periodStart.AddYears(-1);
                        }
                        DateTime periodEnd = new DateTime(periodStart.Year, entity.FinancialYearEndDate.Value.Month, entity.FinancialYearEndDate.Value.Day);
                        if (periodEnd < periodStart)
                        {
                            periodEnd = periodEnd.AddYears(1);
                        }
                        if (ToDate.Value < periodStart || ToDate.Value > periodEnd)
                        {
                            error = "Selected range is not in financial period.";
                        }
                    }
                }

                return error;
            });
        }

        /// <summary>
        /// Load the accounting company details when the selected vessel changes.
        /// </summary>
        /// <param name="selectedItem"></param>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {

            // A null or blank company id leaves AccountingCompanyId null, and the vessel rule then
            // fails.
            this.AccountingCompanyId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) ? selectedItem.Entity.AccountingCompanyId : null;
            // Loading runs for any non-null entity, even when its company id is blank.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    // entity is replaced only when this call returns; on cancellation it keeps its
                    // earlier value, and the block below runs against that value.
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = selectedItem.Entity.AccountingCompanyId, IsCalledFromAP = false }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    // Do nothing.
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (entity != null)
                {
                    // The report range defaults to the whole financial year, which always passes
                    // the range rule.
                    this.FromDate = entity.FinancialYearStartDate;
                    this.ToDate = entity.FinancialYearEndDate;

                    // The account choice is cleared and the lookup is rebuilt, so an account from
                    // another company's chart does not carry over.
                    AccountCode = null;
                    AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCodeLookupChanged, "DEBIT");
                    // The filter limits the lookup to this company's chart header and DEBIT
                    // posting accounts, with IsPayingAccount false and no restriction to active
                    // accounts.
                    AccountCodeLookup.Filter = new ChartAccountDetailRequest
                    {
                        ChartHeaderId = entity.ChartHeaderId,
                        ChdPosting = EnumsHelper.GetKeyValue<AccountType>(AccountType.DEBIT),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false
                    };
                }
            }
            else
            {
                // With no vessel, the lookup, the account and both dates are cleared; entity is
                // left as it was.
                AccountCodeLookup = null;
                AccountCode = null;
                this.FromDate = null;
                this.ToDate = null;
            }
        }

        /// <summary>
        /// Load account code when change lookup view account code changes.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void AccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Writes the backing field directly instead of going through the AccountCode setter,
            // so no change notification is raised for AccountCode.
            this._accountCode = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
        }

        private void Print()
        {
            // Validation runs here and again inside PrintReportAsync; the returned task is not
            // awaited.
            if (Validate())
            {
                var test = PrintReportAsync();
            }
        }

        private async Task PrintReportAsync()
        {
            if (Validate())
            {
                string accoutdesc = string.Empty;
                // The description is built only when an account is chosen, as AccountId,
                // ChartDescription and currency joined by hyphens, for example "A100-Cash-USD";
                // otherwise it stays empty.
                if (this._accountCode != null && AccountCodeLookup.SelectedItem != null && AccountCodeLookup.SelectedItem.Entity != null)
                    accoutdesc = AccountCodeLookup.SelectedItem.AccountId + "-" + AccountCodeLookup.SelectedItem.ChartDescription + "-" + AccountCodeLookup.SelectedItem.ChartCurrencyType.ToString();
                else
                {
                    accoutdesc = string.Empty;
                }

                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // Convert.ToDateTime on the validated nullable dates keeps their time of day;
                // ChhId and BaseCurrency come from the loaded company.
                VessGLTransRPTReq _vessGLTransRPTReq = new VessGLTransRPTReq
                {
                    AccountingCompanyId = AccountingCompanyId,
                    AccountCode = AccountCode,
                    FromDate = Convert.ToDateTime(FromDate),
                    ToDate = Convert.ToDateTime(ToDate),
                    ChhId = entity.ChartHeaderId,
                    BaseCurrency = entity.BaseCurrency,
                    AccountDesc = accoutdesc
                };



                // Cleared before the call so that a response to an earlier request no longer
                // matches in ReportCreated; it stays null if the call is cancelled.
                _taskMessageId = null;

                AddIsBusy();
                try
                {
                    _taskMessageId = await VMService.DataService.AccountsServiceCoreAPI.CreateVessGLTransRPT(_vessGLTransRPTReq, token);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing.
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Success is judged only by a non-blank id; the report itself arrives later
                // through ReportCreated.
                if (!string.IsNullOrWhiteSpace(_taskMessageId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Data, "The request could not be completed. Please try again.");
                }
            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // don't want to show alert messages to other users
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _taskMessageId && File.Exists(reportGenerationMessage.FilePath))
            {
                // Starting a process with a file path opens the file in the application registered
                // for its type; the File.Exists check above keeps a missing path from reaching
                // this call.
                Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
            }
        }

        public override void Cleanup()
        {
            // The handler is removed first, so no queue response reaches this view model during or
            // after cleanup.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if(_accountCodeLookup!=null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
