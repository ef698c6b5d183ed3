/*
 * Records a currency conversion: source amount and currency, date, target amount and currency and
 * the rate, plus period and request fields.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class AmountConversionDetail
    {
        public string FromCurrency { get; set; }
        public DateTime ConversionDate { get; set; }
        public decimal FromCurrencyAmount { get; set; }
        public string ToCurrency { get; set; }
        public decimal ToCurrencyAmount { get; set; }
        public string StartPeriod { get; set; }
        public int FRClosedPercentage { get; set; }
        public int RequestedAmt { get; set; }
        public string FlnId { get; set; }
        public string FieldIdentifier { get; set; }
        /// <summary>
        /// No property derives ToCurrencyAmount from FromCurrencyAmount and ConversionRate; each
        /// value is set on its own.
        /// </summary>
        public decimal ConversionRate { get; set; }
    }
}
