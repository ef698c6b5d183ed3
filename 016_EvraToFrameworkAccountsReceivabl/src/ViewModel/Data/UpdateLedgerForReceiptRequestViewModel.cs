/*
 * Keeps the base-currency equivalents of a receipt's received amount and bank charges in step with
 * its paid date, bank currency and amounts. A change of paid date or bank currency, or a
 * received-amount change while a bank currency is set, fetches the effective rates for the
 * functional, invoice and bank currencies on the paid date, then recomputes ReceivedAmountBase and
 * BankChargesBase. Bank-charge changes reuse the last fetched rates. Validation rules for the
 * date, amount and bank currency are registered once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

using Messages = EvraTo.Framework.AccountsReceivable.Model.Messages;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    /// <summary>
    /// Documentation for UpdateLedgerForReceiptRequest
    /// </summary>
    public class UpdateLedgerForReceiptRequestViewModel : FinaliseInvoiceRequestViewModel
    {
        #region Members

        private decimal _baseRate;
        private decimal _baseBankRate;
        private readonly string _functionalCurrency;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateLedgerForReceiptRequestViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="functionalCurrency">The functional currency.</param>
        public UpdateLedgerForReceiptRequestViewModel(
            INavigationContext context, string functionalCurrency)
            : base(context)
        {
            _functionalCurrency = functionalCurrency;
            AddValidationRules();
        }

        #endregion

        /// <summary>
        /// Awaiting GetRates before calculating means the base amount uses the rates for the
        /// current date. Without a bank currency, nothing is recomputed and the base values keep
        /// their previous figures.
        /// </summary>
        protected override async void AfterReceivedAmountChanged()
        {
            if (BankCurrencyID != null)
            {
                await GetRates();
                CalculatedBaseAmount();
            }
            base.AfterReceivedAmountChanged();
        }

        /// <summary>
        /// No rate fetch here: the rates held from the last GetRates call are used, so both base
        /// values are recomputed with them.
        /// </summary>
        protected override void AfterBankChargesChanged()
        {
            if (BankCurrencyID != null)
            {
                CalculatedBaseAmount();
            }

            base.AfterBankChargesChanged();
        }

        /// <summary>
        /// Befores the invoice paid date changing.
        /// </summary>
        /// <param name="value">The value.</param>
        protected override void BeforeInvoicePaidDateChanging(ref DateTime? value)
        {
            base.BeforeInvoicePaidDateChanging(ref value);
        }

        /// <summary>
        /// Afters the invoice paid date changed.
        /// </summary>
        protected override async void AfterInvoicePaidDateChanged()
        {
            await GetRates();
            CalculatedBaseAmount();
            base.AfterInvoicePaidDateChanged();
        }

        protected override void AfterInitialised()
        {
            // Starting at zero rather than null means the ReceivedAmount rule reports the
            // invalid-amount message while InvoiceAmount is nonzero, until a value is entered.
            ReceivedAmount = 0;
            base.AfterInitialised();
        }

        /// <summary>
        /// Unlike the other handlers, the base implementation is not called here.
        /// </summary>
        protected override async void AfterBankCurrencyIDChanged()
        {
            await GetRates();
            CalculatedBaseAmount();
        }

        private void CalculatedBaseAmount()
        {
            if (ReceivedAmount != null)
            {
                // Converts through the functional currency as amount × baseRate ÷ bankRate,
                // rounded to 2 places. For example, 100 × 1 ÷ 0.8 = 125.00. A bank rate of zero,
                // which is the field default before any fetch, gives zero instead of dividing by
                // zero.
                ReceivedAmountBase = decimal.Round((_baseBankRate > decimal.Zero) ? ReceivedAmount.Value * _baseRate / _baseBankRate : decimal.Zero, 2);
            }
            else
            {
                ReceivedAmountBase = decimal.Zero;
            }
            if (BankCharges != null)
            {
                BankChargesBase = decimal.Round((_baseBankRate > decimal.Zero) ? BankCharges.Value * _baseRate / _baseBankRate : decimal.Zero, 2);

            }
            else
            {
                BankChargesBase = decimal.Zero;
            }
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            // A null date and a future date give different messages, and any date up to today
            // passes. The second null check can never be true, because a null date has already
            // been handled.
            this.AddPropertyValidation(() => this.InvoicePaidDate,
              () => this.InvoicePaidDate == null ? Messages.InvalidReceiptDateMessage :
             (this.InvoicePaidDate == null || (this.InvoicePaidDate.Value.Date <= DateTime.Now.Date)) ? null : Messages.DateGreaterThanCurrentDateMessage);
            // Null or zero counts as missing only when InvoiceAmount is nonzero, so a zero-value
            // invoice accepts a zero receipt.
            this.AddPropertyValidation(() => this.ReceivedAmount,
                () => this.InvoiceAmount != decimal.Zero && (this.ReceivedAmount == null || this.ReceivedAmount == decimal.Zero) ? Messages.InvalidAmountMessage : "");
            this.AddPropertyValidation(() => this.BankCurrencyID,
              () => string.IsNullOrEmpty(this.BankCurrencyID) ? "Currency is Missing." : null);
        }
        private async Task GetRates()
        {
            List<CurrencyHistoryDetail> historyCollection = new List<CurrencyHistoryDetail>();
            // Without a functional currency or a paid date, nothing is fetched and the list stays
            // empty, so the stored rates are left as they were.
            if (_functionalCurrency != null && InvoicePaidDate.HasValue)
            {
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // A cancelled request leaves historyCollection as the empty list it started
                    // as, so the stored rates are not changed.
                    historyCollection = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(
                        new List<string> { _functionalCurrency, InvoiceCurrencyId, BankCurrencyID },
                        InvoicePaidDate.Value, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (historyCollection != null && historyCollection.Any())
            {
                // Each rate comes from the first row matching its currency. A currency with no row
                // yields zero, and a zero bank rate makes CalculatedBaseAmount produce zero.
                _baseRate = decimal.Parse(historyCollection.Where(x => x.CurId == _functionalCurrency).Select(x => x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                decimal baseInvoiceRate = decimal.Parse(historyCollection.Where(x => x.CurId == InvoiceCurrencyId).Select(x => x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                _baseBankRate = decimal.Parse(historyCollection.Where(x => x.CurId == BankCurrencyID).Select(x => x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
            }
        }
    }
}
