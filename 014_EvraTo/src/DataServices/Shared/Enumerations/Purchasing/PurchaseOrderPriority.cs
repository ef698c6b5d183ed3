/*
 * Order priorities, each tagged with a display Name and a KeyValue. Every member has an explicit
 * number from 0 to 16, so reordering the source lines leaves the values unchanged. A new member
 * needs its own unused number, because C# accepts two members with the same value without error.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Purchase Order Priority.
    /// </summary>
    public enum PurchaseOrderPriority
    {
        /// <summary>
        /// FastTrack is 0, so default(PurchaseOrderPriority) gives FastTrack. Its KeyValue keeps
        /// the space, Fast Track, while AsSoonAsPossible has an unspaced key.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "Fast Track", Name = "Fast Track")]
        FastTrack = 0,

        [EnumValueDataAttribute(KeyValue = "Local", Name = "Local")]
        Local = 1,

        [EnumValueDataAttribute(KeyValue = "Normal", Name = "Normal")]
        Normal = 2,

        [EnumValueDataAttribute(KeyValue = "Urgent", Name = "Urgent")]
        Urgent = 3,

        [EnumValueData(Name = "Routine", KeyValue = "Routine")]
        Routine = 4,

        [EnumValueData(Name = "As Soon As Possible", KeyValue = "AsSoonAsPossible")]
        AsSoonAsPossible = 5,

        [EnumValueData(Name = "High", KeyValue = "High")]
        High = 6,

        [EnumValueData(Name = "Low", KeyValue = "Low")]
        Low = 7,

        [EnumValueData(Name = "Critical", KeyValue = "Critical")]
        Critical = 8,

        [EnumValueData(Name = "Medical", KeyValue = "Medical")]
        Medical = 9,

        [EnumValueData(Name = "Inventory", KeyValue = "Inventory")]
        Inventory = 10,

        [EnumValueData(Name = "Medium", KeyValue = "Medium")]
        Medium = 11,

        [EnumValueData(Name = "Emergency", KeyValue = "Emergency")]
        Emergency = 12,

        /// <summary>
        /// HIGH and LOW below are separate members from High (6) and Low (7), with keys that differ
        /// only in letter case.
        /// </summary>
        [EnumValueData(Name = "HIGH", KeyValue = "HIGH")]
        HIGH = 13,

        [EnumValueData(Name = "MODERATE", KeyValue = "MODERATE")]
        MODERATE = 14,

        [EnumValueData(Name = "LOW", KeyValue = "LOW")]
        LOW = 15,

        [EnumValueData(Name = "Select", KeyValue = "Select")]
        Select = 16
    }
}
