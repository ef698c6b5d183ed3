/*
 * Maps a salary account record from JSON with an optional amount, a currency and an amount
 * confirmation stamp. Every property is nullable or a reference type, so missing keys leave it
 * null.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class SalaryAccountDetail
    {        
        [JsonProperty("cal_id")]
        public string CalId { get; set; }

        [JsonProperty("amount")]
        public decimal? Amount { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("amount_confirm_by")]
        public string AmountConfirmBy { get; set; }

        [JsonProperty("amount_confirm_on")]
        public DateTime? AmountConfirmOn { get; set; }
    }
}
