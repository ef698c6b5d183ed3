/*
 * Drives a dialog that sends the invoices chosen on another screen to the finance service for
 * payment, paid from a chosen bank account with a cheque or journal-transfer payment type. Refresh
 * unpacks the caller's dictionary and builds the bank lookup. The lookup reports each pick through
 * OnSelectedBankChanged, which stores the bank and works out the amount to deduct and the balance
 * left. SaveCommand is enabled by CanSave. Save first applies a cheque currency rule, then asks
 * for confirmation on a negative balance, then runs SaveAsync. SaveAsync sends the request, runs
 * the caller's print callback on success and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPaymentConsolidated
{
    /// <summary>
    /// Navigation dialog view model; its state is filled by Refresh, so the parameterless
    /// constructor alone only sets up design-time sample data.
    /// </summary>
    public class SelectForPaymentNSDialogViewModel : BaseNavigationViewModel
    {
        private BankLookupControlViewModel _BankCodeLookup;
        /// <summary>
        /// Bank row accepted by OnSelectedBankChanged; null until a valid bank is picked, and
        /// checked by CanSave, CheckRestrictedPayment and SaveAsync.
        /// </summary>
        private BankLookupWrapper _bankSelectedItem;
        private List<InvoicePaymentTypeEnum> _paymentTypeList;
        private InvoicePaymentTypeEnum? _selectedPaymentType = null;
        private string _accountingCompanyId;
        /// <summary>
        /// Holds the same list object the caller put in the Refresh dictionary; the cast does not
        /// copy it.
        /// </summary>
        private List<AvailableForPostingWrapper> _voucherNumberListSelectedForPayment;
        private string _invoiceNumber;
        /// <summary>
        /// Caller's print callback, given PDF flag, Excel flag, bank detail text, comma-joined
        /// voucher numbers and payment type description.
        /// </summary>
        private Action<bool, bool, string, string, string> _confirmPaymentPrintAction;
        private Action _saveSuccessfulAction;
        private string _functionalCurrency;
        private decimal _functionalTotalAmount = decimal.Zero;
        private decimal _amountToDeduct = decimal.Zero;
        /// <summary>
        /// Number of distinct invoice currencies, set in Refresh; it decides whether
        /// OnSelectedBankChanged needs exchange rates.
        /// </summary>
        private int _currencyCount = 0;
        private decimal _currentBankBalance = decimal.Zero;
        private decimal _balanceAfterDeduction = decimal.Zero;
        private bool _isPdf;
        private bool _isExcel;
        private bool _showCurrencyWarning;

        public BankLookupControlViewModel BankCodeLookup
        {
            get
            { return _BankCodeLookup; }
            set
            { Set(() => BankCodeLookup, ref _BankCodeLookup, value); }
        }

        public List<InvoicePaymentTypeEnum> PaymentTypeList
        {
            get { return _paymentTypeList; }
            set
            {
                Set(() => PaymentTypeList, ref _paymentTypeList, value);
            }
        }

        public InvoicePaymentTypeEnum? SelectedPaymentType
        {
            get { return _selectedPaymentType; }
            set
            {
                // Before Refresh has built the lookup, the whole setter is skipped and the new
                // value is not stored.
                if (BankCodeLookup != null)
                {
                    // Set returns true only when the value really changes, so picking the same
                    // type again keeps the chosen bank.
                    if (Set(() => SelectedPaymentType, ref _selectedPaymentType, value))
                    // Reset bank code
                    { BankCodeLookup.SelectedItem = null; }
                    if (SelectedPaymentType != null)
                    {
                        BankCodeLookup.SelectedPaymentType = (InvoicePaymentTypeEnum)SelectedPaymentType;
                    }
                    else
                    {
                        // A null payment type is passed on to the lookup as enum value 0.
                        BankCodeLookup.SelectedPaymentType = 0;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public List<AvailableForPostingWrapper> VoucherNumberListSelectedForPayment
        {
            get { return _voucherNumberListSelectedForPayment; }
            set
            {
                Set(() => VoucherNumberListSelectedForPayment, ref _voucherNumberListSelectedForPayment, value);
            }
        }

        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set
            {
                Set(() => InvoiceNumber, ref _invoiceNumber, value);
            }
        }

        public decimal AmountToDeduct
        {
            get { return _amountToDeduct; }
            set
            {
                Set(() => AmountToDeduct, ref _amountToDeduct, value);
            }
        }

        public decimal CurrentBankBalance
        {
            get { return _currentBankBalance; }
            set
            {
                Set(() => CurrentBankBalance, ref _currentBankBalance, value);
            }
        }

        public decimal BalanceAfterDeduction
        {
            get { return _balanceAfterDeduction; }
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
        public bool ShowCurrencyWarning
        {
            get
            {
                return _showCurrencyWarning;
            }
            set
            {
                Set(() => ShowCurrencyWarning, ref _showCurrencyWarning, value);
            }
        }
        
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// The base constructor receives the dialog title twice and a null third argument.
        /// </summary>
        public SelectForPaymentNSDialogViewModel() : base("Select For Payment", "Select For Payment", null)
        {
            // Sample values for the designer only; the backing field is written directly, so the
            // setter's lookup handling is bypassed.
            if (IsInDesignMode)
            {
                BankCodeLookup = new BankLookupControlViewModel();
                PaymentTypeList = new List<InvoicePaymentTypeEnum>();
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Cheque);
                PaymentTypeList.Add(InvoicePaymentTypeEnum.JournalTransfer);
                _selectedPaymentType = InvoicePaymentTypeEnum.JournalTransfer;
                RaisePropertyChanged(() => SelectedPaymentType);

                IsPdf = true;
            }


        }

        /// <summary>
        /// Expects a dictionary with the keys CoyId, ListOfSelectedInvoice, ConfirmPaymentPrint,
        /// FunctionalCurrency and ActionAfterSave; a null parameter skips all setup and only calls
        /// the base.
        /// </summary>
        protected override void Refresh(object parameter)
        {

            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                _accountingCompanyId = (string)parameterDictionary["CoyId"];
                VoucherNumberListSelectedForPayment = (List<AvailableForPostingWrapper>)parameterDictionary["ListOfSelectedInvoice"];
                _confirmPaymentPrintAction = (Action<bool, bool, string, string, string>)parameterDictionary["ConfirmPaymentPrint"];
                _functionalCurrency = (string)parameterDictionary["FunctionalCurrency"];
                _saveSuccessfulAction = (Action)parameterDictionary["ActionAfterSave"];
                // The invoice number is shown only for a single invoice; with two or more it is
                // null.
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
                    // For example, invoices in GBP, GBP and EUR give a count of 2.
                    _currencyCount = VoucherNumberListSelectedForPayment.Select(x => x.Entity.CurrencyId).Distinct().Count();
                }
                PaymentTypeList = new List<InvoicePaymentTypeEnum>();
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Cheque);
                PaymentTypeList.Add(InvoicePaymentTypeEnum.JournalTransfer);
                // The new lookup calls OnSelectedBankChanged on each selection and is scoped to
                // the company and the functional currency.
                BankCodeLookup = new BankLookupControlViewModel(NavigationContext, OnSelectedBankChanged, _accountingCompanyId, null, true, _functionalCurrency);
                IsPdf = true;
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The getter creates the command on first use, so this check always passes; the call
            // makes the view run CanSave again.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Checks run in order: the cheque currency rule blocks the save with an alert, then a
        /// negative balance needs a Yes before SaveAsync runs.
        /// </summary>
        public void Save()
        {
            if (CheckRestrictedPayment())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, Messages.InvoiceSelectedForPaymentFailedMessage);
                return;
            }

            if (BalanceAfterDeduction < 0)
            {
                // Only a Yes answer (true) starts SaveAsync; No or closing the dialog (false or
                // null) leaves everything as it was.
                var dialogParameters = new DialogParameters
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = $"Bank Balance after deduction is negative. Do you want to continue ?",
                    Closed = new Action<bool?>((response) =>
                    {
                        if (response != null && (bool)response)
                        {
                            // SaveAsync is started without awaiting; its errors other than
                            // cancellation are not caught here.
                            _ = SaveAsync();
                        }
                        return;
                    })

                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Returns true to block a cheque payment. A non-cheque type, or no bank chosen, gives
        /// false.
        /// </summary>
        private bool CheckRestrictedPayment()
        {
            // For a cheque, a bank whose swift code starts with the literal (ignoring case) is
            // never blocked. Otherwise a non-GBP bank is blocked when the list has any invoice,
            // and a GBP bank when any invoice is not in GBP. Example: a GBP bank with GBP invoices
            // passes; the same invoices from a EUR bank are blocked.
            return (SelectedPaymentType != null) && SelectedPaymentType is InvoicePaymentTypeEnum.Cheque && _bankSelectedItem != null && _bankSelectedItem.Entity != null &&
            _bankSelectedItem.Entity.SwiftCode.ToLower().StartsWith("DNBANOKK".ToLower()) ? false :
                (SelectedPaymentType != null) && SelectedPaymentType is InvoicePaymentTypeEnum.Cheque &&
                (_bankSelectedItem != null && _bankSelectedItem.Entity != null && _bankSelectedItem.Entity.CurrencyId != "GBP" &&
                        VoucherNumberListSelectedForPayment != null &&
                        VoucherNumberListSelectedForPayment.Any(x => x.Entity.CurrencyId == "GBP") ?
                true : _bankSelectedItem != null && _bankSelectedItem.Entity != null && _bankSelectedItem.Entity.CurrencyId == "GBP" &&
                        VoucherNumberListSelectedForPayment != null &&
                        VoucherNumberListSelectedForPayment.Any(x => x.Entity.CurrencyId != "GBP") ?
                true : _bankSelectedItem != null && _bankSelectedItem.Entity != null && _bankSelectedItem.Entity.CurrencyId != "GBP" &&
                        VoucherNumberListSelectedForPayment != null &&
                        VoucherNumberListSelectedForPayment.Any(x => x.Entity.CurrencyId != "GBP"));
        }


        /// <summary>
        /// Expects CanSave to hold, because it reads the bank entity and SelectedPaymentType.Value
        /// without checks.
        /// </summary>
        public async Task SaveAsync()
        {
            var result = false;
            // Releases any earlier token so an older request does not share cancellation with this
            // one.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // Each invoice is sent as company id, voucher number and order; an empty or null list
            // is sent as a null invoice list.
            var req = new SelectInvoiceForPaymentRequest()
            {
                ParentAccCompanyId = _accountingCompanyId,
                PaymentAccountId = _bankSelectedItem.Entity.ChartDetailAccountNo,
                BankId = _bankSelectedItem.Entity.BankId,
                PaymentType = SelectedPaymentType.Value,
                InvoiceListForPayment = VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Any() ? VoucherNumberListSelectedForPayment.Select(x=> 
                new AccountsPayableInvoiceDet { 
                    CoyId = x.Entity.AccountingCompanyID, 
                    VoucherNo = x.Entity.VoucherNumber,
                    OrderNo = x.Entity.Order
                }).ToList() : null
            };


            AddIsBusy();
            try
            {
                // A cancelled request leaves result false, so no success message is shown and the
                // print callback and the close below are skipped.
                result = await VMService.DataService.SSFinanceAPI.SelectInvoiceForPayment(req, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            // On success a ConfirmPayment message goes out through the default messenger so other
            // view models can react.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceSelectedForPaymentSuccessfullMessage);
                Messenger.Default.Send(InvoiceCommentFunctionality.ConfirmPayment);
            }



            if (!result)
            {
                return;
            }

            // The print callback runs only when the selection succeeded. It receives the
            // voucher numbers joined by commas and the payment type's description.
            if (_confirmPaymentPrintAction != null)
            {
                _confirmPaymentPrintAction.Invoke(IsPdf, IsExcel, _bankSelectedItem.DisplayAccountingBankDetail, string.Join(",", VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList()), SelectedPaymentType.Value.GetDescription());
            }

            // Closing happens only after the print callback has returned.
            CloseAfterSave();
        }



        /// <summary>
        /// Save is enabled only with a payment type and a bank whose entity has a non-empty chart
        /// account number.
        /// </summary>
        public bool CanSave()
        {
            return
                SelectedPaymentType.HasValue &&
                _bankSelectedItem != null && _bankSelectedItem.Entity != null &&
                !string.IsNullOrEmpty(_bankSelectedItem.Entity.ChartDetailAccountNo);
        }

        /// <summary>
        /// Closing is blocked while any request holds the busy counter.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Async void runs from the lookup's callback, so the code after the await resumes later
        /// and may overlap a newer selection.
        /// </summary>
        private async void OnSelectedBankChanged(BankLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {

                // A multi-currency bank used for a journal transfer is stored without a currency
                // check or balance figures, so the last computed amounts stay shown.
                bool multiCurrencyScenario = selectedItem.Entity.IsMultiCurrencyAccount && SelectedPaymentType != null && SelectedPaymentType == InvoicePaymentTypeEnum.JournalTransfer;

                if (multiCurrencyScenario)
                {
                    _bankSelectedItem = selectedItem;
                }
                else
                {
                    // A bank without a currency is rejected: the lookup is cleared, a warning is
                    // shown and CanSave becomes false.
                    if (string.IsNullOrEmpty(selectedItem.Entity.CurrencyId))
                    {
                        BankCodeLookup.SelectedItem = null;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.BankCurrencyUnavailableMessage);
                        _bankSelectedItem = null;
                    }
                    else
                    {
                        _bankSelectedItem = selectedItem;
                        // The converted bank balance is used, rounded to 2 places, and zero when
                        // it has no value.
                        CurrentBankBalance = decimal.Round(_bankSelectedItem.Entity.BankBalanceConvertedAmount.HasValue ? _bankSelectedItem.Entity.BankBalanceConvertedAmount.Value : decimal.Zero, 2);


                        // Rates are needed when invoices use several currencies, or their one
                        // currency differs from the bank's.
                        if (_currencyCount > 1 || (_currencyCount == 1 && VoucherNumberListSelectedForPayment.First().Entity.CurrencyId != _bankSelectedItem.Entity.CurrencyId))
                        {
                            // The bank currency is listed first so its rate is fetched with the
                            // invoice currencies.
                            List<string> currencies = new List<string>() { _bankSelectedItem.Entity.CurrencyId };
                            currencies.AddRange(VoucherNumberListSelectedForPayment.Select(x => x.Entity.CurrencyId).Distinct().ToList());
                            var result = new List<CurrencyHistoryDetail>();
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            AddIsBusy();
                            try
                            {
                                // Any exception, cancellation included, is swallowed and leaves
                                // result as an empty list or null.
                                result = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencies, DateTime.Now, token);
                            }
                            catch (Exception) { }
                            finally
                            {
                                RemoveIsBusy();
                            }
                            // If the rate call failed or was cancelled, result is null or empty and
                            // the calculation below is skipped. ToDictionary
                            // also throws if two rows share a CurId.
                            var ratesDictionary = (result ?? new List<CurrencyHistoryDetail>()).ToDictionary(c => c.CurId, r => r.CrhRate);
                            // Without a rate for every currency, the amounts keep their previous
                            // values and only the command state is refreshed.
                            if (!currencies.All(c => ratesDictionary.ContainsKey(c)))
                            {
                                RaiseCommandChanges();
                                return;
                            }
                            // Foreign invoices are converted by bank rate divided by invoice rate,
                            // and same-currency amounts are added as they are. Example: bank rate
                            // 1.0, invoice rate 0.8 and amount 100 give 125; adding a 50 invoice
                            // in the bank currency and rounding to 2 places gives 175.00.
                            AmountToDeduct = Math.Round(VoucherNumberListSelectedForPayment.Where(y => y.Entity.CurrencyId != _bankSelectedItem.Entity.CurrencyId).Sum(x => Convert.ToDecimal(ratesDictionary[_bankSelectedItem.Entity.CurrencyId] / ratesDictionary[x.Entity.CurrencyId]) * x.Entity.Amount) +
                                VoucherNumberListSelectedForPayment.Where(x => x.Entity.CurrencyId == _bankSelectedItem.Entity.CurrencyId).Sum(y => y.Entity.Amount), 2);

                            // Example: a balance of 100.00 minus 175.00 gives -75.00, which makes
                            // Save ask for confirmation.
                            BalanceAfterDeduction = Math.Round(CurrentBankBalance - AmountToDeduct, 2);
                        }
                        else
                        {


                            // With one currency matching the bank, the invoice amounts are summed
                            // with no conversion.
                            AmountToDeduct = Math.Round(VoucherNumberListSelectedForPayment.Sum(x => x.Entity.Amount), 2);

                            BalanceAfterDeduction = Math.Round(CurrentBankBalance - AmountToDeduct, 2);

                        }
                    }
                }
            }
            else
            {
                _bankSelectedItem = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans up the owned bank lookup and bank row, then drops the lists and callbacks so the
        /// dialog holds no references to them.
        /// </summary>
        public override void Cleanup()
        {
            if (_BankCodeLookup != null)
            {
                _BankCodeLookup.Cleanup();
                _BankCodeLookup = null;
            }

            if (_paymentTypeList != null)
            { _paymentTypeList.Clear(); _paymentTypeList = null; }

            // Clear empties the list object the caller passed in, not only this view model's
            // reference.
            if (_voucherNumberListSelectedForPayment != null)
            {
                _voucherNumberListSelectedForPayment.Clear(); _voucherNumberListSelectedForPayment = null;
            }

            if (_saveSuccessfulAction != null)
            {
                _saveSuccessfulAction = null;
            }

            // This goes through the setter, which now finds BankCodeLookup null.
            if (SelectedPaymentType != null)
                SelectedPaymentType = null;

            if (_bankSelectedItem != null)
            {
                _bankSelectedItem.Cleanup();
                _bankSelectedItem = null;
            }

            if (_confirmPaymentPrintAction != null)
            {
                _confirmPaymentPrintAction = null;
            }


            // Dropping the cached command means a later SaveCommand read builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }
    }

}
