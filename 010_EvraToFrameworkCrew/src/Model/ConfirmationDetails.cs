/*
 * JSON confirmation record. The type code and source id identify what was confirmed, and
 * confirmed_by and confirmed_on record who confirmed it and when; the date is nullable.
 */
using System;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.Model
{
    public class ConfirmationDetails
    {
        [JsonProperty("type_code")]
        public string TypeCode { get; set; }

        [JsonProperty("source_id")]
        public string SourceId { get; set; }

        [JsonProperty("confirmed_by")]
        public string ConfirmedBy { get; set; }

        [JsonProperty("confirmed_on")]
        public DateTime? ConfirmedOn { get; set; }
    }

}
