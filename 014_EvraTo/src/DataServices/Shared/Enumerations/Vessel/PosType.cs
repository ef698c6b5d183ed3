/*
 * Declares position report types and position activity types, each member paired with a display
 * name and a key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PosType
    {
        /// <summary>
        /// Loaded and Ballast use one-letter keys. Every later member's key is its identifier, and
        /// Lat_Lon keeps the underscore that its Name drops.
        /// </summary>
        [EnumValueData(Name = "Loaded", KeyValue = "L")]
        Loaded,

        [EnumValueData(Name = "Ballast", KeyValue = "B")]
        Ballast,
        [EnumValueData(Name = "Actual Departure From Delivery Port", KeyValue = "ActualDepartureFromDeliveryPort")]
        ActualDepartureFromDeliveryPort,
        [EnumValueData(Name = "Actual Arrival At Redelivery Port", KeyValue = "ActualArrivalAtRedeliveryPort")]
        ActualArrivalAtRedeliveryPort,
        [EnumValueData(Name = "Noon", KeyValue = "Noon")]
        Noon,
        [EnumValueData(Name = "Departure", KeyValue = "Departure")]
        Departure,
        [EnumValueData(Name = "REV", KeyValue = "REV")]
        REV,
        [EnumValueData(Name = "Position", KeyValue = "Position")]
        Position,
        [EnumValueData(Name = "Lat Lon", KeyValue = "Lat_Lon")]
        Lat_Lon
    }
    public enum PositionActivityType
    {
        /// <summary>
        /// The key "SP" is also the key of QRCodeFunctionality.Spares, so keys repeat across enums
        /// and need the enum type to resolve.
        /// </summary>
        [EnumValueData(Name = "SEA PASSAGE", KeyValue = "SP")]
        SP,
        [EnumValueData(Name = "F.A.O.P.", KeyValue = "FAP")]
        FAP,
        [EnumValueData(Name = "Passage", KeyValue = "Passage")]
        Passage
    }
}
