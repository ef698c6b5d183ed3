/*
 * Per-date summary row for a monthly view: status, comment details, errors, drill and
 * medical-leave flags, and decimal totals for normal, overtime and drill hours.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewMonthlyDetail
    {
        public string WktId { get; set; }
        public string WrkId { get; set; }
        public bool? IsWatch { get; set; }
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// Status serializes as the enum name; IsWatch and TransactionDate are also nullable, so
        /// any of the three may be absent.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkAndRestStatus? Status { get; set; }
        public string Comment { get; set; }
        public List<CrewErrors> CrewErrors { get; set; }
        /// <summary>
        /// The hour totals are decimal, so fractional values such as 0.5 are held exactly.
        /// </summary>
        public decimal NormalHoursCount { get; set; }
        public decimal OvertimeHoursCount { get; set; }
        public bool IsErrorWithNoComment { get; set; }
        public int CommentCount { get; set; }
        public bool HasDrill { get; set; }
        public bool HasMedicalLeave { get; set; }
        public string ApplicationSourceId { get; set; }
        public string ApplicationSource { get; set; }
        public decimal DrillHoursCount { get; set; }
    }
}
