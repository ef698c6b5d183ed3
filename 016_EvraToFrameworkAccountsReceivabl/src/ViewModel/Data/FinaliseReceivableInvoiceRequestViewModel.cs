/*
 * Handles finalising the receipt of a receivable invoice. The user's actual received amount and
 * bank charges are copied into ReceivedAmount and BankCharges, with the sign flipped when the
 * invoice amount is negative. A change of paid date or bank account first loads the paid-date
 * exchange rates for the functional, invoice and bank currencies. It then converts received amount
 * and bank charges into base amounts and derives the exchange difference. Paid dates are limited
 * to the day after the ledger cutoff through 18 months ahead, and an optional caller callback runs
 * after a paid-date change on part payments.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Windows;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class FinaliseReceivableInvoiceRequestViewModel : FinaliseInvoiceRequestViewModel
    {
        /// <summary>
        /// Optional callback from the constructor; it runs only after a paid-date change when
        /// IsPartPayment is set and a paid date exists.
        /// </summary>
        private Action _calculateInvoiceAmount;
        /// <summary>
        /// Rate of the functional currency from GetRates; it is the multiplier in every base
        /// conversion.
        /// </summary>
        private decimal _baseRate;
        /// <summary>
        /// Ledger cutoff; paid dates must fall after this day, and null removes the lower limit.
        /// </summary>
        private DateTime? _generalLedgerCutoffDate;
        /// <summary>
        /// Rate of the bank currency from GetRates and the divisor in base conversions; while it is
        /// 0, base amounts come out as 0.
        /// </summary>
        private decimal _baseBankRate;
        private readonly string _functionalCurrency;
        private decimal? _actualReceivedAmount;
        private decimal? _actualBankCharges;
        private bool _isPaid;
        private DateTime? _invoiceMaxDate;

        public decimal? ActualBankCharges
        {
            get
            {
                return _actualBankCharges;
            }
            set
            {
                // The user enters a positive figure; for a negative invoice amount the signed copy
                // in BankCharges is negated, so 5 entered against -100 stores -5. The copy is made
                // only when Set reports a change.
                int multiplier = -1;
                if (Set(ref _actualBankCharges, value, "ActualBankCharges"))
                {
                    if (InvoiceAmount < 0)
                    {
                        BankCharges = value * multiplier;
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
                int multiplier = -1;
                // The same sign rule as ActualBankCharges: 80 entered against an invoice of -100
                // stores ReceivedAmount -80.
                if (Set(ref _actualReceivedAmount, value, "ActualReceivedAmount"))
                {
                    if (InvoiceAmount < 0)
                    {
                        ReceivedAmount = value * multiplier;
                    }
                    else
                    {
                        ReceivedAmount = value;
                    }
                }
            }
        }

        public DateTime? SelectableStartDate
        {
            get
            {
                // Earliest allowed paid date is the day after the cutoff, so a cutoff of the 31st
                // allows the 1st onward; with no cutoff this is null and the lower bound check is
                // skipped.
                if (_generalLedgerCutoffDate.HasValue)
                {
                    return _generalLedgerCutoffDate.Value.AddDays(1);
                }
                else
                {
                    return _generalLedgerCutoffDate;
                }
            }
        }

        public DateTime SelectableEndDate
        {
            get
            {
                // Evaluated on every read, so the upper limit moves with today's date.
                return DateTime.Now.Date.AddMonths(18);
            }
        }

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

        /// <summary>
        /// Has no change notification; it is only read after a paid-date change to decide whether
        /// to run the callback.
        /// </summary>
        public bool IsPartPayment { get; set; }

        public FinaliseReceivableInvoiceRequestViewModel(INavigationContext context, string functionalCurrency, DateTime? generalLedgerCutoffDate, Action calculateInvoiceAmount = null) : base(context)
        {
            _functionalCurrency = functionalCurrency;
            _generalLedgerCutoffDate = generalLedgerCutoffDate;
            _calculateInvoiceAmount = calculateInvoiceAmount;
            AddValidationRules();
        }

        /// <summary>
        /// Amounts are defaulted and converted only once a bank currency is chosen; UpdateAmount
        /// runs first so any defaults it fills are part of the conversion.
        /// </summary>
        protected override void AfterReceivedAmountChanged()
        {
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

        /// <summary>
        /// Rates are awaited before converting so the base amounts use the new bank account's
        /// currency rate.
        /// </summary>
        protected override async void AfterBankAccountNumberChanged()
        {
            await this.GetRates();
            CalculatedBaseAmount();

            base.AfterBankAccountNumberChanged();
        }

        /// <summary>
        /// A date outside the selectable range triggers a warning and is replaced with null, and
        /// the base hook is not reached. A null value passes both comparisons, because lifted
        /// comparisons with null are false.
        /// </summary>
        protected override void BeforeInvoicePaidDateChanging(ref DateTime? value)
        {
            if (SelectableStartDate != null && value < SelectableStartDate)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, Model.Messages.SalesLedgerCutOffDateMessage);
                value = null;
                return;
            }
            else if (value > SelectableEndDate)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, Model.Messages.MaximumUpLimitForDateMessage);
                value = null;
                return;
            }
            base.BeforeInvoicePaidDateChanging(ref value);
        }

        /// <summary>
        /// Order matters: rates for the new date, then base amounts, then the part-payment
        /// callback, so the callback sees updated base figures.
        /// </summary>
        protected override async void AfterInvoicePaidDateChanged()
        {
            await this.GetRates();
            CalculatedBaseAmount();
            if (IsPartPayment && InvoicePaidDate.HasValue && _calculateInvoiceAmount != null)
            {
                _calculateInvoiceAmount();
            }
            base.AfterInvoicePaidDateChanged();
        }

        protected override void AfterInitialised()
        {
            // Received amount starts at zero once initialisation is done.
            var receivedAmt = 0M;
            ReceivedAmount = receivedAmt;
            base.AfterInitialised();
        }

        protected override void AfterBankCurrencyIDChanged()
        {
            UpdateAmount();
        }

        /// <summary>
        /// Fills defaults only when paid and the bank currency equals the invoice currency. An
        /// empty or zero received amount becomes the absolute invoice amount. If BankCharges is
        /// empty or zero, the charges become the remainder: invoice -250 with 240 received gives
        /// charges 10, stored as BankCharges -10 through the setter.
        /// </summary>
        public void UpdateAmount()
        {
            if (IsPaid && !string.IsNullOrWhiteSpace(BankCurrencyID) && !string.IsNullOrWhiteSpace(InvoiceCurrencyId) && BankCurrencyID.Equals(InvoiceCurrencyId))
            {
                if (ActualReceivedAmount == null || ActualReceivedAmount == 0)
                {
                    if (InvoiceAmount < 0)
                    {
                        ActualReceivedAmount = InvoiceAmount * decimal.MinusOne;
                    }
                    else
                    {
                        ActualReceivedAmount = InvoiceAmount;
                    }
                }
                if (ActualReceivedAmount != null && (BankCharges == null || BankCharges == 0))
                {
                    if (InvoiceAmount < 0)
                    {
                        ActualBankCharges = InvoiceAmount*decimal.MinusOne - ActualReceivedAmount.GetValueOrDefault();
                    }
                    else
                    {
                        ActualBankCharges = InvoiceAmount - ActualReceivedAmount.GetValueOrDefault();
                    }
                    
                }
            }

        }

        /// <summary>
        /// Converts via amount × functional rate ÷ bank rate, rounded to 2 places. For example,
        /// received 100, rate 1.2 and bank rate 0.8 give 150; with charges 7.5 → 11.25 and invoice
        /// base 160, the exchange difference is 160 − 161.25 = −1.25.
        /// </summary>
        private void CalculatedBaseAmount()
        {
            if (ReceivedAmount.HasValue)
            {
                ReceivedAmountBase = Decimal.Round(_baseBankRate > 0 ? ReceivedAmount.Value * _baseRate / _baseBankRate : 0, 2);
            }
            else
            {
                ReceivedAmountBase = 0;
            }

            if (BankCharges.HasValue)
            {
                BankChargesBase = Decimal.Round(_baseBankRate > 0 ? BankCharges.Value * _baseRate / _baseBankRate : 0, 2);
            }
            else
            {
                BankChargesBase = 0;
            }

            ExchangeDifferenceBase = Decimal.Round(InvoiceAmountBase - (ReceivedAmountBase + BankChargesBase), 2);
        }

        /// <summary>
        /// Each rule returns an empty string when valid. The amount rule checks the signed
        /// ReceivedAmount, so a non-zero invoice with nothing received is an error, while a zero
        /// invoice accepts any amount.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => InvoicePaidDate, () =>
            {
                String errorMessage = String.Empty;
                if (InvoicePaidDate == null)
                    return Model.Messages.InvalidReceiptDateMessage;
                else if (InvoicePaidDate != null && InvoicePaidDate.Value.Date > DateTime.Now.Date)
                    return Model.Messages.DateGreaterThanCurrentDateMessage;
                return errorMessage;
            });

            AddPropertyValidation(() => ActualReceivedAmount, () =>
            {
                return InvoiceAmount != 0 && (ReceivedAmount == null || ReceivedAmount == 0) ? Model.Messages.InvalidAmountMessage : "";
            });

            AddPropertyValidation(() => BankAccountNumber, () =>
            {
                return String.IsNullOrWhiteSpace(BankAccountNumber) ? Model.Messages.InvalidBankCodeMessage : string.Empty;
            });

            AddPropertyValidation(() => Remarks, () =>
            {
                return String.IsNullOrWhiteSpace(Remarks) ? Model.Messages.RemarksCannotBeBlank : string.Empty;
            });
        }

        /// <summary>
        /// Rates are fetched only when a functional currency and paid date exist; the previous
        /// token is released first so an earlier pending request can be cancelled. On cancellation
        /// or an empty result the list stays empty and the stored rates keep their previous values.
        /// </summary>
        private async Task GetRates()
        {
            List<CurrencyHistoryDetail> historyCollection = new List<CurrencyHistoryDetail>();
            if (_functionalCurrency != null && this.InvoicePaidDate != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    historyCollection = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(new List<string>() { _functionalCurrency, this.InvoiceCurrencyId, this.BankCurrencyID }, (DateTime)this.InvoicePaidDate, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

            }
            if (historyCollection != null && historyCollection.Any())
            {
                // Rates pass through float, its string form and back to decimal, so they carry
                // float precision. A currency missing from the result yields 0; for the bank
                // currency that makes every base amount 0.
                _baseRate = decimal.Parse(historyCollection.Where(x => x.CurId == _functionalCurrency).Select(x => (float)x.CrhRate).FirstOrDefault().ToString(), System.Globalization.NumberStyles.Float);
                decimal baseInvoiceRate = decimal.Parse(historyCollection.Where(x => x.CurId == InvoiceCurrencyId).Select(x => (float)x.CrhRate).FirstOrDefault().ToString(), System.Globalization.NumberStyles.Float);
                _baseBankRate = decimal.Parse(historyCollection.Where(x => x.CurId == BankCurrencyID).Select(x => (float)x.CrhRate).FirstOrDefault().ToString(), System.Globalization.NumberStyles.Float);
            }
        }
    }
}
