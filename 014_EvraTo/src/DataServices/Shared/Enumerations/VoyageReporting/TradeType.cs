/*
 * Lists trade types numbered 0 to 13. The first five use one-letter keys, and from CrudeDryBulk
 * (5) on the key is the identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum TradeType
    {
        [EnumValueData(Name = "TANKER", KeyValue = "T")]
        TANKER = 0,
        [EnumValueData(Name = "DRY CARGO", KeyValue = "D")]
        DRYCARGO = 1,
        [EnumValueData(Name = "CONTAINER", KeyValue = "C")]
        CONTAINER = 2,
        /// <summary>
        /// LEISURE's key is "P", while each of the other four one-letter keys matches the first
        /// letter of its identifier.
        /// </summary>
        [EnumValueData(Name = "LEISURE", KeyValue = "P")]
        LEISURE = 3,
        [EnumValueData(Name = "VESSEL CARRIER", KeyValue = "V")]
        VESSELCARRIER = 4,
        [EnumValueData(Name = "Crude Dry Bulk", KeyValue = "CrudeDryBulk")]
        CrudeDryBulk = 5,
        [EnumValueData(Name = "Product Chemical", KeyValue = "ProductChemical")]
        ProductChemical = 6,
        [EnumValueData(Name = "LPG", KeyValue = "LPG")]
        LPG = 7,
        /// <summary>
        /// VehicleCarrier (8) is distinct from VESSELCARRIER (4), and Container (13) differs from
        /// CONTAINER (2) only by case, so a case-insensitive match on "container" finds both.
        /// </summary>
        [EnumValueData(Name = "Vehicle Carrier", KeyValue = "VehicleCarrier")]
        VehicleCarrier = 8,
        [EnumValueData(Name = "LIQUID BULK GRAIN", KeyValue = "LIQUID_BULK_GRAIN")]
        LIQUID_BULK_GRAIN = 9,
        [EnumValueData(Name = "BC", KeyValue = "BC")]
        BC = 10,
        [EnumValueData(Name = "DC", KeyValue = "DC")]
        DC = 11,
        [EnumValueData(Name = "Ro Ro", KeyValue = "RoRo")]
        RoRo = 12,
        [EnumValueData(Name = "Container", KeyValue = "Container")]
        Container = 13

    }
}
