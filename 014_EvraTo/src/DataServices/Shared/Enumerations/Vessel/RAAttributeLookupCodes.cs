/*
 * Holds one lookup code whose key, "RAMappingType", matches the name of the RAMappingType enum.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RAAttributeLookupCodes
    {
        [EnumValueData(Name = "RAMappingType", KeyValue = "RAMappingType")]
        RAMappingType,
    }
}
