/*
 * Gives each vessel configuration rule type a display name and a string key; values follow
 * position from OutOfPool (0) to Open (5), and each key is that same number as text.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Vessel Configuration Rule Type.
    /// </summary>
    public enum VesselConfigurationRuleType
    {
        [EnumValueData(Name = "Out Of Pool", KeyValue = "0")]
        OutOfPool,

        [EnumValueData(Name = "On Pool", KeyValue = "1")]
        OnPool,

        [EnumValueData(Name = "All", KeyValue = "2")]
        All,

        [EnumValueData(Name = "Proactive", KeyValue = "3")]
        Proactive,

        [EnumValueData(Name = "Restricted", KeyValue = "4")]
        Restricted,

        [EnumValueData(Name = "Open", KeyValue = "5")]
        Open
    }
}
