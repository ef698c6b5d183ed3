/*
 * Two serializable shapes for weekly minutes: an audit entry for one logged event, and the details
 * of one week's record. Both pass their nullable status through StringEnumConverter, so JSON
 * carries the enum member's name instead of its number, and a missing status stays null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WeeklyMinutes
{
    public class WeeklyMinuteAuditLog
    {
        /// <summary>
        /// UTC and local times are carried side by side. Nothing here converts one into the other,
        /// so whoever fills the entry must set both.
        /// </summary>
        public DateTime LogDateUTC { get; set; }
        public DateTime LogDateLocal { get; set; }
        public string Event { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Old and new values are plain strings, whatever the type of the changed field.
        /// </summary>
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WeeklyMinutesStatus? Status { get; set; }
    }

    public class WeeklyMinutesDetails
    {
        public string WmnId { get; set; }
        public string VesId { get; set; }
        public DateTime WeekDate { get; set; }
        public string Operational { get; set; }
        public string Technical { get; set; }
        public string Inspections { get; set; }
        public string OfficeComments { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WeeklyMinutesStatus? Status { get; set; }
    }
}
