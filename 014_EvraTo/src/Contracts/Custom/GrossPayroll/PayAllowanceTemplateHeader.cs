/*
 * Holds one allowance template header as settable properties: pay scale and currency ids with
 * their display names, flags, an optional date range and notes, with no behaviour.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayAllowanceTemplateHeader
    {
        public string AllowanceHeaderId { get; set; }
        public string PayScaleId { get; set; }
        public string PayScaleName { get; set; }
        public string CurrencyId { get; set; }
        public string CurrencyDescription { get; set; }
        public string AllowanceDescription { get; set; }
        public bool AllRanks { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable, so either end of the range may be missing.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Notes { get; set; }
    }
}
