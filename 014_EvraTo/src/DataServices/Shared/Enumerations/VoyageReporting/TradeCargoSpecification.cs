/*
 * Reuses the TradeType identifiers TANKER, DRYCARGO and CONTAINER with the same numbers 0 to 2,
 * but with different Names and with GLAS keys. The value 3 here is CarDeckLoadArea, while in
 * TradeType it is LEISURE.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum TradeCargoSpecification
    {
        
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000001")]
        TANKER = 0,
        [EnumValueData(Name = "Cargo Capacity & Dimensions", KeyValue = "GLAS00000002")]
        DRYCARGO = 1,
        [EnumValueData(Name = "Container Holds", KeyValue = "GLAS00000005")]
        CONTAINER = 2,
        [EnumValueData(Name = "Car Deck Load & Deck Area", KeyValue = "GLAS00000249")]
        CarDeckLoadArea = 3
    }
}
