/*
 * Asks for a currency's rate on a transaction date, which may be null.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CurrencyRateRequest
    {
        public DateTime? TransactionDate { get; set; }
        public string Currency { get; set; }
    }
}
