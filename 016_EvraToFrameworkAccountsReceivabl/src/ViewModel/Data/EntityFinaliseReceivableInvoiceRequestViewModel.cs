/*
 * Backs a dialog that records payment of a receivable invoice. The user types received amount,
 * bank charges and withholding tax as positive figures, and the Actual* setters copy them into the
 * inherited amounts, negating them when the invoice amount is negative. A change of bank account
 * or paid date loads that day's currency rates through GetRates, then CalculatedBaseAmount
 * converts each amount into the *Base properties and derives the exchange difference. When the
 * invoice is paid in its own currency, UpdateAmount prefills the received amount and bank charges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using System.Globalization;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    /// <summary>
    /// The view-model for the dialog for requesting the invoice finalization
    /// </summary>
    public class EntityFinaliseReceivableInvoiceRequestViewModel : FinaliseInvoiceRequestViewModel
    {
        /// <summary>
        /// Rate of the functional currency for the paid date, set by GetRates; it is the numerator
        /// when CalculatedBaseAmount converts bank amounts.
        /// </summary>
        private decimal _baseRate;

        private DateTime? _generalLedgerCutoffDate;



        /// <summary>
        /// Rate of the bank currency for the paid date; while it is zero, CalculatedBaseAmount
        /// gives 0 for every converted amount rather than dividing.
        /// </summary>
        private decimal _baseBankRate;

        private readonly string _functionalCurrency;

        private decimal? _actualReceivedAmount;

        private decimal? _actualBankCharges;

        /// <summary>
        /// Optional callback from the caller, run after a paid date change only on a part payment.
        /// </summary>
        private Action _calculateInvoiceAmount;

        public decimal? ActualBankCharges
        {
            get
            {
                return _actualBankCharges;
            }
            set
            {
                // The user enters a positive figure; for a negative invoice (for example -500) an
                // entry of 20 is stored as BankCharges -20, so the signs agree with the invoice.
                // Set returns false for an unchanged value, so BankCharges is only pushed on a
                // real change.
                int sign = -1;
                if (Set(ref _actualBankCharges, value))
                {
                    if (InvoiceAmount < 0)
                    {
                        BankCharges = value * sign;
                    }
                    else
                    {
                        BankCharges = value;
                    }
                }
            }
        }

        public decimal? ActualReceivedAmount
        {
            get
            {
                return _actualReceivedAmount;
            }
            set
            {
                // Same sign rule as ActualBankCharges: ReceivedAmount takes the sign of
                // InvoiceAmount.
                int sign = -1;
                if (Set(ref _actualReceivedAmount, value))
                {
                    if (InvoiceAmount < 0)
                    {
                        ReceivedAmount = value * sign;
                    }
                    else
                    {
                        ReceivedAmount = value;
                    }
                }
            }
        }
        /// <summary>
        /// The first allowed paid date is the day after the ledger cutoff; with no cutoff this is
        /// null and the lower bound is not checked.
        /// </summary>
        public DateTime? SelectableStartDate => _generalLedgerCutoffDate?.AddDays(1);

        public DateTime SelectableEndDate
        {
            get
            {
                // Upper bound is 18 months after today's date, with the time of day dropped.
                DateTime selectableEndDate = DateTime.Now.Date;
                return selectableEndDate.AddMonths(18);
            }
        }

        private bool _isPaid;
        public bool IsPaid
        {
            get
            {
                return _isPaid;
            }
            set
            {
                Set(() => IsPaid, ref _isPaid, value);
            }
        }

        private decimal? _actualWithholdingTax;
        public decimal? ActualWithholdingTax
        {
            get
            {
                return _actualWithholdingTax;
            }
            set
            {
                // Same sign rule as the other Actual* setters, applied to WithholdingTax.
                int sign = -1;
                if (Set(() => ActualWithholdingTax, ref _actualWithholdingTax, value))
                {
                    if (InvoiceAmount < 0)
                    {
                        WithholdingTax = value * sign;
                    }
                    else
                    {
                        WithholdingTax = value;
                    }
                }
            }
        }

        public bool IsPartPayment { get; set; }

        /// <summary>
        /// Stores the currency context and the optional callback and registers the validation
        /// rules; rates stay zero until GetRates first runs.
        /// </summary>
        public EntityFinaliseReceivableInvoiceRequestViewModel(INavigationContext context, string functionalCurrency,
                                                        DateTime? generalLedgerCutoffDate, Action calculateInvoiceAmount = null) : base(context)
        {
            _functionalCurrency = functionalCurrency;
            _generalLedgerCutoffDate = generalLedgerCutoffDate;
            _calculateInvoiceAmount = calculateInvoiceAmount;
            AddValidationRules();
        }

        protected override void AfterReceivedAmountChanged()
        {
            // With no bank currency chosen, the amounts are neither prefilled nor converted.
            if (BankCurrencyID != null)
            {
                UpdateAmount();
                CalculatedBaseAmount();
            }
            base.AfterReceivedAmountChanged();
        }

        protected override void AfterBankChargesChanged()
        {
            if (BankCurrencyID != null)
            {
                CalculatedBaseAmount();
            }
            base.AfterBankChargesChanged();
        }

        protected override async void AfterBankAccountNumberChanged()
        {
            // The method is async void, so it returns to its caller at this await; the base
            // amounts and the base hook run only once the rates have loaded.
            await GetRates();
            CalculatedBaseAmount();
            base.AfterBankAccountNumberChanged();
        }

        protected override void BeforeInvoicePaidDateChanging(ref DateTime? value)
        {
            // A null value compares false on both checks and passes through. An out-of-range date
            // shows an error and is replaced by null, so the base class receives no date.
            if (SelectableStartDate != null && value < SelectableStartDate)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.SalesLedgerCutOffDateMessage);
                value = null;
            }
            else if (value > SelectableEndDate)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.MaximumUpLimitForDateMessage);
                value = null;
            }
            base.BeforeInvoicePaidDateChanging(ref value);
        }

        protected override async void AfterInvoicePaidDateChanged()
        {
            await GetRates();
            CalculatedBaseAmount();

            // Recalculating the invoice amount needs a part payment, a chosen date and a supplied
            // callback.
            if (IsPartPayment && InvoicePaidDate != null && _calculateInvoiceAmount != null)
            {
                _calculateInvoiceAmount();
            }
            base.AfterInvoicePaidDateChanged();
        }

        protected override void AfterInitialised()
        {
            // Starts the received amount at zero rather than null.
            ReceivedAmount = new decimal();
            base.AfterInitialised();
        }

        protected override void AfterBankCurrencyIDChanged()
        {
            // Prefills amounts when the bank currency changes; the base implementation is not
            // called here.
            UpdateAmount();
        }

        public void UpdateAmount()
        {
            // Prefilling needs a paid invoice whose bank currency equals its invoice currency, so
            // no conversion is involved.
            if (IsPaid && !string.IsNullOrWhiteSpace(BankCurrencyID) && !string.IsNullOrWhiteSpace(InvoiceCurrencyId) && BankCurrencyID.Equals(InvoiceCurrencyId))
            {
                // An empty or zero received amount is filled with the invoice amount as a positive
                // figure: an invoice of -1000 gives 1000, and the setter stores ReceivedAmount as
                // -1000.
                if (ActualReceivedAmount == null || ActualReceivedAmount == 0)
                {
                    if (InvoiceAmount < 0)
                    {
                        ActualReceivedAmount = InvoiceAmount * -1;
                    }
                    else
                    {
                        ActualReceivedAmount = InvoiceAmount;
                    }

                }
                // Bank charges are filled only when none have been entered, as the gap between
                // invoice and received: invoice 1000 and received 950 give charges of 50.
                if (ActualReceivedAmount != null && (BankCharges == null || BankCharges == 0))
                {
                    if (InvoiceAmount < 0)
                    {
                        ActualBankCharges = (InvoiceAmount * -1) - (decimal)ActualReceivedAmount;
                    }
                    else
                    {
                        ActualBankCharges = InvoiceAmount - (decimal)ActualReceivedAmount;
                    }
                }
            }
        }

        protected override void AfterWithholdingTaxChanged()
        {
            if (BankCurrencyID != null)
            {
                CalculatedBaseAmount();
            }
            base.AfterBankChargesChanged();
        }

        private void CalculatedBaseAmount()
        {
            // Each amount is converted as amount × _baseRate / _baseBankRate and rounded to 2
            // places with Decimal.Round's default to-even midpoint rule: 100 received at rates 1
            // and 0.8 gives 125.00. A null amount gives 0.
            if (ReceivedAmount.HasValue)
            {
                ReceivedAmountBase = Decimal.Round(_baseBankRate > 0M ? ReceivedAmount.Value * _baseRate / _baseBankRate : 0M, 2);
            }
            else
            {
                ReceivedAmountBase = 0M;
            }

            if (BankCharges.HasValue)
            {
                BankChargesBase = Decimal.Round(_baseBankRate > 0M ? BankCharges.Value * _baseRate / _baseBankRate : 0M, 2);
            }
            else
            {
                BankChargesBase = 0M;
            }

            if (WithholdingTax.HasValue)
            {
                WithholdingTaxBase = Decimal.Round(_baseBankRate > 0M ? WithholdingTax.Value * _baseRate / _baseBankRate : 0M, 2);
            }
            else
            {
                WithholdingTaxBase = 0M;
            }

            // Exchange difference is what remains of the invoice's base amount after received,
            // charges and tax: 130 − (125 + 3 + 0) = 2.00.
            ExchangeDifferenceBase = Decimal.Round(InvoiceAmountBase - (ReceivedAmountBase + BankChargesBase + WithholdingTaxBase), 2);
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => InvoicePaidDate, () => {
                // A null date gives the invalid-receipt message; a date after today gives the
                // future-date message; otherwise null.
                var validationMessage = InvoicePaidDate != null ? (InvoicePaidDate.HasValue && InvoicePaidDate.Value.Date > DateTime.Now.Date) ? Messages.DateGreaterThanCurrentDateMessage : null : Messages.InvalidReceiptDateMessage;
                return validationMessage;
            });

            // Attached to ActualReceivedAmount but checks the signed ReceivedAmount: a nonzero
            // invoice needs a nonzero received amount.
            AddPropertyValidation(() => ActualReceivedAmount, () => (InvoiceAmount != 0 && (ReceivedAmount == 0 || ReceivedAmount == null)) ? Messages.InvalidAmountMessage : "");

            AddPropertyValidation(() => BankAccountNumber, () => string.IsNullOrWhiteSpace(BankAccountNumber) ? Messages.InvalidBankCodeMessage : string.Empty);

            AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? Messages.RemarksCannotBeBlank : string.Empty);
        }

        private async Task GetRates()
        {
            List<CurrencyHistoryDetail> historyCollection = new List<CurrencyHistoryDetail>();
            // Without a functional currency or paid date nothing is fetched and the stored rates
            // keep their previous values.
            if (_functionalCurrency != null && InvoicePaidDate != null)
            {
                // Cancels any request still running before starting another, so a late earlier
                // reply cannot overwrite newer rates.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // One request returns the effective rates of the functional, invoice and bank
                    // currencies on the paid date.
                    var currencyGetHistoryList = new List<string> { _functionalCurrency, InvoiceCurrencyId, BankCurrencyID };
                    var result =
                        await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencyGetHistoryList, InvoicePaidDate.Value, token);
                    historyCollection = result;
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A cancelled or empty result leaves the earlier rates in place.
            if(historyCollection != null && historyCollection.Any())
            {
                // Each rate is read as float, turned into a string and parsed back as decimal; a
                // currency absent from the result yields 0f and so a rate of 0.
                _baseRate = decimal.Parse(historyCollection.Where(x => x.CurId == _functionalCurrency).Select(x => (float)x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                var baseInvoiceRate = decimal.Parse(historyCollection.Where(x => x.CurId == InvoiceCurrencyId).Select(x => (float)x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                _baseBankRate = decimal.Parse(historyCollection.Where(x => x.CurId == BankCurrencyID).Select(x => (float)x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
            }
        }
    }
}
