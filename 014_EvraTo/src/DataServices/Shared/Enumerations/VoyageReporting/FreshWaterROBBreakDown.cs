using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Fresh water tank break down attribute values.
    /// </summary>
    public enum FreshWaterROBBreakDown
    {
        /// <summary>
        /// Tank Capacity attribute.
        /// </summary>
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity = 1,

        /// <summary>
        /// Previous Rob attribute.
        /// </summary>
        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousROB = 2,

        /// <summary>
        /// Previous event production attribute.
        /// </summary>
        [EnumValueData(Name = "Previous events prod.", KeyValue = "GLAS00000051")]
        PreviousEventsProduction = 3,

        /// <summary>
        /// Pervious event consumption attribute.
        /// </summary>
        [EnumValueData(Name = "Previous events consumption", KeyValue = "GLAS00000050")]
        PreviousEventsConsumption = 4,

        /// <summary>
        /// Production quantity attribute.
        /// </summary>
        [EnumValueData(Name = "Prod. Qty.", KeyValue = "GLAS00000037")]
        ProductionQty = 5,

        /// <summary>
        /// Consumption quantity attribute.
        /// </summary>
        [EnumValueData(Name = "Consumption Qty.", KeyValue = "GLAS00000038")]
        ConsumptionQty = 6,

        /// <summary>
        /// Current ROB attribute.
        /// </summary>
        [EnumValueData(Name = "ROB", KeyValue = "GLAS00000039")]
        CurrentRob = 7
    }
}
