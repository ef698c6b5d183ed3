/*
 * Names the kinds of responsibility a person can hold for a vessel; each member pairs a spaced
 * display name with a text key equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Vessel Responsibility Type.
    /// </summary>
    public enum VesselResponsibilityType
    {
        /// <summary>
        /// Buyer has value 0 and is the default; members take 0 to 6 by position, so inserting one
        /// shifts every later number.
        /// </summary>
        [EnumValueData(Name = "Buyer", KeyValue = "Buyer")]
        Buyer,

        [EnumValueData(Name = "Superintendent", KeyValue = "Superintendent")]
        Superintendent,

        [EnumValueData(Name = "Fleet Manager", KeyValue = "FleetManager")]
        FleetManager,

        [EnumValueData(Name = "Technical Controller", KeyValue = "TechnicalController")]
        TechnicalController,

        [EnumValueData(Name = "Additional Contact Person", KeyValue = "AdditionalContactPerson")]
        AdditionalContactPerson,

        [EnumValueData(Name = "Key Director", KeyValue = "KeyDirector")]
        KeyDirector,

        [EnumValueData(Name = "Off Signer Outside Crewing Agent", KeyValue = "OffSignerOutsideCrewingAgent")]
        OffSignerOutsideCrewingAgent
    }
}
