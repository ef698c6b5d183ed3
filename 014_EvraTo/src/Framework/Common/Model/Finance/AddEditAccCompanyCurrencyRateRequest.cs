/*
 * Carries one company, one currency, an optional effective date, the new exchange rate and an
 * ARHId for an add or edit call.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AddEditAccCompanyCurrencyRateRequest
    {
        public string CoyId { get; set; }

        public string CurrencyId { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public decimal? NewExchangeRate { get; set; }
        public string ARHId { get; set; }
    }
}
