/*
 * Units a contract length can be given in, each with a display name and a key equal to the member
 * name, valued 0 to 12 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Contract Length Unit.
    /// </summary>
    public enum ContractLengthUnit
    {
        [EnumValueData(Name = "Monthly", KeyValue = "Monthly")]
        Monthly,

        [EnumValueData(Name = "Day", KeyValue = "Day")]
        Day,

        [EnumValueData(Name = "Weekly", KeyValue = "Weekly")]
        Weekly,

        [EnumValueData(Name = "Month", KeyValue = "Month")]
        Month,

        [EnumValueData(Name = "Week", KeyValue = "Week")]
        Week,

        /// <summary>
        /// Months, months and MONTHS are separate members whose keys differ only in case, so a
        /// match that ignores case finds three.
        /// </summary>
        [EnumValueData(Name = "Months", KeyValue = "Months")]
        Months,

        [EnumValueData(Name = "Weeks", KeyValue = "Weeks")]
        Weeks,

        [EnumValueData(Name = "months", KeyValue = "months")]
        months,

        [EnumValueData(Name = "Days", KeyValue = "Days")]
        Days,

        [EnumValueData(Name = "Identifier", KeyValue = "Identifier")]
        Identifier,

        [EnumValueData(Name = "MONTHS", KeyValue = "MONTHS")]
        MONTHS,

        /// <summary>
        /// WEEKS and Weeks, like DAYS and Days, likewise differ only by case.
        /// </summary>
        [EnumValueData(Name = "WEEKS", KeyValue = "WEEKS")]
        WEEKS,

        [EnumValueData(Name = "DAYS", KeyValue = "DAYS")]
        DAYS
    }
}
