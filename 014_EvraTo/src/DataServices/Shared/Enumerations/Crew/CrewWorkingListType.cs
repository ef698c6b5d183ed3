/*
 * Defines the crew working list kinds as an enum whose members carry EnumValueData display names
 * and string keys, with implicit values 0 to 12 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The crew working lists. The code names the standard and the mobilisation list under several
    /// members; each such member gives its list's one name and key.
    /// </summary>
    public enum CrewWorkingListType
    {
        [EnumValueData(Name = "Mobilisation List", KeyValue = "MobilisationList")]
        MobilisationList,

        [EnumValueData(Name = "Standard List", KeyValue = "StandardList")]
        StandardList,

        [EnumValueData(Name = "Permanent", KeyValue = "Permanent")]
        Permanent,

        /// <summary>
        /// The key "StandardList" belongs to StandardList (1), StandardWorkingList (3), Standard
        /// (5), StandardCrewWorkingList (6) and StandardWL (9). That key alone therefore does not
        /// point back to one member, though the integers still differ.
        /// </summary>
        [EnumValueData(Name = "Standard List", KeyValue = "StandardList")]
        StandardWorkingList,

        /// <summary>
        /// Likewise, "MobilisationList" is the key of MobilisationList (0), Mobilisation (4),
        /// MobilisationWorkingList (7) and Mobilization (10).
        /// </summary>
        [EnumValueData(Name = "Mobilisation List", KeyValue = "MobilisationList")]
        Mobilisation,

        [EnumValueData(Name = "Standard List", KeyValue = "StandardList")]
        Standard,

        [EnumValueData(Name = "Standard List", KeyValue = "StandardList")]
        StandardCrewWorkingList,

        [EnumValueData(Name = "Mobilisation List", KeyValue = "MobilisationList")]
        MobilisationWorkingList,

        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default,

        [EnumValueData(Name = "Standard List", KeyValue = "StandardList")]
        StandardWL,

        [EnumValueData(Name = "Mobilisation List", KeyValue = "MobilisationList")]
        Mobilization,

        [EnumValueData(Name = "Available", KeyValue = "Available")]
        Available,

        [EnumValueData(Name = "Takeout", KeyValue = "Takeout")]
        Takeout
    }
}
