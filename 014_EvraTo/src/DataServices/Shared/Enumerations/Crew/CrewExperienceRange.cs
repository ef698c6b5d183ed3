/*
 * Lists the ranges over which crew experience is measured, each with a KeyValue equal to the
 * identifier and a spaced Name. The members are numbered 0 to 5 in order, with Last36Months as 0
 * and the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Experience Range.
    /// </summary>
    public enum CrewExperienceRange
    {
        /// <summary>
        /// The Name keeps the digits attached as Last36 Months. Last36Months, LastXMonths (3) and
        /// LastMonths (5) are three distinct keys.
        /// </summary>
        [EnumValueData(Name = "Last36 Months", KeyValue = "Last36Months")]
        Last36Months,

        [EnumValueData(Name = "Current Position", KeyValue = "CurrentPosition")]
        CurrentPosition,

        [EnumValueData(Name = "Career Period", KeyValue = "CareerPeriod")]
        CareerPeriod,

        [EnumValueData(Name = "Last X Months", KeyValue = "LastXMonths")]
        LastXMonths,

        [EnumValueData(Name = "Cumulative", KeyValue = "Cumulative")]
        Cumulative,

        [EnumValueData(Name = "Last Months", KeyValue = "LastMonths")]
        LastMonths
    }
}
