/*
 * Units for a job's interval. The first six members count up implicitly from 0 and have coded
 * keys. The last four set the values 1 to 4 explicitly, and their keys equal their names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobIntervalType
    {
        [EnumValueData(KeyValue = "SYST00000001", Name = "Month")]
        Month=0,

        [EnumValueData(KeyValue = "SYST00000002", Name = "Week")]
        Week,

        [EnumValueData(KeyValue = "SYST00000003", Name = "Year")]
        Year,

        /// <summary>
        /// The Name is "Hours", not the member name, so a match by Name uses that word.
        /// </summary>
        [EnumValueData(KeyValue = "SYST00000004", Name = "Hours")]
        RunningHours,

        [EnumValueData(KeyValue = "SYST00000005", Name = "Revolution")]
        Revolutions,

        [EnumValueData(KeyValue = "SYST00000006", Name = "Event(s)")]
        Events,
        /// <summary>
        /// Value 1 equals Week's. Likewise, Weeks, Monthly and Yearly equal Year, RunningHours and
        /// Revolutions, so each of these pairs compares equal.
        /// </summary>
        [EnumValueData(Name = "Months", KeyValue = "Months")]
        Months = 1,
        [EnumValueData(Name = "Weeks", KeyValue = "Weeks")]
        Weeks = 2,
        [EnumValueData(Name = "Monthly", KeyValue = "Monthly")]
        Monthly = 3,
        [EnumValueData(Name = "Yearly", KeyValue = "Yearly")]
        Yearly = 4
    }
}
