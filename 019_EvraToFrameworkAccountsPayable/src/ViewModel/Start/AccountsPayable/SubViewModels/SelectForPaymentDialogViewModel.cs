/*
 * A dialog view model that sends a set of invoices for payment from a chosen bank account. Refresh
 * unpacks the caller's parameter dictionary, counts the distinct invoice currencies and builds the
 * bank lookup with OnSelectedBankChanged as its selection callback. Picking a payment type clears
 * the bank. Picking a bank stores it and works out the current balance, the amount to deduct
 * (converted with fetched rates when currencies differ) and the balance left. Save asks for
 * confirmation when that balance is negative, then SaveAsync posts the voucher numbers with the
 * bank and type, and on success notifies listeners, runs the caller's callback and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class SelectForPaymentDialogViewModel : BaseNavigationViewModel
    {

        #region dependency properties

        /// <summary>
        /// Built by Refresh for the accounting company and functional currency; its selection
        /// reports back through OnSelectedBankChanged.
        /// </summary>
        private BankLookupControlViewModel _BankCodeLookup;
        public BankLookupControlViewModel BankCodeLookup
        {
            get { return _BankCodeLookup; }
            set { Set(() => BankCodeLookup, ref _BankCodeLookup, value); }
        }

        /// <summary>
        /// The bank accepted by OnSelectedBankChanged, or null while none is chosen or after one is
        /// rejected; a null here keeps CanSave false.
        /// </summary>
        private BankLookupWrapper _bankSelectedItem;

        private List<InvoicePaymentTypeEnum> _paymentTypeList;

        public List<InvoicePaymentTypeEnum> PaymentTypeList
        {
            get { return _paymentTypeList; }
            set { Set(() => PaymentTypeList, ref _paymentTypeList, value); }
        }

        /// <summary>
        /// Backing field for the chosen type; the design-mode constructor writes it directly to
        /// skip the setter's side effects.
        /// </summary>
        private InvoicePaymentTypeEnum? _selectedPaymentType;

        public InvoicePaymentTypeEnum? SelectedPaymentType
        {
            get { return _selectedPaymentType; }
            set
            {
                // The whole setter is skipped while the lookup is null, so a type assigned before
                // Refresh has built the lookup is dropped.
                if (BankCodeLookup != null)
                {
                    // A real change clears the bank choice, because whether a bank is accepted,
                    // and how its amounts are worked out, depends on the payment type.
                    if (Set(() => SelectedPaymentType, ref _selectedPaymentType, value))
                        BankCodeLookup.SelectedItem = null;
                    // The lookup is told the current type; a null selection is passed as 0.
                    if (SelectedPaymentType != null)
                        BankCodeLookup.SelectedPaymentType = SelectedPaymentType.Value;
                    else
                        BankCodeLookup.SelectedPaymentType = 0;

                    // Lets the save button re-check CanSave against the new type.
                    RaiseCommandChanges();
                }
            }
        }

        private string _accountingCompanyId;

        /// <summary>
        /// Refresh casts the caller's list into this field without copying it, so Cleanup's Clear
        /// empties the caller's list as well.
        /// </summary>
        private List<AvailableForPostingWrapper> _voucherNumberListSelectedForPayment;

        public List<AvailableForPostingWrapper> VoucherNumberListSelectedForPayment
        {
            get { return _voucherNumberListSelectedForPayment; }
            set { Set(() => VoucherNumberListSelectedForPayment, ref _voucherNumberListSelectedForPayment, value); }
        }

        private string _invoiceNumber;

        /// <summary>
        /// Filled only when exactly one invoice is selected; with none or several it is null.
        /// </summary>
        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set { Set(() => InvoiceNumber, ref _invoiceNumber, value); }
        }

        /// <summary>
        /// Set from the "ActionAfterSave" entry and invoked only after a successful save.
        /// </summary>
        private Action<bool, bool, string, string, string> _saveSuccessfulAction;

        private string _functionalCurrency;
        private decimal _functionalTotalAmount;
        private decimal _amountToDeduct;

        /// <summary>
        /// Number of distinct CurrencyId values among the selected invoices, e.g. USD, USD, EUR
        /// gives 2; it decides whether rates are fetched.
        /// </summary>
        private int _currencyCount = 0;

        private decimal _currentBankBalance;
        /// <summary>
        /// The bank's converted balance rounded to two places, or 0 when the bank has none.
        /// </summary>
        public decimal CurrentBankBalance
        {
            get { return _currentBankBalance; }
            set { Set(() => CurrentBankBalance, ref _currentBankBalance, value); }
        }

        private decimal _balanceAfterDeduction;
        /// <summary>
        /// Current balance minus AmountToDeduct; Save asks for confirmation when it is below zero.
        /// </summary>
        public decimal BalanceAfterDeduction
        {
            get { return _balanceAfterDeduction; }
            set { Set(() => BalanceAfterDeduction, ref _balanceAfterDeduction, value); }
        }

        public decimal AmountToDeduct
        {
            get { return _amountToDeduct; }
            set { Set(() => AmountToDeduct, ref _amountToDeduct, value); }
        }

        private bool _isPdf;
        public bool IsPdf
        {
            get { return _isPdf; }
            set { Set(() => IsPdf, ref _isPdf, value); }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        /// <summary>
        /// Computed only when the dialog is opened from an entity, by comparing each invoice's
        /// Currency rather than its Entity.CurrencyId.
        /// </summary>
        private bool _showCurrencyWarning;
        public bool ShowCurrencyWarning
        {
            get { return _showCurrencyWarning; }
            set { Set(() => ShowCurrencyWarning, ref _showCurrencyWarning, value); }
        }

        #endregion dependency properties

        /// <summary>
        /// In design mode the constructor fills sample data so the view has something to show.
        /// </summary>
        public SelectForPaymentDialogViewModel() : base("Select For Payment", "Select For Payment", null)
        {
            if (IsInDesignMode)
            {
                BankCodeLookup = new BankLookupControlViewModel();
                PaymentTypeList = new List<InvoicePaymentTypeEnum>() { InvoicePaymentTypeEnum.SwiftPayment, InvoicePaymentTypeEnum.Cheque };
                _selectedPaymentType = InvoicePaymentTypeEnum.Cheque;
                RaisePropertyChanged(() => SelectedPaymentType);
                IsPdf = true;
            }
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with the keys CoyId, ListOfSelectedInvoice,
        /// ActionAfterSave, FunctionalCurrency, TotalFunctionalAmount and IsCalledFromEntity. A
        /// missing key throws KeyNotFoundException and a value of the wrong type throws
        /// InvalidCastException. base.Refresh runs even when the parameter is null.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> incomingValues = parameter as Dictionary<string, object>;
                _accountingCompanyId = (string)incomingValues["CoyId"];
                VoucherNumberListSelectedForPayment = (List<AvailableForPostingWrapper>)incomingValues["ListOfSelectedInvoice"];
                _saveSuccessfulAction = (Action<bool, bool, string, string, string>)incomingValues["ActionAfterSave"];
                _functionalCurrency = (string)incomingValues["FunctionalCurrency"];
                _functionalTotalAmount = (decimal)incomingValues["TotalFunctionalAmount"];
                bool IsCalledFromEntity = (bool)incomingValues["IsCalledFromEntity"];

                if (VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Count == 1)
                {
                    InvoiceNumber = VoucherNumberListSelectedForPayment.FirstOrDefault().Entity.InvoiceNumber;
                }
                else
                {
                    InvoiceNumber = null;
                }

                if (VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Any())
                {
                    _currencyCount = VoucherNumberListSelectedForPayment.Select(x => x.Entity.CurrencyId).Distinct().Count();
                }

                PaymentTypeList = new List<InvoicePaymentTypeEnum>() { InvoicePaymentTypeEnum.SwiftPayment, InvoicePaymentTypeEnum.Cheque };

                // A fresh lookup is built on each refresh, wired to OnSelectedBankChanged so that
                // bank choices flow back into this view model.
                BankCodeLookup = new BankLookupControlViewModel(NavigationContext, OnSelectedBankChanged, _accountingCompanyId,
                         null, true, _functionalCurrency);

                IsPdf = true;

                if (IsCalledFromEntity)
                {
                    if (VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Any())
                    {
                        // Shows the warning when the selected invoices carry more than one
                        // distinct Currency.
                        ShowCurrencyWarning = VoucherNumberListSelectedForPayment.Select(x => x.Currency).Distinct().Count() > 1;
                    }
                }
            }

            base.Refresh(parameter);
        }

        #region Properties

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created once on first access; its enabled state comes from CanSave and is refreshed
        /// through RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        #region Command can execute changed

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion Command can execute changed

        #region Commands Methods

        /// <summary>
        /// A negative remaining balance opens a Yes/No confirmation and SaveAsync starts only on
        /// Yes; otherwise it starts at once. The returned task is not awaited here.
        /// </summary>
        public void Save()
        {
            if (BalanceAfterDeduction < 0.00M)
            {
                DialogParameters queryDialogParam = new DialogParameters()
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = "Bank Balance after deduction is negative. Do you want to continue ?",
                    Closed = (response) =>
                    {
                        if (response.HasValue && response.Value)
                        {
                            var saveTask = SaveAsync();
                        }
                    }
                };
                VMService.DialogService.Confirm(queryDialogParam);
            }
            else
            {
                var saveTask = SaveAsync();
            }           
        }

        /// <summary>
        /// Relies on a bank and a payment type being selected, which CanSave ensures before the
        /// command can run. It first releases any pending operation's token so this request gets
        /// its own.
        /// </summary>
        public async Task SaveAsync()
        {
            bool result = false;
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            APSelectInvoiceForPaymentReq req = new APSelectInvoiceForPaymentReq();
            req.AccountingCompanyId = _accountingCompanyId;
            req.InvoiceListForPayment = VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList();
            req.paymentAccountId = _bankSelectedItem.Entity.ChartDetailAccountNo;
            req.bankId = _bankSelectedItem.Entity.BankId;
            req.paymentType = SelectedPaymentType.Value;
            AddIsBusy();
            // A cancellation leaves the result false, so the dialog stays open; the busy flag is
            // removed in every case, which lets CanClose allow closing again.
            try { result = await VMService.DataService.AccountsServiceCoreAPI.SelectInvoiceForPayment(req, token); }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, EvraTo.Framework.AccountsPayable.Model.Messages.InvoiceSelectedForPaymentSuccessfullMessage);
                // Broadcasts ConfirmPayment through the MVVM Light messenger to any registered
                // recipients.
                Messenger.Default.Send(InvoiceCommentFunctionality.ConfirmPayment);
                // The caller's callback and the close run only when the save succeeded. The
                // callback receives the report formats, the bank detail, the comma-joined voucher
                // numbers and the payment type description.
                _saveSuccessfulAction?.Invoke(IsPdf, IsExcel, _bankSelectedItem.DisplayAccountingBankDetail, String.Join(",", VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList()), SelectedPaymentType.Value.GetDescription());
                CloseAfterSave();
            }
        }

        public bool CanSave()
        {
            // Save is enabled only with a payment type and a bank whose entity has a non-empty
            // chart account number.
            return SelectedPaymentType != null && _bankSelectedItem != null && _bankSelectedItem.Entity != null && !string.IsNullOrEmpty(_bankSelectedItem.Entity.ChartDetailAccountNo);
        }

        public override bool CanClose()
        {
            // Closing is blocked while a save or a rate lookup is in progress.
            return !IsBusy;
        }

        /// <summary>
        /// Selection callback from the bank lookup; it is async void because it may await a rate
        /// request before updating the amounts and the command state.
        /// </summary>
        private async void OnSelectedBankChanged(BankLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // A multi-currency account paid by cheque is accepted as is, without recomputing
                // the balance or the amounts.
                bool multiCurrencyScenario = selectedItem.Entity.IsMultiCurrencyAccount && SelectedPaymentType.HasValue && SelectedPaymentType.Value == InvoicePaymentTypeEnum.Cheque;
                if (multiCurrencyScenario)
                {
                    _bankSelectedItem = selectedItem;
                }
                else
                {
                    // Any other bank must have a currency; without one, the selection is cleared
                    // with a warning and no bank is held.
                    if (String.IsNullOrEmpty(selectedItem.Entity.CurrencyId))
                    {
                        BankCodeLookup.SelectedItem = null;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, EvraTo.Framework.AccountsPayable.Model.Messages.BankCurrencyUnavailableMessage);
                        _bankSelectedItem = null;
                    }
                    else
                    {
                        _bankSelectedItem = selectedItem;
                        CurrentBankBalance = decimal.Round(_bankSelectedItem.Entity.BankBalanceConvertedAmount.HasValue ? _bankSelectedItem.Entity.BankBalanceConvertedAmount.Value : 0.00M,2);


                        //Logic for Amount to deduct
                        if (_currencyCount > 1 || (_currencyCount == 1 && VoucherNumberListSelectedForPayment.First().Entity.CurrencyId != _bankSelectedItem.Entity.CurrencyId))
                        {
                            // Rates are requested for the bank's currency plus each distinct
                            // invoice currency. This branch runs when invoices mix currencies or
                            // when their single currency differs from the bank's.
                            var currencies = new List<string>();
                            currencies.Add(_bankSelectedItem.Entity.CurrencyId);
                            currencies.AddRange(VoucherNumberListSelectedForPayment.Select(x => x.Entity.CurrencyId).Distinct().ToList());

                            List<CurrencyHistoryDetail> result = new List<CurrencyHistoryDetail>();
                            ReleaseCurrentCancelationToken();
                            CancellationToken token = CreateCurrentCancelationToken();
                            AddIsBusy();
                            // On cancellation the method returns at once, skipping the final
                            // command refresh, even though the bank has already been stored.
                            try { result =await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencies, DateTime.Now, token); }
                            catch (OperationCanceledException) { return; }
                            finally { RemoveIsBusy(); }
                            // A failed rate request answers null; the bank is then not taken, so
                            // save stays disabled.
                            if (result == null)
                            {
                                _bankSelectedItem = null;
                                RaiseCommandChanges();
                                return;
                            }
                            var ratesDictionary = result.ToDictionary(c => c.CurId, r => r.CrhRate);

                            // Invoices in another currency are scaled by bankRate / invoiceRate;
                            // those in the bank's currency are added as they are. Example: bank
                            // rate 0.9, a USD invoice of 100 at rate 1.0 gives 90, plus a
                            // bank-currency invoice of 50 gives 140. A balance of 1000 then leaves
                            // 860.
                            this.AmountToDeduct =
                            decimal.Round(VoucherNumberListSelectedForPayment.Where(y => y.Entity.CurrencyId != _bankSelectedItem.Entity.CurrencyId).Sum(x =>
                            Convert.ToDecimal(ratesDictionary[_bankSelectedItem.Entity.CurrencyId] / ratesDictionary[x.Entity.CurrencyId]) * (decimal)x.Entity.Amount)
                            +
                            VoucherNumberListSelectedForPayment.Where(x => x.Entity.CurrencyId == _bankSelectedItem.Entity.CurrencyId).Sum(y => y.Entity.Amount),2);

                            this.BalanceAfterDeduction = decimal.Round(this.CurrentBankBalance - this.AmountToDeduct, 2);
                        }
                        else
                        {
                            // All invoices share the bank's currency, or none are selected, so the
                            // plain sum is used, e.g. 120.004 + 30 rounds to 150.00.
                            this.AmountToDeduct = decimal.Round(this.VoucherNumberListSelectedForPayment.Sum(x => (decimal)x.Entity.Amount), 2);

                            this.BalanceAfterDeduction = decimal.Round(this.CurrentBankBalance - this.AmountToDeduct, 2);
                        }
                    }
                }
            }
            else
            {
                // A cleared selection drops the bank, which disables save.
                _bankSelectedItem = null;
            }
            // Re-evaluates CanSave after every path that returns normally.
            RaiseCommandChanges();
        }

        #endregion Commands Methods

        #region cleanup

        /// <summary>
        /// Releases the lookup and the bank wrapper, empties the lists and drops the callback and
        /// the command. A later SaveCommand access builds a new command.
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
            #region InvoicePaymentTypeEnum
            if (SelectedPaymentType != null)
            {
                SelectedPaymentType = null;
            }
            #endregion InvoicePaymentTypeEnum
            if (_bankSelectedItem != null)
            {
                _bankSelectedItem.Cleanup();
                _bankSelectedItem = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion cleanup
    }
}
