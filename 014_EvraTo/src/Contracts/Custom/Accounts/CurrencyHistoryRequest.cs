using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The filter of GetCurrencyHistoryByCurId: one currency, either one effective date or a
    /// from/to range.
    /// </summary>
    public class CurrencyHistoryRequest
    {
        public string CurrencyId { get; set; }
        public bool RetrieveAuthoriserInformation { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
