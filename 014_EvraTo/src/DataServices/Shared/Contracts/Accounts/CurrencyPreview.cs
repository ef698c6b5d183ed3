/*
 * Holds one currency's id, description, nullable rate and effective date, and a nullable daily
 * update flag.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class CurrencyPreview
    {
        public DateTime? EffectiveDate { get; set; }
        public string CurId { get; set; }
        public string CurDesc { get; set; }
        public decimal? Rate { get; set; }
        public bool? DailyUpdate { get; set; }
    }
}
