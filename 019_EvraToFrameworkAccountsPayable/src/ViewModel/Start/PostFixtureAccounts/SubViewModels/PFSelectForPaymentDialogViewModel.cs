/*
 * Runs the "Select For Payment" dialog for invoices that have been chosen for posting. Refresh
 * reads the accounting company, the invoice list, the functional currency and a completion
 * callback from the navigation parameters, and builds the bank lookup. Choosing a bank calls back
 * into OnSelectedBankChanged, which works out the amount to deduct and the remaining bank balance,
 * converting through current currency rates when needed. The save command stays disabled until a
 * payment type and a bank with a chart account number are set. Saving sends the voucher numbers to
 * the accounts service; on success it hands the results to the callback and closes the dialog.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsPayable.Model;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PFSelectForPaymentDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Created in Refresh with OnSelectedBankChanged as its selection callback, so bank choices
        /// come back into this view model through that method.
        /// </summary>
        private BankLookupControlViewModel _BankCodeLookup;
        /// <summary>
        /// Set only by OnSelectedBankChanged. It stays null while no usable bank is chosen, and
        /// CanSave relies on that to keep saving disabled.
        /// </summary>
        private BankLookupWrapper _bankSelectedItem;
        private List<InvoicePaymentTypeEnum> _paymentTypeList;
        private InvoicePaymentTypeEnum? _selectedPaymentType;
        private string _accountingCompanyId;
        private List<AvailableForPostingWrapper> _voucherNumberListSelectedForPayment;
        private string _invoiceNumber;
        private bool _isMultiSupplier;
        /// <summary>
        /// Completion callback taken from the navigation parameters. Its arguments are PDF flag,
        /// Excel flag, bank text, comma-joined voucher numbers and the payment type description.
        /// </summary>
        private Action<bool, bool, string, string, string> _saveSuccessfulAction;
        private string _functionalCurrency;
        private decimal _functionalTotalAmount;
        private decimal _amountToDeduct;
        /// <summary>
        /// Number of distinct invoice currencies, set in Refresh only when the list has items, so
        /// it stays 0 for an empty list. Together with the first invoice's currency, it decides
        /// whether rates must be fetched.
        /// </summary>
        private int _currencyCount;
        private decimal _currentBankBalance;
        private decimal _balanceAfterDeduction;
        private bool _isPdf;
        private bool _isExcel;
        #endregion

        #region Properties

        public BankLookupControlViewModel BankCodeLookup
        {
            get
            {
                return _BankCodeLookup;
            }
            set
            {
                Set(() => BankCodeLookup, ref _BankCodeLookup, value);
            }
        }
        public List<InvoicePaymentTypeEnum> PaymentTypeList
        {
            get
            {
                return _paymentTypeList;
            }
            set
            {
                Set(() => PaymentTypeList, ref _paymentTypeList, value);
            }
        }
        /// <summary>
        /// Changes are accepted only once the bank lookup exists; before Refresh has built it, a
        /// new value is dropped.
        /// </summary>
        public InvoicePaymentTypeEnum? SelectedPaymentType
        {
            get
            {
                return _selectedPaymentType;
            }
            set
            {
                if (BankCodeLookup != null)
                {
                    // Set returns true only when the value really changes. A different payment
                    // type therefore clears the chosen bank, and the user has to pick one again.
                    if (Set(() => SelectedPaymentType, ref _selectedPaymentType, value))
                    {
                        BankCodeLookup.SelectedItem = null;
                    }
                    // The lookup always gets a concrete type, and a null selection falls back to
                    // Bank. The lookup can then filter its banks by the current type.
                    if (SelectedPaymentType.HasValue)
                    {
                        BankCodeLookup.SelectedPaymentType = SelectedPaymentType.Value;
                    }
                    else
                    {
                        BankCodeLookup.SelectedPaymentType = InvoicePaymentTypeEnum.Bank;
                    }
                    // Save availability depends on the payment type, so the command is told to
                    // check again.
                    RaiseCommandChanges();
                }
            }
        }

        public List<AvailableForPostingWrapper> VoucherNumberListSelectedForPayment
        {
            get
            {
                return _voucherNumberListSelectedForPayment;
            }
            set
            {
                Set(() => VoucherNumberListSelectedForPayment, ref _voucherNumberListSelectedForPayment, value);
            }
        }
        public string InvoiceNumber
        {
            get
            {
                return _invoiceNumber;
            }
            set
            {
                Set(() => InvoiceNumber, ref _invoiceNumber, value);
            }
        }
        public bool IsMultiSupplier
        {
            get
            {
                return _isMultiSupplier;
            }
            set
            {
                Set(() => IsMultiSupplier, ref _isMultiSupplier, value);
            }
        }
        public decimal AmountToDeduct
        {
            get
            {
                return _amountToDeduct;
            }
            set
            {
                Set(() => AmountToDeduct, ref _amountToDeduct, value);
            }
        }
        public decimal CurrentBankBalance
        {
            get
            {
                return _currentBankBalance;
            }
            set
            {
                Set(() => CurrentBankBalance, ref _currentBankBalance, value);
            }
        }
        public decimal BalanceAfterDeduction
        {
            get
            {
                return _balanceAfterDeduction;
            }
            set
            {
                Set(() => BalanceAfterDeduction, ref _balanceAfterDeduction, value);
            }
        }
        public bool IsPdf
        {
            get
            {
                return _isPdf;
            }
            set
            {
                Set(() => IsPdf, ref _isPdf, value);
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

        #endregion

        #region Constructor
        public PFSelectForPaymentDialogViewModel()
            : base("Select For Payment", "Select For Payment", null)
        {
            // Sample data for the designer. The field is assigned directly and the change raised
            // by hand, so the setter does not clear a bank choice or push the type into the
            // lookup.
            if (IsInDesignMode)
            {
                BankCodeLookup = new BankLookupControlViewModel();
                PaymentTypeList = new List<InvoicePaymentTypeEnum>();
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Bank);
                _selectedPaymentType = InvoicePaymentTypeEnum.Bank;
                RaisePropertyChanged(() => SelectedPaymentType);
                IsPdf = true;
            }

        }

        #endregion

        #region Base override methods

        /// <summary>
        /// Every key read below must be present with the expected type; otherwise the dictionary
        /// indexer or the cast throws. With a null parameter, only the base refresh runs.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var NavigationParamDictionary = parameter as Dictionary<string, object>;
                _accountingCompanyId = (string)NavigationParamDictionary["CoyId"];
                // Because this is a cast and not a copy, the dialog holds the caller's own list
                // instance.
                VoucherNumberListSelectedForPayment = (List<AvailableForPostingWrapper>)NavigationParamDictionary["ListOfSelectedInvoice"];
                _saveSuccessfulAction = (Action<bool, bool, string, string, string>)NavigationParamDictionary["ActionAfterSave"];
                _functionalCurrency = (string)NavigationParamDictionary["FunctionalCurrency"];
                _functionalTotalAmount = (decimal)NavigationParamDictionary["TotalFunctionalAmount"];
                // Exactly one invoice shows its own number. A null list, an empty list or several
                // invoices all show "Multi" and count as multi-supplier.
                if (VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Count == 1)
                {
                    InvoiceNumber = VoucherNumberListSelectedForPayment.FirstOrDefault().Entity.InvoiceNumber;
                    IsMultiSupplier = false;
                }
                else
                {
                    InvoiceNumber = "Multi";
                    IsMultiSupplier = true;
                }
                if (VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Any())
                {
                    _currencyCount = VoucherNumberListSelectedForPayment.Select(x => x.Entity.CurrencyId).Distinct().Count();
                }
                // Bank is the only payment type offered. SelectedPaymentType is not set here, so
                // saving stays disabled until the user picks it.
                PaymentTypeList = new List<InvoicePaymentTypeEnum>();
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Bank);
                BankCodeLookup = new BankLookupControlViewModel(NavigationContext, OnSelectedBankChanged, _accountingCompanyId, null, true, _functionalCurrency);
                IsPdf = true;
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Lets the save button re-check CanSave before the base class refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access and reused after that. Cleanup drops it, so a later access
                // creates a new one.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// A negative projected balance only warns the user; answering Yes still saves. Either way
        /// SaveAsync is started and not awaited, so Save returns before the service call ends.
        /// </summary>
        public void Save()
        {
                if (BalanceAfterDeduction < 0)
                {
                    var parameters = new DialogParameters
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = "Bank Balance after deduction is negative. Do you want to continue ?",
                        Closed = response =>
                        {
                            if (response.HasValue && response.Value)
                            {
                               var sa= SaveAsync();
                            }
                        }
                    };
                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    var t = SaveAsync();
                }
        }

        /// <summary>
        /// Runs only through the save command, which CanSave gates, so the payment type and bank
        /// item it reads are expected to be set.
        /// </summary>
        public async Task SaveAsync()
        {
            var result = false;

            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();
            APSelectInvoiceForPaymentReq Req = new APSelectInvoiceForPaymentReq();
            Req.AccountingCompanyId = this._accountingCompanyId;
            // The request carries only voucher numbers, together with the bank's chart account,
            // the bank id and the payment type.
            Req.InvoiceListForPayment = VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList();
            Req.paymentAccountId = _bankSelectedItem.Entity.ChartDetailAccountNo;
            Req.bankId = _bankSelectedItem.Entity.BankId;
            Req.paymentType = SelectedPaymentType.Value;
            AddIsBusy();
            try
            {
                // If the call is cancelled, result stays false, and the method returns below
                // without closing the dialog or calling back.
                result = await VMService.DataService.AccountsServiceCoreAPI.SelectInvoiceForPayment(Req, token);

            }
            catch (OperationCanceledException)
            {
                ////do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceSelectedForPaymentSuccessfullMessage);
                // Sends a refresh message, tagged with the select-for-payment functionality,
                // through the default messenger so that listeners can reload.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes.PostFixtureRefreshMessage(EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations.InvoiceCommentFunctionality.SelectForPayment));
            }
            if (!result)
            {
                return;
            }
            // The callback runs and the dialog closes only when the request succeeded. It receives
            // the report format flags, the bank text, the comma-joined voucher numbers and the
            // payment type's description.
            if (_saveSuccessfulAction != null)
            {
                _saveSuccessfulAction(IsPdf, IsExcel, _bankSelectedItem.DisplayAccountingBankDetail, string.Join(",", VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList()), SelectedPaymentType.Value.GetDescription());
            }

            base.CloseAfterSave();
        }

        /// <summary>
        /// Requires a payment type, a bank item with an entity, and a non-empty chart account
        /// number on that entity, since the save request sends that number as the payment account.
        /// </summary>
        public bool CanSave()
        {
            return SelectedPaymentType.HasValue && _bankSelectedItem != null && _bankSelectedItem.Entity != null && !string.IsNullOrEmpty(_bankSelectedItem.Entity.ChartDetailAccountNo);
        }
        /// <summary>
        /// A true result means closing must be confirmed first. That applies while a request is
        /// running, once a payment type has been chosen, or when Excel output is ticked.
        /// </summary>
        private bool IsValidateClose()
        {

            if (IsBusy)
                return true;

            if (SelectedPaymentType.HasValue)
                return true;

            if (IsExcel)
                return true;
            return false;
        }
        public override void Close()
        {
            if (IsValidateClose())
            {
                // Answering Yes clears the dirty state and closes, but only when a navigation
                // context exists. Answering No leaves the dialog open.
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", (obj) =>
                                     {
                                         if (obj.HasValue && obj.Value)
                                         {
                                             if (NavigationContext != null)
                                             {
                                                 NavigationContext.ClearIsDirty();
                                                 base.Close();
                                             }
                                         }
                                     });
            }

            else
            {
                base.Close();
            }
        }
        /// <summary>
        /// Lookup callback. It is async void, so the lookup does not wait for the rate request; the
        /// balance fields update when that request finishes.
        /// </summary>
        private async void OnSelectedBankChanged(BankLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Parsed as (multi-currency account && type set) ? type == Bank : false. Only a
                // multi-currency bank paid by Bank takes this branch, which stores the bank
                // without computing a balance or deduction.
                var multiCurrencyScenario = selectedItem.Entity.IsMultiCurrencyAccount && SelectedPaymentType.HasValue ? SelectedPaymentType.Value == InvoicePaymentTypeEnum.Bank : false;
                if (multiCurrencyScenario)
                {
                    _bankSelectedItem = selectedItem;
                }
                else
                {

                    // A bank with no currency cannot be compared with the invoices, so the
                    // selection is undone and the user is warned.
                    if (string.IsNullOrEmpty(selectedItem.Entity.CurrencyId))
                    {
                        BankCodeLookup.SelectedItem = null;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.BankCurrencyUnavailableMessage);
                        _bankSelectedItem = null;
                    }
                    else
                    {
                        _bankSelectedItem = selectedItem;
                        // A missing converted balance counts as 0. The result is rounded to two
                        // decimals.
                        CurrentBankBalance = Math.Round(_bankSelectedItem.Entity.BankBalanceConvertedAmount.HasValue ? _bankSelectedItem.Entity.BankBalanceConvertedAmount.Value : 0, 2);
                        // Rates are needed when the invoices span several currencies, or share one
                        // currency that differs from the bank's. For example, two EUR invoices and
                        // a USD bank take this path, while all-USD invoices and a USD bank take
                        // the plain sum below.
                        if (_currencyCount > 1 || (_currencyCount == 1 && VoucherNumberListSelectedForPayment.First().Entity.CurrencyId != _bankSelectedItem.Entity.CurrencyId))
                        {
                            // The bank currency comes first, followed by one entry per invoice.
                            // Repeated currencies are harmless, because they are only checked with
                            // ContainsKey.
                            var currencies = new List<string>() { _bankSelectedItem.Entity.CurrencyId };
                            currencies.AddRange(VoucherNumberListSelectedForPayment.Select(x => x.Entity.CurrencyId));
                            List<CurrencyHistoryDetail> result = new List<CurrencyHistoryDetail>();

                            ReleaseCurrentCancelationToken();

                            var token = CreateCurrentCancelationToken();
                            AddIsBusy();
                            try
                            {
                                // Any exception is swallowed, so result stays the empty list, and
                                // the missing-rate check below then rejects the bank.
                                result = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencies, DateTime.Now, token);
                            }
                            catch
                            {
                                ////do nothing
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                            // If the token has been cancelled by the time the call returns, the
                            // method stops without touching the amounts.
                            if (token.IsCancellationRequested)
                            {
                                return;
                            }
                            // ToDictionary throws if the service returns the same CurId twice. A
                            // failed rate request answers null.
                            var ratesDictionary = (result ?? new List<CurrencyHistoryDetail>()).ToDictionary(c => c.CurId, r => r.CrhRate);
                            // A currency with no rate row for today, or no rates at all, cannot be
                            // converted, so the user is warned and the bank choice is cleared.
                            if (currencies.Any(c => !ratesDictionary.ContainsKey(c)))
                            {
                                BankCodeLookup.SelectedItem = null;
                                VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.BankCurrencyUnavailableMessage);
                                _bankSelectedItem = null;
                                RaiseCommandChanges();
                                return;
                            }
                            // Each foreign invoice is converted as bankRate / invoiceRate *
                            // amount, and bank-currency invoices are added unchanged. With a USD
                            // rate of 1.0 and a EUR rate of 0.5, a 100 EUR invoice becomes 200,
                            // and adding a 50 USD invoice gives 250. A balance of 300 then leaves
                            // 50.
                            AmountToDeduct = Math.Round(VoucherNumberListSelectedForPayment.Where(y => y.Entity.CurrencyId != _bankSelectedItem.Entity.CurrencyId).Sum(x => Convert.ToDecimal(ratesDictionary[_bankSelectedItem.Entity.CurrencyId] / ratesDictionary[x.Entity.CurrencyId]) * x.Entity.Amount)
                                + VoucherNumberListSelectedForPayment.Where(x => x.Entity.CurrencyId == _bankSelectedItem.Entity.CurrencyId).Sum(y => y.Entity.Amount), 2);
                            BalanceAfterDeduction = Math.Round((CurrentBankBalance - AmountToDeduct), 2);

                        }
                        else
                        {
                            // Every invoice is already in the bank's currency, so the amounts are
                            // summed directly. An empty list gives 0.
                            AmountToDeduct = Math.Round(VoucherNumberListSelectedForPayment.Sum(x => x.Entity.Amount), 2);
                            BalanceAfterDeduction = Math.Round((CurrentBankBalance - AmountToDeduct), 2);
                        }
                    }
                }
            }
            else
            {
                // A null selection, or one without an entity, clears the bank, which disables
                // saving.
                _bankSelectedItem = null;
            }

            RaiseCommandChanges();
        }
        /// <summary>
        /// Releases the lookup, the lists, the callback, the bank item and the save command.
        /// Clearing the voucher list empties the same instance the caller passed in Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if (_BankCodeLookup != null)
            {
                _BankCodeLookup.Cleanup();
                _BankCodeLookup = null;
            }
            if (_paymentTypeList != null)
            {
                _paymentTypeList.Clear();
                _paymentTypeList = null;
            }
            if (_voucherNumberListSelectedForPayment != null)
            {
                _voucherNumberListSelectedForPayment.Clear();
                _voucherNumberListSelectedForPayment = null;
            }

            if (_saveSuccessfulAction != null)
            {
                _saveSuccessfulAction = null;
            }
            if (SelectedPaymentType != null)
                SelectedPaymentType = null;
            if (_bankSelectedItem != null)
            {
                _bankSelectedItem.Cleanup();
                _bankSelectedItem = null;
            }
            _saveCommand = null;


            base.Cleanup();
        }




        #endregion

        #region Commands

        #endregion
    }
}
