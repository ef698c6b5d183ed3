/*
 * Lists cargo specification sections, values 0 to 13, each with a Name and a KeyValue; the first
 * eight keys are coded strings and the last six are plain words.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// default(VesselCargoSpecification) is TankCapacity, the member with 0.
    /// </summary>
    public enum VesselCargoSpecification
    {
        [EnumValueDataAttribute(Name = "Tank Capacity", KeyValue = "GLAS00000001")]
        TankCapacity = 0,

        [EnumValueDataAttribute(Name = "Cargo Capacity & Dimensions", KeyValue = "GLAS00000002")]
        CargoCapacityAndDimensions = 1,

        [EnumValueDataAttribute(Name = "Crane Details", KeyValue = "GLAS00000003")]
        CraneDetails = 2,

        [EnumValueDataAttribute(Name = "Deck Capacity", KeyValue = "GLAS00000004")]
        DeckCapacity = 3,

        [EnumValueDataAttribute(Name = "Container Holds", KeyValue = "GLAS00000005")]
        ContainerHolds = 4,

        [EnumValueDataAttribute(Name = "Hatch Details", KeyValue = "GLAS00000006")]
        HatchDetails = 5,

        [EnumValueDataAttribute(Name = "Manifold Details", KeyValue = "GLAS00000007")]
        ManifoldDetails = 6,

        /// <summary>
        /// This key does not continue the run used by entries 0 to 6, so the key of a new entry
        /// cannot be worked out from its neighbours.
        /// </summary>
        [EnumValueDataAttribute(Name = "Car Deck Load & Deck Area", KeyValue = "GLAS00000249")]
        CarDeckLoadAndDeckArea = 7,
        /// <summary>
        /// Entries 8 to 13 use their identifier as the key. Container (11) and ContainerCarrier (9)
        /// are separate members with separate keys, as are Tank (12) and TankCapacity (0).
        /// </summary>
        [EnumValueDataAttribute(Name = "Gas Carrier", KeyValue = "GasCarrier")]
        GasCarrier = 8,
        [EnumValueDataAttribute(Name = "Container Carrier", KeyValue = "ContainerCarrier")]
        ContainerCarrier = 9,
        [EnumValueDataAttribute(Name = "Bulk", KeyValue = "Bulk")]
        Bulk = 10,
        [EnumValueDataAttribute(Name = "Container", KeyValue = "Container")]
        Container = 11,
        [EnumValueDataAttribute(Name = "Tank", KeyValue = "Tank")]
        Tank = 12,
        [EnumValueDataAttribute(Name = "Deck", KeyValue = "Deck")]
        Deck = 13
    }
}
