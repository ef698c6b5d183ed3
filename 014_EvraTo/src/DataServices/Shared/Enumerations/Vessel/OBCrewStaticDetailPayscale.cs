using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Onboard Crew Static Detail Payscale.
    /// Key,Value pair of key as lookup code and value as the description of each payscale type
    /// These are Lookup Types
    /// </summary>   
    public enum OBCrewStaticDetailPayscale
    {
        /// <summary>
        /// The codes in this enum come from two prefixes, VSHP and WAGI, so the payscale values sit
        /// in more than one lookup group.
        /// </summary>
        [EnumValueData(Name = "Over Time Hours", KeyValue = "VSHP00000043")]
        OverTimeHours,

        [EnumValueData(Name = "Travel Days", KeyValue = "WAGI00000031")]
        TravelDays,
        [EnumValueData(Name = "Onboard Days", KeyValue = "WAGI00000028")]
        OnboardDays,
    }
}
