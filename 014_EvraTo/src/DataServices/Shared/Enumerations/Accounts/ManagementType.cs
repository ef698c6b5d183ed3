/*
 * Lists management types, numbered 0 to 11 in declaration order, each with a word-spaced Name and
 * a KeyValue equal to its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Management Type.
    /// </summary>
    public enum ManagementType
    {
        [EnumValueData(Name = "Management", KeyValue = "Management")]
        Management,

        [EnumValueData(Name = "Operational", KeyValue = "Operational")]
        Operational,

        /// <summary>
        /// Both is its own value, 2, not a combination: with no Flags attribute, Management (0) |
        /// Operational (1) gives 1, which is Operational.
        /// </summary>
        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,

        [EnumValueData(Name = "Commercial", KeyValue = "Commercial")]
        Commercial,

        [EnumValueData(Name = "Status", KeyValue = "Status")]
        Status,

        [EnumValueData(Name = "Ship Management", KeyValue = "ShipManagement")]
        ShipManagement,

        [EnumValueData(Name = "Ship Owning", KeyValue = "ShipOwning")]
        ShipOwning,

        [EnumValueData(Name = "Own Ship", KeyValue = "OwnShip")]
        OwnShip,

        [EnumValueData(Name = "Procured", KeyValue = "Procured")]
        Procured,

        /// <summary>
        /// Vhp has no inner capitals, so its Name and KeyValue are both "Vhp".
        /// </summary>
        [EnumValueData(Name = "Vhp", KeyValue = "Vhp")]
        Vhp,

        [EnumValueData(Name = "Find Crew", KeyValue = "FindCrew")]
        FindCrew,

        [EnumValueData(Name = "Advisory", KeyValue = "Advisory")]
        Advisory
    }
}
