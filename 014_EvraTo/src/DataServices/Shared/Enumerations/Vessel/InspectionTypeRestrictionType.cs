/*
 * Vessel properties an inspection type can be restricted by, numbered 0 to 3 in declaration order.
 * The display Names of GrossTonnage and Length include their units.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InspectionTypeRestrictionType
    {
        [EnumValueData(KeyValue = "GLAS00000064", Name = "Date of Construction")]
        DateOfConstruction=0,

        [EnumValueData(KeyValue = "GLAS00000065", Name = "Gross Tonnage (mt)")]
        GrossTonnage,

        [EnumValueData(KeyValue = "GLAS00000066", Name = "Length (m)")]
        Length,

        [EnumValueData(KeyValue = "GLAS00000067", Name = "Passengers")]
        Passengers,
    }
}
