/*
 * Defines twelve service filters, numbered implicitly from 0 (Active) to 11 (UpcomingService).
 * EnumValueData gives each a spaced display name and a key that repeats the member name. Because
 * the keys are literal text, reordering the members changes only their integers, not their keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The services a crew member's service history shows; the crew API takes it with the request.
    /// </summary>
    public enum CrewServiceStatusFilter
    {
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        /// <summary>
        /// ActiveAndPlanned is a member of its own with the key "ActiveAndPlanned". It is not a bit
        /// combination of Active and another value, since the enum has no Flags attribute and uses
        /// sequential values.
        /// </summary>
        [EnumValueData(Name = "Active And Planned", KeyValue = "ActiveAndPlanned")]
        ActiveAndPlanned,

        [EnumValueData(Name = "Current", KeyValue = "Current")]
        Current,

        [EnumValueData(Name = "Excluded From Payroll", KeyValue = "ExcludedFromPayroll")]
        ExcludedFromPayroll,

        [EnumValueData(Name = "Former", KeyValue = "Former")]
        Former,

        [EnumValueData(Name = "Future", KeyValue = "Future")]
        Future,

        [EnumValueData(Name = "Future Activities", KeyValue = "FutureActivities")]
        FutureActivities,

        [EnumValueData(Name = "Future Flown", KeyValue = "FutureFlown")]
        FutureFlown,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
        Onboard,

        [EnumValueData(Name = "Past", KeyValue = "Past")]
        Past,

        [EnumValueData(Name = "Upcoming Service", KeyValue = "UpcomingService")]
        UpcomingService
    }
}
