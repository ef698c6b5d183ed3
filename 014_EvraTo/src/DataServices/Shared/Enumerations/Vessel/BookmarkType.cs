using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Document section a bookmark points to. The keys are short abbreviation strings, not lexicon
    /// codes.
    /// </summary>
    public enum BookmarkType
    {
        [EnumValueData(Name = "Shipboard Emergency Plan", KeyValue = "SEP")]
        ShipboardEmergencyPlan,

        [EnumValueData(Name = "Operational Manual", KeyValue = "OP")]
        OperationalManual,

        [EnumValueData(Name = "Safety Guards", KeyValue = "SG")]
        SafetyGuards
    }
}
