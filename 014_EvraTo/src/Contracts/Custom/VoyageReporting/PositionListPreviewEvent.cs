/*
 * Reports a position list event's status, its date, and whether that date is only an estimate.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.PositionList;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PositionListPreviewEvent
    {
        /// <summary>
        /// Json.NET writes and reads Status as the enum member's name instead of its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PositionListEventStatus Status { get; set; }

        public DateTime? EventDate { get; set; }

        public bool IsEstimatedEventDate { get; set; }
    }
}
