/*
 * Declares five agent kinds, numbered 0 to 4 in declaration order, each with an EnumValueData Name
 * and KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Vessel Agent Type.
    /// </summary>
    public enum VesselAgentType
    {
        /// <summary>
        /// Value 0, so an unset field of this type reads as Primary.
        /// </summary>
        [EnumValueData(Name = "Primary", KeyValue = "Primary")]
        Primary,

        [EnumValueData(Name = "V Sheps Large Agent", KeyValue = "VShepsLargeAgent")]
        VShepsLargeAgent,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Brocker", KeyValue = "Brocker")]
        Brocker,

        [EnumValueData(Name = "Port Agent", KeyValue = "PortAgent")]
        PortAgent
    }
}
