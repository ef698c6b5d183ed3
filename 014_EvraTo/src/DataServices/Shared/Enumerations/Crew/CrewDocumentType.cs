/*
 * Lists the kinds of crew document, each member tagged with EnumValueData whose KeyValue equals
 * the identifier and whose Name is a spaced form of it. With no explicit values, the members are
 * numbered 0 to 7 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Document Type.
    /// </summary>
    public enum CrewDocumentType
    {
        /// <summary>
        /// Passport is 0, so default(CrewDocumentType) and any unset field of this type read as
        /// Passport.
        /// </summary>
        [EnumValueData(Name = "Passport", KeyValue = "Passport")]
        Passport,

        [EnumValueData(Name = "Crew Document Type Group", KeyValue = "CrewDocumentTypeGroup")]
        CrewDocumentTypeGroup,

        [EnumValueData(Name = "Seaman Book", KeyValue = "SeamanBook")]
        SeamanBook,

        [EnumValueData(Name = "Med Licence", KeyValue = "MedLicence")]
        MedLicence,

        [EnumValueData(Name = "Col Registration", KeyValue = "ColRegistration")]
        ColRegistration,

        [EnumValueData(Name = "Sea Mans ID Number", KeyValue = "SeaMansIDNumber")]
        SeaMansIDNumber,

        [EnumValueData(Name = "SRB", KeyValue = "SRB")]
        SRB,

        /// <summary>
        /// Others is last at 7, so a kind appended after it leaves the numbers 0 to 7 unchanged.
        /// </summary>
        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others
    }
}
