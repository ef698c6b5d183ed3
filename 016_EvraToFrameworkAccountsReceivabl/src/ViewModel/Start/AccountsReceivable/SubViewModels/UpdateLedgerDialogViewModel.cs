/*
 * Drives a dialog that records a receipt against one selected invoice and posts the ledger update
 * for it. Refresh reads its inputs from a parameter dictionary: chart header, functional currency,
 * company id, a refresh callback, the selected invoice and a company preview. It then loads the
 * company and the chart detail of its bank account, builds the account lookup and the request view
 * model, and seeds defaults. Changes on the request re-evaluate SaveCommand. Save checks the
 * request, then currency equality, then the posting date window. Only after those checks does
 * SaveRecord send a PFARUpdateLedgerRequest; on success the dialog closes and the caller's
 * callback runs.
 */
#region Namespaces

using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.ViewModel;

#endregion Namespaces

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels
{
    public class UpdateLedgerDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        private string _accountingCompanyId;
        private DateTime? _paymentDate;
        private UpdateLedgerForReceiptRequestViewModel _request;
        private string _chartHeaderId;
        private string _functionalCurrency;
        private string _invoiceCurrency;
        private ChartDetailAccountLookupControlViewModel _accountLookup;
        private ChartAccountDetailResponseViewModel _selectedAccount;
        private bool _isCurrencyEnabled;
        private List<Lookup> _currencyList;
        private PFARUpdateLedgerRequest _updateLedgerRequest;
        /// <summary>
        /// This is the invoice row chosen in the caller's grid; its Entity supplies the currency,
        /// post date, voucher number and agent account.
        /// </summary>
        private PFARReceiptDetailsWrapper _seledtedInvoiceOfGrid;
        /// <summary>
        /// This is the company preview passed in as "dateValues"; Save uses its general ledger
        /// cut-off date and CalculateValidations to bound the posting date.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountingCompanyPreviewWrapperViewModel;

        private RelayCommand _saveCommand;

        /// <summary>
        /// The caller's callback runs after a successful save; it stays null when the parameter has
        /// no "RefreshOnChange" entry.
        /// </summary>
        private Action _refreshOnChange;
        
        #endregion Variables

        #region Properties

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

        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            set
            {
                Set(ref _paymentDate, value);
            }
        }

        public UpdateLedgerForReceiptRequestViewModel Request
        {
            get
            {
                return _request;
            }
            set
            {
                Set(() => Request, ref _request, value);
            }
        }

        public string ChartHeaderId
        {
            get
            {
                return _chartHeaderId;
            }
            set
            {
                Set(() => ChartHeaderId, ref _chartHeaderId, value);
            }
        }

        public string FunctionalCurrency
        {
            get
            {
                return _functionalCurrency;
            }
            set
            {
                Set(() => FunctionalCurrency, ref _functionalCurrency, value);
            }
        }

        public string InvoiceCurrency
        {
            get
            {
                return _invoiceCurrency;
            }
            set
            {
                Set(() => InvoiceCurrency, ref _invoiceCurrency, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            get
            {
                return _accountLookup;
            }
            set
            {
                Set(() => AccountLookup, ref _accountLookup, value);
            }
        }

        public ChartAccountDetailResponseViewModel SelectedAccount
        {
            get
            {
                return _selectedAccount;
            }
            set
            {
                // The lookup's SelectedItem is updated only when the value actually changes, and
                // AccountLookup must already exist, which Refresh ensures.
                if (Set(() => SelectedAccount, ref _selectedAccount, value))
                {
                    AccountLookup.SelectedItem = value;
                }
            }
        }

        /// <summary>
        /// Whether the currency can be chosen, based on the currency type of the selected account
        /// </summary>
        public bool IsCurrencyEnabled
        {
            get
            {
                return _isCurrencyEnabled;
            }
            set
            {
                Set(() => IsCurrencyEnabled, ref _isCurrencyEnabled, value);
            }
        }

        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        public PFARUpdateLedgerRequest UpdateLedgerRequest
        {
            get
            {
                return _updateLedgerRequest;
            }
            set
            {
                Set(() => UpdateLedgerRequest, ref _updateLedgerRequest, value);
            }
        }

        public PFARReceiptDetailsWrapper SelectedInvoiceOfGrid
        {
            get
            {
                return _seledtedInvoiceOfGrid;
            }
            set
            {
                Set(() => SelectedInvoiceOfGrid, ref _seledtedInvoiceOfGrid, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created lazily on first read, and RaiseCommandChanges only
                // re-queries it once it exists.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        #region Constructor

        public UpdateLedgerDialogViewModel() : base("Update Ledger", "Update Ledger", new ResourceIcon("AccountsReceivableGeometry"))
        {
            // Currencies start loading at construction, and Refresh loads them again after it
            // builds the account lookup.
            GetCurrencyLookup();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Keys other than "ListOfSelectedInvoice" and "dateValues" are optional; those two are
        /// read without a key check, so any dictionary passed here must contain both.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var items = parameter as Dictionary<string, object>;
            if (items != null)
            {
                if (items.ContainsKey("ChartHeaderId"))
                {
                    ChartHeaderId = Convert.ToString(items["ChartHeaderId"]);
                }
                if (items.ContainsKey("FunctionalCurrency"))
                {
                    FunctionalCurrency = Convert.ToString(items["FunctionalCurrency"]);
                }
                if (items.ContainsKey("CoyId"))
                {
                    AccountingCompanyId = Convert.ToString(items["CoyId"]);
                }
                if (items.ContainsKey("RefreshOnChange"))
                {
                    this._refreshOnChange = (Action)items["RefreshOnChange"];
                }

                SelectedInvoiceOfGrid = (PFARReceiptDetailsWrapper)items["ListOfSelectedInvoice"];
                _accountingCompanyPreviewWrapperViewModel = (AccountingCompanyPreviewWrapperViewModel)items["dateValues"];
            }

            // A null parameter skips all loading; only the validation rules and the base refresh
            // run.
            if (parameter != null)
            {
                // Any earlier token is released before a fresh one is taken, so the company and
                // chart detail calls below share one new token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                AccCompanyDetail accountingCompany = null;

                try
                {
                    // If this call is cancelled, accountingCompany stays null and the load stops
                    // here.
                    accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { }

                if (accountingCompany == null)
                {
                    return;
                }

                // Account picks come back through AccountLookup_SelectedItemChanged, and request
                // property changes go to RaiseCommandChanges so SaveCommand re-checks CanSave.
                AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountLookup_SelectedItemChanged, "AccountLookup");
                Request = new UpdateLedgerForReceiptRequestViewModel(NavigationContext, FunctionalCurrency);
                Request.PropertyChanged += UpdateLedgerPropertyChanged;


                // The chart detail of the company's bank account gives the default receiving
                // account its description.
                ChartDetail accountDetails = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new GetChartDetailRequest
                {
                    ChartHeaderId = ChartHeaderId,
                    AccountId = accountingCompany.CoyBankAccount
                }, token);

                GetCurrencyLookup();

                // This assigns the backing field rather than the property, so
                // AccountLookup.SelectedItem is not set and no change notification is raised here.
                _selectedAccount = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                {
                    ChartDescription = accountDetails.ChdDesc,
                    AccountId = accountingCompany.CoyBankAccount
                }, NavigationContext);



                // Both currencies start as the invoice's currency, so ValidateInvoiceCurrency
                // passes unless an account pick changes the bank currency.
                Request.BankCurrencyID = SelectedInvoiceOfGrid.Entity.Currency;
                Request.InvoiceCurrencyId = SelectedInvoiceOfGrid.Entity.Currency;
                // The request's dirty state is reset once the currencies are seeded, before the
                // date and amount defaults below are assigned.
                Request.ClearIsDirty();
                Request.SetStartMarkDirty();

                // The lookup search is restricted to posting accounts in this chart that are
                // flagged as paying accounts.
                AccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                    IsPayingAccount = true
                };

                // The paid date defaults to now and is mirrored into PaymentDate; the customer
                // paid date is taken from the invoice's post date.
                Request.InvoicePaidDate = DateTime.Now;
                PaymentDate = Request.InvoicePaidDate;
                Request.InvoiceAmount = 1;
                Request.CustomerPaidDate = SelectedInvoiceOfGrid.Entity.PostDate;
            }

            // Validation rules are added on every refresh, including one with a null parameter.
            AddValidationRules();
            base.Refresh(parameter);
        }

        private bool CanSave()
        {
            // Save is enabled only while a navigation context exists and reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void UpdateLedgerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async void Save()
        {
            // ValidateInvoiceCurrency runs only after the request validates, because &&
            // short-circuits.
            if (_request.Validate() && ValidateInvoiceCurrency())
            {
                // The upper bound is today plus 18 months, and CalculateValidations receives that
                // date plus one day, while the error message shows the bound itself.
                DateTime POAllowedDate = DateTime.Today.Date.AddMonths(18);

                // The lower bound is the day after the general ledger cut-off. If no cut-off is
                // set, it is today.
                DateTime leastAgentADVSelectableDate = _accountingCompanyPreviewWrapperViewModel.GeneralLedgerCutOffDate != null
                   ? _accountingCompanyPreviewWrapperViewModel.GeneralLedgerCutOffDate.Value.AddDays(1)
                   : DateTime.Today;
                // Refresh defaults InvoicePaidDate to now, so Value has a date when the dialog was
                // loaded with a parameter.
                DateTime PostDate = Request.InvoicePaidDate.Value;
                bool res = _accountingCompanyPreviewWrapperViewModel.CalculateValidations(PostDate, leastAgentADVSelectableDate, POAllowedDate.AddDays(1));

                if (res)
                {
                    // SaveRecord is started without awaiting, so Save returns before the ledger
                    // update completes.
                    SaveRecord();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat), POAllowedDate.ToString(Constants.ApplicationDateFormat), "Invoice(s)", "General Ledger CutOff"));
                }
            }
        }

        private bool ValidateInvoiceCurrency()
        {
            // string.Equals on two strings compares ordinally and case-sensitively, and two nulls
            // count as equal.
            if (!string.Equals(Request.BankCurrencyID, Request.InvoiceCurrencyId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Payment receipt currency differs from Invoice Currency.Payment not processed");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The update is built from the company id, the invoice's voucher and agent account, the
        /// request's paid date and base amounts, and the receiving account, then posted under a
        /// fresh token.
        /// </summary>
        private async Task SaveRecord()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            UpdateLedgerRequest = new EvraTo.DataServices.Shared.Contracts.Accounts.PFARUpdateLedgerRequest();
            this.UpdateLedgerRequest.CoyId = this.AccountingCompanyId;
            this.UpdateLedgerRequest.Voucher = this.SelectedInvoiceOfGrid.Entity.VoucherNumber;
            this.UpdateLedgerRequest.ChhAccId = this.SelectedInvoiceOfGrid.Entity.AgentAccount;
            this.UpdateLedgerRequest.DateStateChange = DateTime.Now;
            this.UpdateLedgerRequest.DatePaid = this.Request.InvoicePaidDate;
            this.UpdateLedgerRequest.BankCharges = this.Request.BankChargesBase;
            this.UpdateLedgerRequest.GrossAmount = this.Request.ReceivedAmountBase;
            this.UpdateLedgerRequest.CoyCurrency = this.FunctionalCurrency;
            this.UpdateLedgerRequest.BankCurrency = this.Request.BankCurrencyID;
            // SelectedAccount holds the bank account seeded in Refresh unless a lookup pick
            // replaced it.
            this.UpdateLedgerRequest.ReceivingAccount = this.SelectedAccount.Entity.AccountId;

            AddIsBusy();
            try
            {
                UpdateResponse<bool> result = await VMService.DataService.AccountsServiceCoreAPI.PFARUpdateLedger(this.UpdateLedgerRequest, token);
                // A null response and OperationSuccess false both show the generic error, and the
                // dialog then stays open.
                if (result != null && result.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Ledger updated successfully");
                    // The dialog closes before the caller's refresh callback runs.
                    CloseAfterSave();
                    if (_refreshOnChange != null)
                    {
                        _refreshOnChange();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "An error occured while updating the ledger");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy mark is removed on success, on failure, on cancellation and on any
                // other exception.
                RemoveIsBusy();
            }
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedAccount, () =>
            {
                // An empty string means the rule passes; a null SelectedAccount yields the
                // missing-account message.
                return SelectedAccount == null
                    ? "Account code is Missing."
                    : "";
            });
        }

        /// <summary>
        /// The lookup calls this on each pick. Base and NoRexRequired accounts force the bank
        /// currency to the account's currency and lock the choice. User accounts unlock the choice
        /// and reload currencies. A null pick changes nothing but still raises SelectedAccount
        /// changed.
        /// </summary>
        private void AccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                _selectedAccount = selectedItem;
                if (selectedItem.Entity.ChartCurrencyType == ChartDetailCurrencyType.Base || selectedItem.Entity.ChartCurrencyType == ChartDetailCurrencyType.NoRexRequired)
                {
                    Request.BankCurrencyID = selectedItem.Entity.ChartCurrencyId;
                    IsCurrencyEnabled = false;
                }
                else if (selectedItem.ChartCurrencyType == ChartDetailCurrencyType.User)
                {
                    IsCurrencyEnabled = true;
                    GetCurrencyLookup();
                }
            }
            RaisePropertyChanged(() => SelectedAccount);
        }

        /// <summary>
        /// CurrencyList is emptied first, so it stays empty when the call is cancelled or returns
        /// nothing. Each currency's Identifier serves as both identifier and description.
        /// </summary>
        private async void GetCurrencyLookup()
        {
            CancellationToken token = GetCurrentCancellationToken();
            List<Lookup> lookups = null;
            CurrencyList = new List<Lookup>();

            AddIsBusy();
            try
            {
                lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (lookups != null && lookups.Any())
            {
                CurrencyList = lookups.Select(l => new Lookup() { Identifier = l.Identifier, Description = l.Identifier }).ToList();
            }
        }

        public override void RaiseCommandChanges()
        {
            // This is skipped until SaveCommand has been read once, since the command is created
            // lazily.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Child view models are cleaned up before their references are dropped. Request is cleared
        /// through its property, which raises a change notification.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (Request != null)
            {
                Request.Cleanup();
                Request = null;
            }

            if (_accountLookup != null)
            {
                _accountLookup.Cleanup();
                _accountLookup = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (_accountingCompanyPreviewWrapperViewModel != null)
            {
                _accountingCompanyPreviewWrapperViewModel = null;
            }
            
            base.Cleanup();
        }

        #endregion Methods
    }
}
