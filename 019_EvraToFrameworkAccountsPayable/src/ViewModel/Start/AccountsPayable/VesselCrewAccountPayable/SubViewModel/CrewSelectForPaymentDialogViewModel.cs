/*
 * Drives a dialog that sends a set of crew payable invoices for payment from a chosen bank or cash
 * account. Refresh unpacks the caller's dictionary of company, invoices, callback, functional
 * currency and total, then builds the payment-type list and a bank lookup whose selection calls
 * back into OnSelectedBankChanged. That handler stores the chosen bank, converts the functional
 * total into the bank's currency where needed and works out the balance left after payment. Save
 * uses that balance to ask for confirmation when it would go negative. SaveAsync posts the voucher
 * numbers, account, bank and payment type, and only on success it alerts, messages the parent
 * context, invokes the callback and closes.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// Keeps the dialog's state between Refresh, bank selection and save; _selectedBankCode is
    /// assigned in OnSelectedBankChanged, cleared in Cleanup, and read by CanSave and SaveAsync.
    /// </summary>
    public class CrewSelectForPaymentDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields       
        private BankLookupWrapper _selectedBankCode;
        private string _accountingCompanyId;
        private BankLookupControlViewModel _bankCodeLookup;
        private List<InvoicePaymentTypeEnum> _paymentTypeList;
        private InvoicePaymentTypeEnum? _selectedPaymentType;
        private bool _isPrintSelected;
        private List<CrewAccountsPayableInvoiceViewModel> _voucherNumberListSelectedForPayment;
        private string _invoiceNumber;
        /// <summary>
        /// Supplied through the ActionAfterSave entry of the Refresh parameters and dropped in
        /// Cleanup.
        /// </summary>
        private Action<string, string, string, bool, bool> _saveSuccessfulAction;
        /// <summary>
        /// Compared as a string with the selected bank's CurrencyId to decide whether a rate
        /// conversion is needed.
        /// </summary>
        private string _functionalCurrency;
        /// <summary>
        /// Total of the selected invoices in the functional currency, taken from
        /// TotalFunctionalAmount; OnSelectedBankChanged converts it into AmountToDeduct.
        /// </summary>
        private decimal _functionalTotalAmount;
        private decimal _amountToDeduct;
        private decimal _currentBankBalance;
        private decimal _balanceAfterDeduction;
        private bool _isPdf;
        private bool _isExcel;
        #endregion

        #region Public Properties
        public BankLookupControlViewModel BankCodeLookup
        {
            get { return _bankCodeLookup; }
            set { Set(() => BankCodeLookup, ref _bankCodeLookup, value); }
        }

        public List<InvoicePaymentTypeEnum> PaymentTypeList
        {
            get { return _paymentTypeList; }
            set { Set(() => PaymentTypeList, ref _paymentTypeList, value); }
        }

        public InvoicePaymentTypeEnum? SelectedPaymentType
        {
            get { return _selectedPaymentType; }
            // Takes effect only once BankCodeLookup exists, so an assignment made before Refresh
            // builds the lookup is ignored. A real change clears the lookup's selection, so a bank
            // picked under the old type does not stay chosen. The lookup is then told the new
            // type, or Bank when the value is cleared, and CanSave is re-queried.
            set
            {
                if (BankCodeLookup != null)
                {
                    if (Set(() => SelectedPaymentType, ref _selectedPaymentType, value))
                    {
                        BankCodeLookup.SelectedItem = null;
                    }
                    if (SelectedPaymentType.HasValue)
                    {
                        BankCodeLookup.SelectedPaymentType = SelectedPaymentType.Value;
                    }
                    else
                    {
                        BankCodeLookup.SelectedPaymentType = InvoicePaymentTypeEnum.Bank;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsPrintSelected
        {
            get { return _isPrintSelected; }
            set { Set(() => IsPrintSelected, ref _isPrintSelected, value); }
        }

        public List<CrewAccountsPayableInvoiceViewModel> VoucherNumberListSelectedForPayment
        {
            get { return _voucherNumberListSelectedForPayment; }
            set { Set(() => VoucherNumberListSelectedForPayment, ref _voucherNumberListSelectedForPayment, value); }
        }

        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set { Set(() => InvoiceNumber, ref _invoiceNumber, value); }
        }


        /// <summary>
        /// Amount in the bank's currency, rounded to two places; a multi-currency bank pick leaves
        /// it at its earlier value.
        /// </summary>
        public decimal AmountToDeduct
        {
            get { return _amountToDeduct; }
            set { Set(() => AmountToDeduct, ref _amountToDeduct, value); }
        }


        public decimal CurrentBankBalance
        {
            get { return _currentBankBalance; }
            set { Set(() => CurrentBankBalance, ref _currentBankBalance, value); }
        }


        /// <summary>
        /// Save compares this with zero to decide whether to ask before saving.
        /// </summary>
        public decimal BalanceAfterDeduction
        {
            get { return _balanceAfterDeduction; }
            set { Set(() => BalanceAfterDeduction, ref _balanceAfterDeduction, value); }
        }
        /// <summary>
        /// Neither flag is set inside this class; both are passed to the save callback as export
        /// choices.
        /// </summary>
        public bool IsPdf
        {
            get { return _isPdf; }
            set { Set(() => IsPdf, ref _isPdf, value); }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }
        #endregion

        #region ICommands 
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access; Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// At runtime all state comes from Refresh; in design mode sample values are filled in, and
        /// the payment type is written to the field with the change raised by hand, skipping the
        /// setter's lookup updates.
        /// </summary>
        public CrewSelectForPaymentDialogViewModel() : base("Select For Payment", "Select For Payment")
        {
            if (IsInDesignMode)
            {
                BankCodeLookup = new BankLookupControlViewModel();
                PaymentTypeList = new List<InvoicePaymentTypeEnum>();
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Cash);
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Bank);
                _selectedPaymentType = InvoicePaymentTypeEnum.Bank;
                RaisePropertyChanged(() => SelectedPaymentType);
                IsPrintSelected = true;
            }
        }
        #endregion
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with keys CoyId, ListOfSelectedInvoice,
        /// ActionAfterSave, FunctionalCurrency and TotalFunctionalAmount; a missing key throws
        /// KeyNotFoundException and a wrongly typed value throws InvalidCastException. A null
        /// parameter leaves the current state and only calls the base.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                _accountingCompanyId = (string)parameters["CoyId"];
                VoucherNumberListSelectedForPayment = (List<CrewAccountsPayableInvoiceViewModel>)parameters["ListOfSelectedInvoice"];
                _saveSuccessfulAction = (Action<string, string, string, bool, bool>)parameters["ActionAfterSave"];
                _functionalCurrency = (string)parameters["FunctionalCurrency"];
                _functionalTotalAmount = (decimal)parameters["TotalFunctionalAmount"];

                // The invoice number is shown only for exactly one invoice; zero, several or a
                // null list give null.
                if (VoucherNumberListSelectedForPayment != null && VoucherNumberListSelectedForPayment.Count == 1)
                {
                    InvoiceNumber = VoucherNumberListSelectedForPayment.FirstOrDefault().Entity.InvoiceNumber;
                }
                else
                {
                    InvoiceNumber = null;
                }

                PaymentTypeList = new List<InvoicePaymentTypeEnum>();
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Cash);
                PaymentTypeList.Add(InvoicePaymentTypeEnum.Bank);

                // The lookup is bound to the accounting company and functional currency and
                // reports each selection to OnSelectedBankChanged.
                BankCodeLookup = new BankLookupControlViewModel(NavigationContext, OnSelectedBankChanged, _accountingCompanyId, null, true, _functionalCurrency);


                IsPrintSelected = false;
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Re-queries CanSave so the Save button follows changes to payment type and bank.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Private Methods      
        /// <summary>
        /// A negative balance raises a Yes/No question and saves only when the response is true;
        /// any other response does nothing. SaveAsync is started without being awaited, so Save
        /// returns before the request completes.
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
                    Closed = (response) =>
                    {
                        if (response.HasValue && response.Value)
                        {
                            _ = SaveAsync();
                        }
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Reads _selectedBankCode and SelectedPaymentType.Value without checks, relying on CanSave
        /// having held when the command ran.
        /// </summary>
        public async Task SaveAsync()
        {
            var result = false;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            var req = new APSelectInvoiceForPaymentReq();
            req.AccountingCompanyId = _accountingCompanyId;
            req.InvoiceListForPayment = VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList();
            req.paymentAccountId = _selectedBankCode.Entity.ChartDetailAccountNo;
            req.bankId = _selectedBankCode.Entity.BankId;
            req.paymentType = SelectedPaymentType.Value;

            AddIsBusy();
            try
            {

                result = await VMService.DataService.AccountsServiceCoreAPI.SelectInvoiceForPayment(req, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy flag is released on every path, which lets CanClose allow closing
                // again.
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, Messages.InvoiceSelectedForPaymentSuccessfullMessage);
                // Sends ConfirmPayment to recipients registered with the parent navigation
                // context's ID as token.
                Messenger.Default.Send(InvoiceCommentFunctionality.ConfirmPayment, NavigationContext.ParentNavigationContext.ID);
            }

            if (!result)
            {
                return;
            }

            // The callback runs only when the server accepted the selection, passing the bank
            // detail, the voucher numbers joined by commas, the payment type text and the export
            // flags.
            if (_saveSuccessfulAction != null)
            {
                _saveSuccessfulAction(_selectedBankCode.DisplayAccountingBankDetail, string.Join(",", VoucherNumberListSelectedForPayment.Select(x => x.Entity.VoucherNumber).ToList()), SelectedPaymentType.Value.GetDescription(), IsPdf, IsExcel);
            }
            // Reached only after a successful save.
            CloseAfterSave();
        }
        /// <summary>
        /// True only with a payment type and a bank entry that has a non-empty
        /// ChartDetailAccountNo.
        /// </summary>
        public bool CanSave()
        {
            return SelectedPaymentType.HasValue && _selectedBankCode != null && _selectedBankCode.Entity != null && !string.IsNullOrEmpty(_selectedBankCode.Entity.ChartDetailAccountNo);
        }
        /// <summary>
        /// Blocks closing while a request is running.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }


        /// <summary>
        /// Called by the bank lookup on each selection. A multi-currency bank under the Bank
        /// payment type is accepted with no balance figures updated, an entry without CurrencyId is
        /// rejected with a warning, and any other entry gets its balance, deduction and remainder
        /// computed.
        /// </summary>
        private async void OnSelectedBankChanged(BankLookupWrapper selectedItem)
        {
            if (selectedItem != null && (selectedItem.Entity != null))
            {
                // Under Cash, a multi-currency entry is not taken here and goes through the
                // currency checks below.
                var multiCurrencyScenario = selectedItem.Entity.IsMultiCurrencyAccount && SelectedPaymentType.HasValue && SelectedPaymentType.Value == InvoicePaymentTypeEnum.Bank;
                if (multiCurrencyScenario)
                {
                    _selectedBankCode = selectedItem;
                }
                else if (string.IsNullOrEmpty(selectedItem.Entity.CurrencyId))
                {
                    BankCodeLookup.SelectedItem = null;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.BankCurrencyUnavailableMessage);
                    _selectedBankCode = null;
                }
                else
                {
                    _selectedBankCode = selectedItem;
                    // A missing converted balance counts as zero; Math.Round uses banker's
                    // rounding, so 1500.456 shows as 1500.46 and 2.345 as 2.34.
                    CurrentBankBalance = Math.Round(_selectedBankCode.Entity.BankBalanceConvertedAmount.HasValue ? _selectedBankCode.Entity.BankBalanceConvertedAmount.Value : 0, 2);
                    if (_functionalCurrency != _selectedBankCode.Entity.CurrencyId)
                    {
                        var effectiveCurrrencies = new List<CurrencyHistoryDetail>();
                        ReleaseCurrentCancelationToken();
                        // The bank is already stored at this point, so a cancelled or failed
                        // lookup below changes only the amounts, not the selection.
                        var token = CreateCurrentCancelationToken();
                        AddIsBusy();
                        try
                        {
                            // Fetches rates for both currencies effective at the current local
                            // time.
                            effectiveCurrrencies = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(new List<string>() { _selectedBankCode.Entity.CurrencyId, _functionalCurrency }, DateTime.Now, token);
                        }
                        catch
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        // On cancellation the method returns early, leaving AmountToDeduct and
                        // BalanceAfterDeduction unchanged and skipping RaiseCommandChanges.
                        if (token.IsCancellationRequested)
                        {
                            return;
                        }
                        var currencyRatePairs = effectiveCurrrencies.ToDictionary(c => c.CurId, r => r.CrhRate);
                        // FirstOrDefault yields null when the bank currency has no rate row, as it
                        // does when the lookup failed and the list stayed empty; the user is then
                        // warned and the bank choice is cleared.
                        var numerator = effectiveCurrrencies.Where(x => x.CurId == _selectedBankCode.Entity.CurrencyId).FirstOrDefault()?.CrhRate;
                        var denominator = effectiveCurrrencies.Where(x => x.CurId == _functionalCurrency).FirstOrDefault()?.CrhRate;
                        if (!numerator.HasValue || !denominator.HasValue)
                        {
                            BankCodeLookup.SelectedItem = null;
                            VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.BankCurrencyUnavailableMessage);
                            _selectedBankCode = null;
                            RaiseCommandChanges();
                            return;
                        }
                        // The rate is the bank currency's rate divided by the functional
                        // currency's rate, so 500.00 functional at rates 2.0 and 0.5 gives a
                        // multiplier of 4 and 2000.00 to deduct.
                        var rateMultiplier = (decimal)(numerator.HasValue && denominator.HasValue ? numerator.Value / denominator.Value : default(float?)).Value;
                        // With a current balance of 1500.00 and 2000.00 to deduct, the balance
                        // after deduction is -500.00, so Save will ask for confirmation.
                        AmountToDeduct = Math.Round(rateMultiplier * _functionalTotalAmount, 2);
                        BalanceAfterDeduction = Math.Round(CurrentBankBalance - AmountToDeduct, 2);
                    }
                    else
                    {
                        // Same currency means a multiplier of one: 750.005 functional becomes
                        // 750.00 to deduct.
                        AmountToDeduct = Math.Round(_functionalTotalAmount, 2);
                        BalanceAfterDeduction = Math.Round(CurrentBankBalance - AmountToDeduct, 2);
                    }
                }
            }
            else
            {
                // A null selection or one without an entity clears the bank, so CanSave turns
                // false.
                _selectedBankCode = null;
            }

            RaiseCommandChanges();
        }


        /// <summary>
        /// Clear empties the list object received through Refresh, which is the same object the
        /// caller put in the dictionary; the lookup is cleaned up before its reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (BankCodeLookup != null)
            {
                BankCodeLookup.Cleanup();
                BankCodeLookup = null;
            }
            if (PaymentTypeList != null)
            {
                PaymentTypeList.Clear();
                PaymentTypeList = null;
            }
            if (VoucherNumberListSelectedForPayment != null)
            {
                VoucherNumberListSelectedForPayment.Clear();
                VoucherNumberListSelectedForPayment = null;
            }
            _saveSuccessfulAction = null;
            _saveCommand = null;
            _selectedBankCode = null;
            base.Cleanup();
        }



        #endregion
    }
}
