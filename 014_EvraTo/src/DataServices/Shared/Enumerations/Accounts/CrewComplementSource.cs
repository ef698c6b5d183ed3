/*
 * Names six crew complement sources, each with an EnumValueData display Name and a KeyValue that
 * matches the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Crew Complement Source.
    /// </summary>
    public enum CrewComplementSource
    {
        [EnumValueData(Name = "Crewing Type", KeyValue = "CrewingType")]
        CrewingType,

        [EnumValueData(Name = "Source Vessel", KeyValue = "SourceVessel")]
        SourceVessel,

        [EnumValueData(Name = "Vesssel Type", KeyValue = "VessselType")]
        VessselType,

        [EnumValueData(Name = "Vessel Budget", KeyValue = "VesselBudget")]
        VesselBudget,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        /// <summary>
        /// NoChange is last, at 5. A field of this type that was never set holds 0, which is
        /// CrewingType, not NoChange.
        /// </summary>
        [EnumValueData(Name = "No Change", KeyValue = "NoChange")]
        NoChange
    }
}
