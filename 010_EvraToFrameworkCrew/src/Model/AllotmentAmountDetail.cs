/*
 * Carries one allotment amount task record between JSON and code. Json.NET maps each snake_case
 * key to the property below it, and a key missing from the payload leaves that property at its
 * default.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class AllotmentAmountDetail
    {
        [JsonProperty("task_id")]
        public string TaskId { get; set; }

        [JsonProperty("status_id")]
        public int StatusId { get; set; }

        [JsonProperty("created_by")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Kept as a string, so the created and sent timestamps pass through as raw text, unlike
        /// the nullable DateTime ConfirmedOn.
        /// </summary>
        [JsonProperty("created_on")]
        public string CreatedOn { get; set; }

        [JsonProperty("sent_by")]
        public string SentBy { get; set; }

        [JsonProperty("sent_on")]
        public string SentOn { get; set; }

        [JsonProperty("confirmed_by")]
        public string ConfirmedBy { get; set; }

        [JsonProperty("confirmed_on")]
        public DateTime? ConfirmedOn { get; set; }
    }

}
