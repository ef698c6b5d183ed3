/*
 * Maps a checklist payment card entry from JSON, with one stamp for the last update and a separate
 * stamp for confirming the amount.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistPaymentCardDetail
    {
        [JsonProperty("cpc_id")]
        public string CpcId { get; set; }
        /// <summary>
        /// Not nullable, so a missing is_active key deserialises to false.
        /// </summary>
        [JsonProperty("is_active")]
        public bool IsActive { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// The amount, the currency and the confirm stamp are nullable or reference types, so they
        /// stay null until the JSON supplies them.
        /// </summary>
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
