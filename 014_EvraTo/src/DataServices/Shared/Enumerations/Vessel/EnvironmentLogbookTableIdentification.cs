/*
 * Identifies logbook tables by key. "ENVMAN_OILHEADER" is value 0 here but 2 in
 * EnvironmentDocumentCategory, so the two enums share the key but not the integer.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentLogbookTableIdentification
    {
        [EnumValueData(Name = "ENVMAN_OILHEADER", KeyValue = "ENVMAN_OILHEADER")]
        EnvManOilHeader=0,

        [EnumValueData(Name = "POSBUNKER", KeyValue = "POSBUNKER")]
        PosBunker=1,
    }
}
