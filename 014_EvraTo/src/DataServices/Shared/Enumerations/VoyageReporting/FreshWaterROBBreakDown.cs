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
        /// The previous ROB attribute under the spelling the port call fresh water details use.
        /// </summary>
        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousRob = PreviousROB,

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
        CurrentRob = 7,
        [EnumValueData(Name = "Consumed During Event", KeyValue = "ConsumedDuringEvent")]
        ConsumedDuringEvent = 8,
        [EnumValueData(Name = "Consumed", KeyValue = "Consumed")]
        Consumed = 9,
        [EnumValueData(Name = "Cumulative Consumption", KeyValue = "CumulativeConsumption")]
        CumulativeConsumption = 10,
        [EnumValueData(Name = "Total ROB", KeyValue = "TotalROB")]
        TotalROB = 11,
        [EnumValueData(Name = "Closing ROB", KeyValue = "ClosingROB")]
        ClosingROB = 12,
        [EnumValueData(Name = "Fresh Water", KeyValue = "FreshWater")]
        FreshWater = 13,

        [EnumValueData(Name = "Production", KeyValue = "Production")]
        Production = 14,

        [EnumValueData(Name = "Consumption", KeyValue = "Consumption")]
        Consumption = 15,

        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received = 16,

        [EnumValueData(Name = "Discharged", KeyValue = "Discharged")]
        Discharged = 17,

        [EnumValueData(Name = "HFOBurntFW", KeyValue = "HFOBurntFW")]
        HFOBurntFW = 18,

        [EnumValueData(Name = "TotalBDP", KeyValue = "TotalBDP")]
        TotalBDP = 19,

        [EnumValueData(Name = "TotalBDPC", KeyValue = "TotalBDPC")]
        TotalBDPC = 20,

        [EnumValueData(Name = "AddtoFreshWater", KeyValue = "AddtoFreshWater")]
        AddtoFreshWater = 21
    }
}
