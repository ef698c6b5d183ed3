/*
 * Defines one vessel document type, GeneralArrangement, with value 0 and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselDocumentType
    {
        [EnumValueDataAttribute(Name = "General Arrangement", KeyValue = "GLAS00000010")]
        GeneralArrangement = 0
    }
}
