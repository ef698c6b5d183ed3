/*
 * Account types that can be linked, numbered 0 to 3 explicitly. The KeyValue and Name both equal
 * the member name, for example "Slopchest" for Slopchest = 3.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LinkedAccountTypes
    {
        [EnumValueData(KeyValue = "Cash", Name = "Cash")]
        Cash = 0,
        [EnumValueData(KeyValue = "Portage", Name = "Portage")]
        Portage = 1,
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew = 2,
        [EnumValueData(Name = "Slopchest", KeyValue = "Slopchest")]
        Slopchest = 3
    }
}
