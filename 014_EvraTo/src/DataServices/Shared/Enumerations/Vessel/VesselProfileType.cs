using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Vessel Profile Type
    /// </summary>
    public enum VesselProfileType
    {
        /// <summary>
        /// Tanker
        /// UI Value: Tanker
        /// KeyCode: TN
        /// </summary>
        [EnumValueData(Name = "Tanker", KeyValue = "TN")]
        Tanker,
        /// <summary>
        /// RORO/Car Carrier
        /// UI Value: RORO Carrier
        /// KeyCode: RO
        /// </summary>
        [EnumValueData(Name = "RORO Carrier", KeyValue = "RO")]
        ROROCarrier,
        /// <summary>
        /// Container
        /// UI Value: Container
        /// KeyCode: CO
        /// </summary>
        [EnumValueData(Name = "Container", KeyValue = "CO")]
        Container,
        /// <summary>
        /// Barge Tanker
        /// UI Value: Barge Tanker
        /// KeyCode: BT
        /// </summary>
        [EnumValueData(Name = "Barge Tanker", KeyValue = "BT")]
        BargeTanker,
        /// <summary>
        /// Passenger Ship
        /// UI Value: Passenger Ship
        /// KeyCode: PS
        /// </summary>
        [EnumValueData(Name = "Passenger Ship", KeyValue = "PS")]
        PassengerShip,
        [EnumValueData(Name = "Bulk Carrier", KeyValue = "BulkCarrier")]
        BulkCarrier,
        [EnumValueData(Name = "Drill Ship", KeyValue = "DrillShip")]
        DrillShip,
        [EnumValueData(Name = "Undefined", KeyValue = "Undefined")]
        Undefined,
        [EnumValueData(Name = "Vessel", KeyValue = "VESSEL")]
        VESSEL
    }

}
