using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    /// <summary>
    /// Count of drills in one part of the day on a date.
    /// </summary>
    public class DrillHourRequest
    {
        /// <summary>
        /// Drill Hour Like Early Morening
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public HourOfDayEnum HourOfDay { get; set; }
        /// <summary>
        /// No of Drill for an Hour
        /// </summary>
        public int? ValueCount { get; set; }
        /// <summary>
        /// Drill Date
        /// </summary>
        public DateTime? ValueDate { get; set; }
    }
}
