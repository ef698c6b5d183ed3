using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The identity document types of a crew member added on board; the key is the document type id (OblIdDocumentType).
    /// </summary>
    public enum COBDocumentTypeEnum
    {
        [EnumValueData(Name = "Passport", KeyValue = "Passport")]
        Passport,

        [EnumValueData(Name = "Srib", KeyValue = "Srib")]
        Srib,

        [EnumValueData(Name = "SribNumber", KeyValue = "SribNumber")]
        SribNumber,

        [EnumValueData(Name = "ColRegistration", KeyValue = "ColRegistration")]
        ColRegistration,

        [EnumValueData(Name = "SRB", KeyValue = "SRB")]
        SRB,

        [EnumValueData(Name = "Srb", KeyValue = "Srb")]
        Srb,

        [EnumValueData(Name = "SeaMansIDNumber", KeyValue = "SeaMansIDNumber")]
        SeaMansIDNumber,

        [EnumValueData(Name = "EU", KeyValue = "EU")]
        EU
    }
}
