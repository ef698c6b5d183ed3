/*
 * Drives the dialog that finalises customer receipts for accounts-receivable invoices, either for
 * one already-paid invoice or for a selection of outstanding ones. Refresh reads a parameter
 * dictionary, builds the request and a bank lookup, and fills amounts, currency and customer from
 * the invoice data. For outstanding invoices, SetRequestForOutstandingPayments sums
 * functional-currency amounts and fetches exchange rates for partly received invoices. Choosing a
 * bank sets the request's bank currency and account and may ask the user to confirm a currency
 * mismatch. Save runs the validations and then two optional threshold confirmations in a fixed
 * chain before SaveAsync sends the request to the paid or unpaid finalise API and notifies the
 * matching tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels
{
    public class FinaliseReceivablePaymentDialogViewModel : BaseNavigationViewModel
    {
        private RelayCommand _saveCommand;
        /// <summary>
        /// Set only in outstanding mode from the "Invoices" entry, so it stays null for a paid
        /// invoice and ValidateDate then always passes.
        /// </summary>
        private List<SalesInvoiceDetailViewModel> invoices;
        private FinaliseReceivableInvoiceRequestViewModel _request;
        private BankLookupControlViewModel _bankCodeLookup;
        private BankLookupWrapper _selectedBankCode;
        private string _functionalCurrency;
        private DateTime? _salesLedgerCutoffDate;
        private string _customerName;
        private bool _isPaid;
        /// <summary>
        /// Maps each voucher number to its received amount; built in
        /// SetRequestForOutstandingPayments and sent only with the unpaid finalise call.
        /// </summary>
        private Dictionary<string,decimal?> _unpaidVouchersAmountReceived;
        #region Fields

        private bool _isZeroBalance;

        #endregion

        #region Property

        public FinaliseReceivableInvoiceRequestViewModel Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        public BankLookupControlViewModel BankCodeLookup
        {
            get => _bankCodeLookup;
            set => Set(() => BankCodeLookup, ref _bankCodeLookup, value);
        }

        public BankLookupWrapper SelectedBankCode
        {
            get => _selectedBankCode;
            set
            {
                // Pushes the value into the lookup only when it actually changed, so re-assigning
                // the same bank does not re-select it in the lookup.
                if (Set(() => SelectedBankCode, ref _selectedBankCode, value))
                {
                    BankCodeLookup.SelectedItem = value;
                }
            }
        }

        public string FunctionalCurrency
        {
            get => _functionalCurrency;
            set => Set(() => FunctionalCurrency, ref _functionalCurrency, value);
        }

        public string CustomerName
        {
            get => _customerName;
            set => Set(() => CustomerName, ref _customerName, value);
        }

        public bool IsPaid
        {
            get => _isPaid;
            set => Set(() => IsPaid, ref _isPaid, value);
        }

        public bool IsZeroBalance
        {
            get => _isZeroBalance;
            // Private setter: recalculated from Request.InvoiceAmount after amounts are filled in,
            // never set from outside.
            private set => Set(() => IsZeroBalance, ref _isZeroBalance, value);
        }

        #endregion
        #region Commands

        /// <summary>
        /// Built lazily on first access; Cleanup nulls the field.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));

        #endregion
        #region Constructor

        public FinaliseReceivablePaymentDialogViewModel(): base("Finalise Payment", "Finalise Payment", new ResourceIcon("AccountsReceivableGeometry"))
        {

        }

        #endregion
        #region Methods
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with the keys IsPaid, Invoices,
        /// FunctionalCurrency, SalesLedgerCutoffDate and AccountingCompanyId; the direct casts
        /// throw if IsPaid, FunctionalCurrency, SalesLedgerCutoffDate or AccountingCompanyId is
        /// missing or has the wrong type.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;

                IsPaid = (bool)input[nameof(IsPaid)];

                // In paid mode "Invoices" holds a single invoice; in outstanding mode it holds a
                // list, so this as-cast gives null there and the list is read again further down.
                var invoice = input["Invoices"] as SalesInvoiceDetailViewModel;
                FunctionalCurrency = (string)input["FunctionalCurrency"];
                _salesLedgerCutoffDate = (DateTime?)input["SalesLedgerCutoffDate"];

                // Passes SetRequestForOutstandingPayments as a callback, so the request can
                // trigger the outstanding-amount recalculation itself.
                Request = new FinaliseReceivableInvoiceRequestViewModel(NavigationContext, FunctionalCurrency, _salesLedgerCutoffDate, SetRequestForOutstandingPayments);
                Request.AccountingCompanyId = (string)input[nameof(Request.AccountingCompanyId)];

                // Raises the notification explicitly because the setter above stays silent when
                // the value is unchanged.
                RaisePropertyChanged(()=> IsPaid);

                // Bank selections from the lookup come back through
                // BankCodeLookup_SelectedItemChanged; the lookup is limited to the request's
                // company and the functional currency.
                this.BankCodeLookup = new BankLookupControlViewModel(NavigationContext, BankCodeLookup_SelectedItemChanged, Request.AccountingCompanyId, default(InvoicePaymentTypeEnum?), true, FunctionalCurrency);

                // Must be set before SetRequestForOutstandingPayments, because the rate lookups
                // read InvoicePaidDate.Value as the transaction date.
                _request.InvoicePaidDate = DateTime.Now;

                if (IsPaid)
                {
                    if (invoice != null)
                    {
                        CustomerName = invoice.Customer;
                        Request.InvoiceAmount = invoice.InvoiceAmount.GetValueOrDefault();
                        Request.PayRunNumber = invoice.PayRunNo;
                        Request.InvoiceCurrencyId = invoice.CurrencyID;
                        // Throws if the paid invoice has no PaidDate.
                        Request.CustomerPaidDate = invoice.PaidDate.Value;
                        Request.Remarks = CustomerName;
                        Request.PayMethod = invoice.InvoicePayMethod;
                        Request.PayType = invoice.InvoicePayType;
                        Request.PayNoteNumber = invoice.PayNoteNo;
                        Request.CustomerBankAccountNumber = invoice.BankAccount;
                        Request.InvoiceAmountBase = invoice.FunctionalAmount.GetValueOrDefault();
                    }

                    // A paid invoice with an amount of exactly 0 counts as zero balance;
                    // AddValidationRules then does not require a bank.
                    IsZeroBalance = _request.InvoiceAmount == decimal.Zero;
                }
                else //outstanding
                {                    
                    if (input.ContainsKey("Invoices"))
                    {
                        invoices = input["Invoices"] as List<SalesInvoiceDetailViewModel>;
                    }
                    // Fills the request from the selected invoices; it is async void, so it can
                    // still be waiting for rates when Refresh continues.
                    SetRequestForOutstandingPayments();
                }
                
                Request.IsPaid = IsPaid;
                // Runs after the amounts are set because the bank rule depends on InvoiceAmount
                // being non-zero.
                AddValidationRules();
            }

            // Runs whether or not a parameter was supplied.
            base.Refresh(parameter);
        }

        private void BankCodeLookup_SelectedItemChanged(BankLookupWrapper selectedItem)
        {
            // Writes the backing field rather than the property, so the selection is not pushed
            // back into the lookup it came from; the notification is raised by hand below.
            _selectedBankCode = selectedItem;

            if (_selectedBankCode != null && _selectedBankCode.Entity != null)
            {
                Request.BankCurrencyID = selectedItem.Entity.CurrencyId;
                Request.BankAccountNumber = selectedItem.Entity.ChartDetailAccountNo;
            }
            else
            {
                Request.BankCurrencyID = null;
                Request.BankAccountNumber = null;
            }

            RaisePropertyChanged(() => SelectedBankCode);
            OnSelectedBankChanged(selectedItem);
        }

        /// <summary>
        /// Three cases: a bank without a currency is rejected; a currency different from the
        /// invoice's needs a Yes/No confirmation; a cleared selection resets the base amounts to
        /// zero.
        /// </summary>
        private void OnSelectedBankChanged(BankLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (selectedItem.Entity.CurrencyId == null)
                {
                    VMService.DialogService.Alert(Messages.BankCurrencyUnavailableMessage);
                    BankCodeLookup.SelectedItem = null;
                }
                else if (!string.Equals(selectedItem.Entity.CurrencyId, Request.InvoiceCurrencyId))
                {
                    var parameters = new DialogParameters
                    {
                        Content = $"Payment receipt currency ({selectedItem.Entity.CurrencyId}) differs from original payment request currency.\nDo you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = userResult =>
                        {
                            // Anything other than an explicit Yes, including closing the dialog,
                            // clears the bank selection.
                            if (userResult != true)
                            {
                                BankCodeLookup.SelectedItem = null;
                            }
                        }
                    };

                    VMService.DialogService.Confirm(parameters);
                    // Set right after Confirm is called, not inside Closed, so the bank currency
                    // is applied before the user answers.
                    Request.BankCurrencyID = selectedItem.Entity.CurrencyId;
                }
                else
                {
                    Request.BankCurrencyID = selectedItem.Entity.CurrencyId;
                }
            }
            else
            {
                Request.BankCurrencyID = null;
                Request.ReceivedAmountBase = decimal.Zero;
                Request.BankChargesBase = decimal.Zero;
                Request.ExchangeDifferenceBase = decimal.Zero;
            }
        }

        private void Save()
        {
            // The single & makes both Validate calls run, so errors on the dialog and on the
            // request show together; the date and total checks run only if both pass, and each can
            // open its own error dialog.
            if (this.Validate() & _request.Validate() && ValidateDate() && ValidateBankChargesAndReceivedAmountTotal())
            {
                ConfirmBankChargesOverAmount();
            }
        }

        /// <summary>
        /// Passes when the latest invoice date is on or before the paid date, compared by calendar
        /// day; e.g. invoices dated the 3rd and 10th with a paid date of the 9th fail.
        /// </summary>
        private bool ValidateDate()
        {
            bool result = true;
            if (invoices != null && invoices.Any())
            {
                result = invoices.Max(x => x.InvoiceDate.Value.Date) <= Request.InvoicePaidDate.Value.Date;
            }
            if (!result)
            {
                // This filter compares full date-times, not days, and the list is passed with the
                // paid date to the voucher error dialog.
                var invoiceInvalid = invoices.Where(x => x.InvoiceDate > Request.InvoicePaidDate).ToList();
                var param = new Dictionary<string, object>() 
                {
                    { "Invoices", invoiceInvalid }, {"DateTo",Request.InvoicePaidDate }
                };

                VMService.ModuleNavigationService.AccountsReceivable.NavigateFinPayVoucherErrDialogView(NavigationContext,param);

            }
            return result;
        }

        /// <summary>
        /// Applies only when the invoice and bank currencies match: received plus bank charges must
        /// equal the invoice amount exactly, with missing values taken as 0; e.g. invoice 1000,
        /// received 990, charges 10 passes. A mismatched currency skips the check.
        /// </summary>
        private bool ValidateBankChargesAndReceivedAmountTotal()
        {
            const decimal zeroAmount = decimal.Zero;
            //Verify if Invoice and Bank currency is the same
            if (string.Equals(Request.InvoiceCurrencyId, Request.BankCurrencyID))
            {
                //If there is no difference then just ensure the total amount is equal to the invoice amount
                if (Request.ReceivedAmount.GetValueOrDefault(zeroAmount) + Request.BankCharges.GetValueOrDefault(zeroAmount) == Request.InvoiceAmount)
                {
                    return true;
                }

                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.ReceivedAmtAndBankChargesTotalDoesnotMatchedMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// First step of the confirmation chain; each step either calls the next one directly or
        /// calls it only after the user answers Yes.
        /// </summary>
        private void ConfirmBankChargesOverAmount()
        {
            var bankChargesPercent = VMService.ModuleService.GlobalSettings.InvoiceBankChargesOverAmountReceivedPercent;
            
            // The check runs only for a setting strictly between 0 and 99; outside that range it
            // is skipped.
            if (bankChargesPercent > 0 && bankChargesPercent < 99)
            {
                const decimal zeroAmount = decimal.Zero;
                // E.g. a setting of 5 and an actual received amount of 1000 allow bank charges up
                // to 50; charges of 60 open the confirmation.
                var isBankCharges = Request.ActualReceivedAmount.GetValueOrDefault(zeroAmount) * bankChargesPercent / 100 >=
                    Request.ActualBankCharges.GetValueOrDefault(zeroAmount);

                if (!isBankCharges)
                {
                    var parameters = new DialogParameters
                    {
                        Content = $"Bank charges amount is greater than {bankChargesPercent}% of ‘Received in bank’ amount.\nAre you sure you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = userResult =>
                        {
                            if (userResult == true)
                            {
                                ConfirmExchangeRateOverAmount();
                            }
                        }
                    };

                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    ConfirmExchangeRateOverAmount();
                }
            }
            else
            {
                ConfirmExchangeRateOverAmount();
            }
        }

        private void ConfirmExchangeRateOverAmount()
        {
            var exchangeRatePercent = VMService.ModuleService.GlobalSettings.InvoiceExchangeDiffOverAmountReceivedPercent;
            // The check runs only for a setting strictly between 0 and 100.
            if (exchangeRatePercent > 0 && exchangeRatePercent < 100)
            {
                // Compares absolute values, so a negative exchange difference is judged by size;
                // e.g. 10% of a base invoice amount of 2000 allows a difference of up to 200
                // either way.
                var isExchangeRate = Math.Abs(Request.InvoiceAmountBase) * exchangeRatePercent / 100 >= Math.Abs(Request.ExchangeDifferenceBase);
                
                if (!isExchangeRate)
                {
                    var parameters = new DialogParameters
                    {
                        Content = $"Exchange difference amount is greater than {exchangeRatePercent}% of ‘Received in bank’ amount.\nAre you sure you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = userResult =>
                        {
                            if (userResult == true)
                            {
                                SaveAsync();
                            }
                        }
                    };

                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    SaveAsync();
                }
            }
            else
            {
                SaveAsync();
            }
        }

        private async void SaveAsync()
        {
            // Cancels any earlier request token before creating a new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            ConfirmPaymentResponse response = null;
            AddIsBusy();
            try
            {
                _request.Remarks.Trim();
                // Keeps only the calendar date with an unspecified kind, falling back to today
                // when no paid date is set.
                var invPaidDate = DateTime.SpecifyKind((_request?.Entity?.InvoicePaidDate == null) ? DateTime.Now.Date : _request.Entity.InvoicePaidDate.Value.Date , DateTimeKind.Unspecified);
                _request.Entity.InvoicePaidDate = invPaidDate;
                
                if (_isPaid)
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.FinaliseCustomerPaidAR(_request.Entity, token);
                }
                else
                {
                    // The unpaid path also sends the voucher-to-received-amount map built from the
                    // outstanding invoices.
                    response = await VMService.DataService.AccountsServiceCoreAPI.FinaliseCustomerUnpaidAR(_request.Entity, _unpaidVouchersAmountReceived, token);
                }
            }
            catch (OperationCanceledException )
            {
            }
            finally
            {
                // Busy is cleared in every case, which lets CanClose allow closing again.
                RemoveIsBusy();
            }
            if (response != null  && response.ValidationErrors == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, String.Format(Messages.FinaliseSuccessMessage, response.PayrunNumber));
                // The token routes the updated request to the Paid or Unpaid tab listener.
                Messenger.Default.Send(_request, IsPaid ? "PaidTabToken" : "UnpaidTabToken");
                CloseAfterSave();
            }
            else
            {
                if (response != null && response.ValidationErrors != null)
                {
                    // Server validation errors are shown one per line.
                    VMService.DialogService.AlertOnUI(MessageType.Error, String.Join("\n", response.ValidationErrors));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Messages.FinaliseFailureMessage);
                }
            }
        }

        private void AddValidationRules()
        {
            // A bank code is required only when there is an amount to receive.
            if (_request.InvoiceAmount != decimal.Zero)
            {
                AddPropertyValidation(() => SelectedBankCode, () => SelectedBankCode == null ? Messages.InvalidBankCodeMessage : "");
            }
        }

        public override bool CanClose()
        {
            // Closing is blocked while a save is in progress.
            return !IsBusy && base.CanClose();
        }
        /// <summary>
        /// Public and async void because it also runs as the request's callback.
        /// </summary>
        public async void SetRequestForOutstandingPayments()
        {
            if (invoices != null)
            {
                // Invoices in Settled status whose invoice amount equals the received amount add
                // their stored functional amount as is.
                var totalSum = invoices.Where(x => x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.Settled)) && x.InvoiceAmount == x.ReceivedAmount).Sum(y => y.FunctionalAmount);
                // Invoices settled with a credit note whose outstanding amount equals the received
                // amount add their functional outstanding amount.
                var totalOutSum = invoices.Where(x => x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.SettledWithCreditNote)) && x.OutstandingAmount == x.ReceivedAmount).Sum(y => y.FuctionalOutstandingAmount);
                // Settled or credit-note invoices only partly received have no stored functional
                // value for that amount, so they are converted using exchange rates.
                var invoicesToConvert = invoices.Where(x => (x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.Settled)) && (x.InvoiceAmount != x.ReceivedAmount)) || (x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.SettledWithCreditNote)) && (x.OutstandingAmount != x.ReceivedAmount)))
                    .ToList();
                decimal? totalConverted = 0.0M;
                // Sums received amounts of the selected invoices; null amounts are skipped and an
                // empty selection gives 0.
                Request.InvoiceAmount = invoices.Where(x => x.IsSelected).Sum(y => y.ReceivedAmount).GetValueOrDefault();
                if(invoicesToConvert.Any())
                {
                    totalConverted = await GetFunctionalAmountAsync(invoicesToConvert, GetCurrentCancellationToken());
                    // Any invoice needing conversion marks the request as a part payment.
                    Request.IsPartPayment = true;
                }
                // Throws if two invoices share a voucher number or one has none, since dictionary
                // keys must be unique and non-null.
                _unpaidVouchersAmountReceived = invoices.ToDictionary(s=>s.VoucherNumber,s=>s.ReceivedAmount );
                if (invoices.Any())
                {
                    var count = invoices.Where(x => x.IsSelected).Select(y => y.Customer).Distinct().Count();
                    // Several distinct customers among the selected invoices show as "Multi"; with
                    // none selected the name is null.
                    CustomerName = count > 1 ? "Multi" : invoices.Where(x => x.IsSelected).Select(y => y.Customer).FirstOrDefault();
                    Request.InvoiceAmount = invoices.Where(x => x.IsSelected).Sum(y => y.ReceivedAmount).GetValueOrDefault();
                    Request.InvoiceCurrencyId = invoices.Where(x => x.IsSelected).Select(y => y.Entity.CurrencyID).FirstOrDefault();
                    // Takes the first selected invoice's paid date, or the current time if it has
                    // none.
                    Request.CustomerPaidDate = (invoices.Where(x => x.IsSelected).Select(y => y.PaidDate).FirstOrDefault() != null) ? invoices.Where(x => x.IsSelected).Select(y => y.PaidDate).FirstOrDefault() : DateTime.Now;
                    Request.Remarks = CustomerName;                    
                    // The + operators bind before ??, so the fallback 0 applies only if the whole
                    // sum is null; e.g. 100 + 50 + 25.37 gives 175.37.
                    Request.InvoiceAmountBase = totalSum + totalOutSum + totalConverted ?? 0.0M;
                    
                    // E.g. a base amount of 175.37 with 170 received, 3 bank charges and 0
                    // withholding tax gives a difference of 2.37.
                    Request.ExchangeDifferenceBase = decimal.Round((Request.InvoiceAmountBase - (Request.ReceivedAmountBase + Request.BankChargesBase + Request.WithholdingTaxBase)), 2);
                }
                IsZeroBalance = _request.InvoiceAmount == decimal.Zero;
            }
        }
        /// <summary>
        /// Converts each invoice's received amount to the functional currency as received ×
        /// (functional rate ÷ invoice currency rate); e.g. 100 received at rates 1 and 0.8 gives
        /// 125. The sum is rounded to 2 decimals.
        /// </summary>
        private async Task<decimal?> GetFunctionalAmountAsync(List<SalesInvoiceDetailViewModel> invoices, CancellationToken token)
        {
            var currencyHistories = await GetConvertedRateForInvoiceCurrency(invoices, token);
            var date = _request.InvoicePaidDate.Value;
            // Uses the first returned rate on or before the paid date, so the result depends on
            // the order the service returns. Without a functional rate, no invoice is converted
            // and their earlier CalcFuncCurrency values are summed.
            if (currencyHistories.FirstOrDefault(x => x.CurId == FunctionalCurrency && x.CrhDateEffective <= date) != null)
            {
                var rateBase = Convert.ToDecimal(currencyHistories.FirstOrDefault(x => x.CurId == FunctionalCurrency && x.CrhDateEffective <= date).CrhRate);
                foreach (var item in invoices)
                {
                    // An invoice whose currency has no rate keeps its earlier CalcFuncCurrency
                    // value.
                    if (currencyHistories.FirstOrDefault(x => x.CurId == item.CurrencyID && x.CrhDateEffective <= date) != null)
                    {
                        var rateInvoice = Convert.ToDecimal(currencyHistories.FirstOrDefault(x => x.CurId == item.CurrencyID && x.CrhDateEffective <= date).CrhRate);
                        item.CalcFuncCurrency = item.ReceivedAmount * (rateBase / rateInvoice);
                    }
                }
            }
            var retVal = invoices.Sum(x => x.CalcFuncCurrency);
            return Convert.ToDecimal(Math.Round(retVal.Value, 2));
        }
        /// <summary>
        /// Builds one rate request for each invoice currency and one for the functional currency,
        /// all on the paid date, then removes duplicate currency/date pairs before the single bulk
        /// call.
        /// </summary>
        private async Task<List<CurrencyHistoryDetail>> GetConvertedRateForInvoiceCurrency(List<SalesInvoiceDetailViewModel> invoices, CancellationToken token)
        {
            List<CurrencyRateRequest> request = new List<CurrencyRateRequest>();
            foreach (var item in invoices)
            {
                CurrencyRateRequest rateRequest = new CurrencyRateRequest { TransactionDate = _request.InvoicePaidDate.Value };
                CurrencyRateRequest rateRequestFunc = new CurrencyRateRequest { TransactionDate = _request.InvoicePaidDate.Value };
                rateRequest.Currency = item.CurrencyID;
                rateRequestFunc.Currency = FunctionalCurrency;
                request.Add(rateRequest);
                request.Add(rateRequestFunc);
            }
            List<CurrencyHistoryDetail> rateEntityList = new List<CurrencyHistoryDetail>();
            List<CurrencyRateRequest> distinctrequest = new List<CurrencyRateRequest>();
            distinctrequest = request.GroupBy(o => new { o.Currency , o.TransactionDate }).Select(o=>o.FirstOrDefault()).ToList();
            try
            {
                rateEntityList = await VMService.DataService.AccountsServiceCoreAPI.GetBulkEffectiveCurrRateByDate(distinctrequest, token);
            }
            catch (OperationCanceledException )
            {
            }
            return rateEntityList;
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the lookup, the selected bank and the request before dropping them, and
        /// empties the invoice list, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (_bankCodeLookup != null)
            {
                _bankCodeLookup.Cleanup();
                _bankCodeLookup = null;
            }

            if (_selectedBankCode != null)
            {
                _selectedBankCode.Cleanup();
                _selectedBankCode = null;
            }

            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }
            if (invoices != null)
            {
                invoices.Clear();
                invoices = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
