/*
 * Drives a dialog that finalises payment on accounts-receivable sales invoices, either for one
 * already-paid invoice or for a set of outstanding ones. Refresh reads a parameter dictionary,
 * builds the request view model and a bank lookup, and then fills the request. In paid mode it
 * copies one invoice into the request. In unpaid mode SetRequestForOutstandingPayments totals the
 * selected invoices and converts partly received ones to functional currency using fetched rate
 * history. Choosing a bank copies its currency and account into the request and may ask the user
 * to confirm a currency mismatch. Save runs the validations and then two percentage confirmations
 * before calling the paid or unpaid finalise service. When the dialog was opened from a bank
 * statement, it also maps that statement line to the returned pay run number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Messages = EvraTo.Framework.AccountsReceivable.Model.Messages;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels
{
    /// <summary>
    /// All state is set up in Refresh from the navigation parameter rather than in the constructor,
    /// so Request and BankCodeLookup are null until the first Refresh with a dictionary.
    /// </summary>
    public class FinaliseReceivablePaymentEntityDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Request being edited; a new instance is built on each Refresh and it is handed
        /// SetRequestForOutstandingPayments as a callback.
        /// </summary>
        private EntityFinaliseReceivableInvoiceRequestViewModel _request;
        private BankLookupControlViewModel _bankCodeLookup;
        private string _functionalCurrency;
        /// <summary>
        /// Passed to the request constructor; it keeps its previous value (initially null) when the
        /// parameter lacks "GeneralLedgerCutoffDate".
        /// </summary>
        private DateTime? _generalLedgerCutoffDate;
        private string _customerName;
        private bool _isPaid;
        /// <summary>
        /// Maps each invoice's voucher number to its received amount and is sent with the unpaid
        /// finalise call; ToDictionary throws if two invoices share a voucher number or one has a
        /// null voucher number.
        /// </summary>
        private Dictionary<string, decimal?> _unpaidVouchersAmountReceived;
        private bool _isZeroBalance;
        /// <summary>
        /// Invoices passed under "Invoices"; used for the unpaid totals and for the voucher date
        /// check in Save.
        /// </summary>
        private List<SalesInvoiceDetailViewModel> invoices;
        /// <summary>
        /// Bank account summary from "SummaryDetails"; its AccId picks the bank to preselect when
        /// the dialog is opened from a bank statement.
        /// </summary>
        private BkAccDetailsViewModel _summerDetails;
        /// <summary>
        /// Bank statement line from "BankStatementTransactionList"; its debit or credit prefills
        /// the received amount and its Btdid is mapped to the pay run after saving.
        /// </summary>
        private BankStatementTransactionDetailsResponseViewModel _selectedBankStatement;
        private bool _isFromBank;
        /// <summary>
        /// Filled during Initialise from the current user session and sent with the bank statement
        /// mapping request.
        /// </summary>
        private string _userId;
        private string _roleId;
        /// <summary>
        /// Re-entry guard for Save, so a second command invocation returns at once while a save is
        /// in progress.
        /// </summary>
        private bool _isExcecuting;

        #endregion

        #region Properties

        public EntityFinaliseReceivableInvoiceRequestViewModel Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        public BankLookupControlViewModel BankCodeLookup
        {
            get => _bankCodeLookup;
            set => Set(() => BankCodeLookup, ref _bankCodeLookup, value);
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

        /// <summary>
        /// True only when the request's InvoiceAmount is exactly zero; it is recomputed whenever
        /// the invoice total is set.
        /// </summary>
        public bool IsZeroBalance
        {
            get => _isZeroBalance;
            private set => Set(() => IsZeroBalance, ref _isZeroBalance, value);
        }

        public BkAccDetailsViewModel SummerDetails
        {
            get => _summerDetails;
            private set => Set(() => SummerDetails, ref _summerDetails, value);
        }

        public BankStatementTransactionDetailsResponseViewModel SelectedBankStatement
        {
            get => _selectedBankStatement;
            private set => Set(() => SelectedBankStatement, ref _selectedBankStatement, value);
        }

        public bool IsFromBank
        {
            get => _isFromBank;
            private set => Set(() => IsFromBank, ref _isFromBank, value);
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Created lazily on first access and reset to null in Cleanup; the async lambda does not
        /// stop repeat clicks, which Save handles with _isExcecuting.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                    async () => await Save()));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Passes the dialog title, header text and geometry icon to the navigation base.
        /// </summary>
        public FinaliseReceivablePaymentEntityDialogViewModel()
            : base("Finalise Payment", "Finalise Payment", new ResourceIcon("AccountsReceivableGeometry"))
        { }
        #endregion

        #region Methods
        /// <summary>
        /// Because this is async void, base.Initialise runs only after the user lookup finishes,
        /// and the caller does not wait for either step.
        /// </summary>
        protected override async void Initialise()
        {
            _userId = await GetLoggedInUser();
            base.Initialise();
        }

        /// <summary>
        /// Keys missing from the dictionary leave earlier values in place. FunctionalCurrency and
        /// the cutoff date must be read before Request is constructed, because the constructor
        /// receives them.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> passParams = parameter as Dictionary<string, object>;

                if (passParams != null)
                {
                    if (passParams.ContainsKey("IsPaid"))
                    {
                        IsPaid = Convert.ToBoolean(passParams["IsPaid"]);
                    }

                    if (passParams.ContainsKey("FunctionalCurrency"))
                    {
                        FunctionalCurrency = Convert.ToString(passParams["FunctionalCurrency"]);
                    }

                    if (passParams.ContainsKey("GeneralLedgerCutoffDate"))
                    {
                        _generalLedgerCutoffDate = (DateTime?)passParams["GeneralLedgerCutoffDate"];
                    }

                    if (passParams.ContainsKey("Invoices"))
                    {
                        invoices = passParams["Invoices"] as List<SalesInvoiceDetailViewModel>;
                    }

                    if (passParams.ContainsKey("IsFromBank"))
                    {
                        IsFromBank = Convert.ToBoolean(passParams["IsFromBank"]);
                    }
                    if (passParams.ContainsKey("SummaryDetails"))
                    {
                        SummerDetails = passParams["SummaryDetails"] as BkAccDetailsViewModel;
                    }
                    if (passParams.ContainsKey("BankStatementTransactionList"))
                    {
                        SelectedBankStatement = passParams["BankStatementTransactionList"] as BankStatementTransactionDetailsResponseViewModel;
                    }
                    // The callback lets the request ask for the outstanding-payment totals to be
                    // recomputed.
                    Request = new EntityFinaliseReceivableInvoiceRequestViewModel(NavigationContext, FunctionalCurrency, _generalLedgerCutoffDate, SetRequestForOutstandingPayments);
                    if (Request != null)
                    {
                        if (passParams.ContainsKey("AccountingCompanyId"))
                        {
                            Request.AccountingCompanyId = Convert.ToString(passParams["AccountingCompanyId"]);
                        }
                    }
                    // Raised again after the request is rebuilt, so bindings that depend on IsPaid
                    // refresh against the new request.
                    RaisePropertyChanged(() => IsPaid);

                    // Built after Request so that the lookup can be filtered by the request's
                    // AccountingCompanyId and by the functional currency.
                    BankCodeLookup = new BankLookupControlViewModel(NavigationContext, BankCodeLookup_SelectedItemChanged, Request.AccountingCompanyId, null, true, FunctionalCurrency);
                    if (IsFromBank == true)
                    {
                        // Runs once the lookup's bank list has loaded. It preselects the bank
                        // whose chart detail account equals the summary's AccId and prefills the
                        // received amount from the statement line. For example, Debit 500 with
                        // Credit null gives 500; Debit null with Credit 300 gives 300.
                        BankCodeLookup.OnPreloadedDataCompletion += () =>
                        {
                            var bank = BankCodeLookup.BankDetailList.Where(x => x.ChartDetailAccountNo != null && x.ChartDetailAccountNo == SummerDetails.AccId).FirstOrDefault();
                            BankCodeLookup.SelectedItem = new BankLookupWrapper(bank, NavigationContext);
                            if (SelectedBankStatement.Debit.HasValue)
                            {
                                Request.ActualReceivedAmount = SelectedBankStatement.Debit;
                            }
                            else
                            {
                                Request.ActualReceivedAmount = SelectedBankStatement.Credit;
                            }
                        };
                    }
                    // The paid date must be set before SetRequestForOutstandingPayments, because
                    // rate lookup and conversion read InvoicePaidDate.Value.
                    if (Request != null && passParams.ContainsKey("Invoices"))
                    {
                        Request.InvoicePaidDate = DateTime.Now;
                        if (IsPaid)
                        {

                            // In paid mode the "Invoices" value is read as a single invoice; the
                            // as cast yields null for any other type, and the request then keeps
                            // its constructed values. PaidDate.Value throws if the invoice has no
                            // paid date.
                            SalesInvoiceDetailViewModel invoice = passParams["Invoices"] as SalesInvoiceDetailViewModel;
                            if (invoice != null)
                            {
                                CustomerName = invoice.Customer;
                                Request.InvoiceAmount = invoice.InvoiceAmount.GetValueOrDefault();
                                Request.PayRunNumber = invoice.PayRunNo;
                                Request.InvoiceCurrencyId = invoice.CurrencyID;
                                Request.CustomerPaidDate = invoice.PaidDate.Value;
                                Request.Remarks = CustomerName;
                                Request.PayMethod = invoice.InvoicePayMethod;
                                Request.PayType = invoice.InvoicePayType;
                                Request.PayNoteNumber = invoice.PayNoteNo;
                                Request.CustomerBankAccountNumber = invoice.BankAccount;
                                Request.InvoiceAmountBase = invoice.FunctionalAmount.GetValueOrDefault();
                                Request.CustomerId = invoice.CustomerId;
                            }


                        }
                        else
                        {
                            // Called without awaiting (async void), so when rates must be fetched
                            // the lines below run before the totals are set; the method sets
                            // IsZeroBalance again when it finishes.
                            SetRequestForOutstandingPayments();
                        }
                        Request.IsPaid = IsPaid;
                        IsZeroBalance = (_request.InvoiceAmount == 0);
                    }
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Fills the unpaid-mode request from the invoice list. Fully received Paid invoices add
        /// their FunctionalAmount, and fully received Hold invoices add their
        /// FuctionalOutstandingAmount. All other Paid or Hold invoices are partly received: they
        /// are converted at current rates and mark the request as a part payment. These three sums
        /// cover every passed invoice, not only the selected ones.
        /// </summary>
        public async void SetRequestForOutstandingPayments()
        {
            if (invoices != null)
            {
                // Nullable Sum skips null amounts and returns 0 for an empty match, so
                // GetValueOrDefault only guards the type.
                decimal totalSum = invoices.Where(x => x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.Paid))
                && x.InvoiceAmount == x.ReceivedAmount).Sum(y => y.FunctionalAmount).GetValueOrDefault();

                decimal totalOutSum = invoices.Where(x => x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.Hold))
                && x.OutstandingAmount == x.ReceivedAmount).Sum(y => y.FuctionalOutstandingAmount).GetValueOrDefault();

                List<SalesInvoiceDetailViewModel> invoicesToConvert = invoices.Where(x => (x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.Paid))
                && x.InvoiceAmount != x.ReceivedAmount) || (x.StatusCode == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.Hold)) && x.OutstandingAmount != x.ReceivedAmount)).ToList();

                // Stays 0 when nothing needs conversion, so no rate call is made in that case.
                decimal? totalConverted = 0.0m;

                if (invoicesToConvert.Any())
                {
                    totalConverted = await GetFunctionalAmountAsync(invoicesToConvert, GetCurrentCancellationToken());
                    Request.IsPartPayment = true;
                }
                _unpaidVouchersAmountReceived = invoices.ToDictionary(s => s.VoucherNumber, s => s.ReceivedAmount);
                if (invoices.Any())
                {

                    // More than one distinct customer among the selected invoices shows "Multi";
                    // with none selected, the name becomes null.
                    if (invoices.Where(x => x.IsSelected == true).Select(y => y.Customer).Distinct().Count() > 1)
                    {
                        CustomerName = "Multi";
                    }
                    else
                    {
                        CustomerName = invoices.Where(x => x.IsSelected == true).Select(y => y.Customer).FirstOrDefault();
                    }
                    // Sum of the selected invoices' received amounts in their own currencies; the
                    // currency and paid date are taken from the first selected invoice, with the
                    // paid date falling back to now.
                    Request.InvoiceAmount = invoices.Where(x => x.IsSelected == true).Select(y => y.ReceivedAmount).Sum().GetValueOrDefault();
                    IsZeroBalance = (Request.InvoiceAmount == 0);
                    Request.InvoiceCurrencyId = invoices.Where(x => x.IsSelected == true).Select(y => y.Entity.CurrencyID).FirstOrDefault();
                    Request.CustomerPaidDate = invoices.Where(x => x.IsSelected == true).Select(y => y.PaidDate).FirstOrDefault() ?? DateTime.Now;
                    Request.Remarks = CustomerName;

                    // The + operators bind tighter than ??, so a null converted total makes the
                    // whole base amount 0. Example: 100 fully paid plus 40 fully received on hold
                    // plus 55 converted gives 195.
                    Request.InvoiceAmountBase = totalSum + totalOutSum + totalConverted ?? 0.0m;
                    // Whatever the received, bank charge and withholding base amounts do not cover
                    // is the exchange difference, rounded to 2 places. Example: 195 − (190 + 3 +
                    // 0) = 2.00.
                    Request.ExchangeDifferenceBase = decimal.Round(Request.InvoiceAmountBase - (Request.ReceivedAmountBase + Request.BankChargesBase + Request.WithholdingTaxBase), 2);
                }
            }
        }

        /// <summary>
        /// Uses, for each currency, the first returned rate whose effective date is on or before
        /// the paid date, in the order the service returns them. Each invoice's received amount is
        /// scaled by functional rate / invoice rate. Example: functional rate 1, invoice rate 0.8,
        /// received 100 gives 125. Invoices without a matching rate keep their earlier
        /// CalcFuncCurrency, and no invoice is converted when the functional currency has no rate.
        /// The sum is rounded to 2 places.
        /// </summary>
        private async Task<decimal?> GetFunctionalAmountAsync(List<SalesInvoiceDetailViewModel> invoices, CancellationToken token)
        {
            var currencyHistories = await GetConvertedRateForInvoiceCurrency(invoices, token);
            var date = _request.InvoicePaidDate.Value;
            if (currencyHistories.FirstOrDefault(x => x.CurId == FunctionalCurrency && x.CrhDateEffective <= date) != null)
            {
                decimal rateBase = Convert.ToDecimal(currencyHistories.FirstOrDefault(x => x.CurId == FunctionalCurrency && x.CrhDateEffective <= date).CrhRate);
                foreach (var item in invoices)
                {
                    if (currencyHistories.FirstOrDefault(x => x.CurId == item.CurrencyID && x.CrhDateEffective <= date) != null)
                    {
                        decimal rateInvoice = Convert.ToDecimal(currencyHistories.FirstOrDefault(x => x.CurId == item.CurrencyID && x.CrhDateEffective <= date).CrhRate);


                        item.CalcFuncCurrency = item.ReceivedAmount * (rateBase / rateInvoice);
                    }
                }
            }
            // Sum over nullable decimals skips nulls; Value is read directly, so the result must
            // not be null.
            var result = invoices.Sum(x => x.CalcFuncCurrency);
            return Convert.ToDecimal(Math.Round(result.Value, 2));
        }

        /// <summary>
        /// Builds two rate requests per invoice, one for the invoice currency and one for the
        /// functional currency, both at the paid date, then removes duplicates. Example: invoices
        /// in EUR, EUR and USD with functional GBP give 6 requests but only 3 distinct ones. On
        /// cancellation an empty list is returned, so no conversion happens.
        /// </summary>
        private async Task<List<CurrencyHistoryDetail>> GetConvertedRateForInvoiceCurrency(List<SalesInvoiceDetailViewModel> invoices, CancellationToken token)
        {
            List<CurrencyRateRequest> request = new List<CurrencyRateRequest>();
            foreach (var item in invoices)
            {
                CurrencyRateRequest rateRequest = new CurrencyRateRequest();
                CurrencyRateRequest rateRequestFunc = new CurrencyRateRequest();
                rateRequest.TransactionDate = _request.InvoicePaidDate.Value;
                rateRequestFunc.TransactionDate = _request.InvoicePaidDate.Value;
                rateRequest.Currency = item.CurrencyID;
                rateRequestFunc.Currency = FunctionalCurrency;
                request.Add(rateRequest);
                request.Add(rateRequestFunc);
            }

            List<CurrencyHistoryDetail> rateEntityList = new List<CurrencyHistoryDetail>();
            List<CurrencyRateRequest> distinctrequest = new List<CurrencyRateRequest>();

            distinctrequest = request.GroupBy(o => new { o.Currency, o.TransactionDate }).Select(o => o.FirstOrDefault()).ToList();

            try
            {
                rateEntityList = await VMService.DataService.AccountsServiceCoreAPI.GetBulkEffectiveCurrRateByDate(distinctrequest, token);
            }
            catch (OperationCanceledException)
            { }
            return rateEntityList;
        }

        #region Events

        /// <summary>
        /// Copies the chosen bank's currency and account into the request, or clears both when
        /// nothing valid is chosen, and then applies the currency checks.
        /// </summary>
        private void BankCodeLookup_SelectedItemChanged(BankLookupWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                Request.BankCurrencyID = selectedItem.Entity.CurrencyId;
                Request.BankAccountNumber = selectedItem.Entity.ChartDetailAccountNo;
            }
            else
            {
                Request.BankCurrencyID = null;
                Request.BankAccountNumber = null;
            }
            OnSelectedBankChanged(selectedItem);
        }
        /// <summary>
        /// A bank with no currency is rejected with an alert and the selection is cleared. A
        /// currency that differs from the invoice currency opens a Yes/No confirmation, and the
        /// selection is cleared in the Closed callback unless the answer is Yes. Clearing the bank
        /// also zeroes the received, bank charge and exchange difference base amounts.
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
                else
                {
                    if (!string.Equals(selectedItem.Entity.CurrencyId, Request.InvoiceCurrencyId))
                    {
                        DialogParameters parameter = new DialogParameters
                        {
                            Content = string.Format("Payment receipt currency ({0}) differs from Invoice Currency.\nDo you want to continue?", selectedItem.Entity.CurrencyId),
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (userResult) =>
                            {
                                if (userResult != true)
                                {
                                    BankCodeLookup.SelectedItem = null;
                                }
                            }
                        };

                        VMService.DialogService.Confirm(parameter);
                    }
                    // Assigned straight after Confirm is called, so the request carries the bank
                    // currency regardless of how the confirmation is later answered.
                    Request.BankCurrencyID = selectedItem.Entity.CurrencyId;
                }
            }
            else
            {
                Request.BankCurrencyID = null;
                Request.ReceivedAmountBase = 0.0m;
                Request.BankChargesBase = 0.0m;
                Request.ExchangeDifferenceBase = 0.0m;
            }
        }

        /// <summary>
        /// The single &amp; evaluates both Validate calls, so both sets of errors appear, while the
        /// &amp;&amp; steps after them stop at the first failure. Busy state and the re-entry flag
        /// are reset in finally even if a step throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;

                if (Validate() & _request.Validate() && ValidateBankChargesAndReceivedAmountTotal() && ValidateVoucherDate())
                {
                    await ConfirmBankChargesOverAmount();
                }
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Only applies when the bank and invoice currencies match; received + charges +
        /// withholding must then equal the invoice amount exactly. Example: 970 + 30 + 0 = 1000
        /// passes, while 960 + 30 + 0 fails with a warning.
        /// </summary>
        private bool ValidateBankChargesAndReceivedAmountTotal()
        {
            if (string.Equals(Request.InvoiceCurrencyId, Request.BankCurrencyID))
            {
                if (Request.ReceivedAmount.GetValueOrDefault(0) + Request.BankCharges.GetValueOrDefault(0) + Request.WithholdingTax.GetValueOrDefault(0) == Request.InvoiceAmount)
                {
                    return true;
                }

                VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.ReceivedAmtBankChargesAndWithholdingTotalDoesnotMatchedMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The check runs only for a setting from 1 to 98. Example: at 5% with 1000 received the
        /// limit is 50, so bank charges of 60 prompt the user. The TaskCompletionSource turns the
        /// dialog's Closed callback into an awaitable answer, and No stops the save.
        /// </summary>
        private async Task<bool> ConfirmBankChargesOverAmount()
        {
            int invoiceBankChargesOverAmtRecd = VMService.ModuleService.GlobalSettings.InvoiceBankChargesOverAmountReceivedPercent;

            if (invoiceBankChargesOverAmtRecd > 0 && invoiceBankChargesOverAmtRecd < 99)
            {
                bool valid = ((Request.ActualReceivedAmount.GetValueOrDefault(0) * invoiceBankChargesOverAmtRecd) / 100) >= Request.ActualBankCharges.GetValueOrDefault(0);
                if (!valid)
                {
                    var tcs = new TaskCompletionSource<bool>();
                    DialogParameters parameter = new DialogParameters
                    {
                        Content = string.Format("Bank charges amount is greater than {0}% of ‘Received in bank’ amount.\nAre you sure you want to continue?", invoiceBankChargesOverAmtRecd),
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = userResult => tcs.SetResult(userResult == true)
                    };

                    VMService.DialogService.Confirm(parameter);
                    bool confirmed = await tcs.Task;

                    if (!confirmed)
                    {
                        return false;
                    }
                }

            }

            return await ConfirmExchangeRateOverAmount();
        }

        /// <summary>
        /// The check runs only for a setting from 1 to 99. It compares the absolute exchange
        /// difference with that percentage of the absolute base invoice amount. Example: base 200
        /// at 1% allows 2, so a difference of −3 prompts the user. Only after this check is passed
        /// or confirmed does the actual save run.
        /// </summary>
        private async Task<bool> ConfirmExchangeRateOverAmount()
        {
            int invoiceExchangeDiffOverAmtRecd = VMService.ModuleService.GlobalSettings.InvoiceExchangeDiffOverAmountReceivedPercent;

            if (invoiceExchangeDiffOverAmtRecd > 0 && invoiceExchangeDiffOverAmtRecd < 100)
            {
                bool valid = ((Math.Abs(Request.InvoiceAmountBase) * invoiceExchangeDiffOverAmtRecd) / 100) >= Math.Abs(Request.ExchangeDifferenceBase);
                if (!valid)
                {
                    var tcs = new TaskCompletionSource<bool>();
                    DialogParameters parameter = new DialogParameters
                    {
                        Content = string.Format("Exchange difference amount is greater than {0}% of ‘Received in bank’ amount.\nAre you sure you want to continue?", invoiceExchangeDiffOverAmtRecd),
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = userResult => tcs.SetResult(userResult == true)
                    };

                    VMService.DialogService.Confirm(parameter);
                    bool confirmed = await tcs.Task;

                    if (!confirmed)
                    {
                        return false;
                    }
                }

            }
            await SaveAsync();
            return true;
        }

        /// <summary>
        /// Starts a fresh cancellation token for the service calls. A cancelled finalise leaves
        /// response null, so nothing is shown and the dialog stays open. Validation errors from the
        /// service are joined into one warning.
        /// </summary>
        private async Task SaveAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                ConfirmPaymentResponse response = null;
                if (_request != null && _request.Remarks != null)
                {
                    // Remarks are trimmed before sending; they default to the customer name.
                    _request.Remarks = _request.Remarks.Trim();
                }
                try
                {
                    if (_isPaid)
                    {
                        response = await VMService.DataService.AccountsServiceCoreAPI.FinaliseCustomerPaidAREntity(_request.Entity, token);
                    }
                    else
                    {
                        // The unpaid call also carries the voucher → received amount map, which
                        // lets the service record what was received against each voucher.
                        response = await VMService.DataService.AccountsServiceCoreAPI.FinaliseCustomerUnpaidAREntity(new FinaliseCustomerUnpaidAREntityRequest
                        {
                            Detail = _request.Entity,
                            SaleVoucherAmountReceived = _unpaidVouchersAmountReceived
                        }, token);
                    }
                }
                catch (OperationCanceledException)
                { }

                if (response != null && response.ValidationErrors == null)
                {
                    // When opened from a bank statement, success is reported only after the
                    // statement line is linked to the returned pay run number; a failed or
                    // cancelled mapping shows a warning and keeps the dialog open.
                    if (IsFromBank == true && SelectedBankStatement != null && response.PayrunNumber != null)
                    {
                        bool result = false;
                        var request = new BankDetailsMappingRequest()
                        {
                            bankDetails = new List<BankDetailsMappingDetails> { new BankDetailsMappingDetails() { btdId = SelectedBankStatement.Btdid, payRunNo = response.PayrunNumber } },
                            userId = _userId
                        };
                        try
                        {
                            result = await VMService.DataService.AccountLedgerAPI.SaveBankStatementMappingDetails(request, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        { }
                        if (result)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Inform, string.Format(Messages.FinaliseSuccessMessage, response.PayrunNumber));
                            // The token chooses whether the paid or the unpaid tab receives the
                            // finalised request.
                            Messenger.Default.Send<EntityFinaliseReceivableInvoiceRequestViewModel>(_request, IsPaid ? "PaidTabToken" : "UnpaidTabToken");
                            // CanClose below refuses while IsBusy, so the busy mark is removed
                            // before closing.
                            RemoveIsBusy();
                            CloseAfterSave();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, result);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Inform, string.Format(Messages.FinaliseSuccessMessage, response.PayrunNumber));
                        Messenger.Default.Send<EntityFinaliseReceivableInvoiceRequestViewModel>(_request, IsPaid ? "PaidTabToken" : "UnpaidTabToken");
                        RemoveIsBusy();
                        CloseAfterSave();
                    }
                }
                else if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Join("\n", response.ValidationErrors));
                }
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Returns the user id only when the session user has a non-blank display name and a
        /// primary role id, and stores that role id as well; cancellation or an incomplete user
        /// gives null.
        /// </summary>
        private async Task<string> GetLoggedInUser()
        {
            var reportedBy = default(EvraTo.DataServices.Shared.Contracts.Common.User);

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName) && reportedBy.PrimaryRole.RoleId != null)
            {
                _roleId = reportedBy.PrimaryRole.RoleId;
                return reportedBy.UserId;
            }
            return null;
        }

        /// <summary>
        /// Blocks closing while any busy operation, such as a save, is running.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy && base.CanClose();
        }
        /// <summary>
        /// Passes when there are no invoices. Otherwise the latest invoice date must be on or
        /// before the paid date, comparing dates only. Example: invoices on day 3 and day 10 with
        /// payment on day 8 fail, and an error dialog lists the invoices dated after the payment
        /// together with the paid date.
        /// </summary>
        private bool ValidateVoucherDate()
        {
            bool isSuccess = true;
            if (invoices != null)
            {
                if (invoices.Any())
                {
                    isSuccess = invoices.Max(x => x.InvoiceDate.Value.Date) <= Request.InvoicePaidDate.Value.Date;
                }
                if (!isSuccess)
                {
                    var InvoicesNoMatch = invoices.Where(x => x.InvoiceDate > Request.InvoicePaidDate).ToList();
                    Dictionary<string, object> passParams = new Dictionary<string, object>
                    {
                        { "Invoices", InvoicesNoMatch },
                        { "DateTo", Request.InvoicePaidDate }
                    };
                    VMService.ModuleNavigationService.AccountsReceivable.NavigateFinPayVoucherErrDialogView(NavigationContext, passParams);
                }
            }
            return isSuccess;
        }
        /// <summary>
        /// Cleans up the child view models and drops references so handlers and data are released;
        /// base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (_bankCodeLookup != null)
            {
                _bankCodeLookup.Cleanup();
                _bankCodeLookup = null;
            }

            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }
            if (_unpaidVouchersAmountReceived != null)
            {
                _unpaidVouchersAmountReceived.Clear();
                _unpaidVouchersAmountReceived = null;
            }
            if (_summerDetails != null)
            {
                _summerDetails.Cleanup();
            }
            if (_selectedBankStatement != null)
            {
                _selectedBankStatement.Cleanup();
            }
            // Detaches the preload handler that Refresh added when the dialog was opened from a
            // bank statement.
            if (BankCodeLookup != null && BankCodeLookup.OnPreloadedDataCompletion != null)
            {
                BankCodeLookup.OnPreloadedDataCompletion = null;
                BankCodeLookup = null;
            }
            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
