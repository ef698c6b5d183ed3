/*
 * Holds one certificate association type, SIRE, keyed by an opaque code.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CertificateAssociationType
    {
        [EnumValueData(Name = "SIRE", KeyValue = "GLAS00000001")]
        SIRE,
    }
}
