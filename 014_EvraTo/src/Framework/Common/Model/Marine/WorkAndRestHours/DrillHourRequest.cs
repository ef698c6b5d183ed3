/*
 * Gives one hour slot of a day, taken from the HourOfDay enumeration, with an optional count and
 * date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class DrillHourRequest
    {
        public Enumerations.HourOfDay HourOfDay { get; set; }
        public int? ValueCount { get; set; }
        public DateTime? ValueDate { get; set; }
    }
}
