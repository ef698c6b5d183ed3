/*
 * Describes a schedule span from FromDate to an optional ToDate, with watch flags, a WrkId and one
 * HourDetail of 48 byte slots.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewSchedule
    {
        public DateTime FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsWatch { set; get; }
        public HourDetail HourDetail { get; set;}
        public string WrkId { get; set; }
        public bool IsTillWatch { get; set; }
    }
}
