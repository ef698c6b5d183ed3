/*
 * Holds one rate history row for a company and currency: the exchange rate, its effective and
 * entry dates, and the creator with their role.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyRateHistoryResponse
    {
        public string CoyId { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// Nullable, so a row can come back with no rate at all.
        /// </summary>
        public decimal? ExchangeRate { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public DateTime? DateEntered { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? CreatedOn { get; set; }

        public string CreatedByRoleId { get; set; }

        public string CreatedByRoleDesc { get; set; }
        public string ARHId { get; set; }
    }
}
