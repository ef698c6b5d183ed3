/*
 * Lists lub oil ROB breakdown entries as 24 members numbered 1 to 24. Because nothing is numbered
 * 0, the default value of this enum matches no named member. Members 1 to 7 carry GLAS keys, and
 * from BaseQuantity (8) on the key is the identifier itself, for example OBInCCUFOnArrival (24)
 * with the key "OBInCCUFOnArrival".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum LubOilROBBreakDown
    {
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity = 1,

        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousROB = 2,

        /// <summary>
        /// The two previous-events entries have the key GLAS00000051 for production (3) and
        /// GLAS00000050 for consumption (4). Here the key order runs opposite to the number order.
        /// </summary>
        [EnumValueData(Name = "Previous events prod.", KeyValue = "GLAS00000051")]
        PreviousEventsProduction = 3,

        [EnumValueData(Name = "Previous events consumption", KeyValue = "GLAS00000050")]
        PreviousEventsConsumption = 4,

        /// <summary>
        /// The identifier is ProductionQty, but the Name reads "Supplied Qty.". Code that shows the
        /// Name and code that uses the identifier both refer to the value 5.
        /// </summary>
        [EnumValueData(Name = "Supplied Qty.", KeyValue = "GLAS00000040")]
        ProductionQty = 5,

        [EnumValueData(Name = "Consumption Qty.", KeyValue = "GLAS00000041")]
        ConsumptionQty = 6,

        /// <summary>
        /// CurrentRob carries the Name "ROB". OpeningRob (18), TotalROB (13), BunkeringRob (19) and
        /// ClosingROB (22) are separate members with their own numbers.
        /// </summary>
        [EnumValueData(Name = "ROB", KeyValue = "GLAS00000042")]
        CurrentRob = 7,
        [EnumValueData(Name = "Base Quantity", KeyValue = "BaseQuantity")]
        BaseQuantity = 8,
        [EnumValueData(Name = "Pumping", KeyValue = "Pumping")]
        Pumping = 9,
        [EnumValueData(Name = "Lost", KeyValue = "Lost")]
        Lost = 10,
        [EnumValueData(Name = "Start ROB", KeyValue = "StartROB")]
        StartROB = 11,
        [EnumValueData(Name = "Loading", KeyValue = "Loading")]
        Loading = 12,
        [EnumValueData(Name = "Total ROB", KeyValue = "TotalROB")]
        TotalROB = 13,
        [EnumValueData(Name = "Total Consumption", KeyValue = "TotalConsumption")]
        TotalConsumption = 14,
        [EnumValueData(Name = "Consumed During Event", KeyValue = "ConsumedDuringEvent")]
        ConsumedDuringEvent = 15,
        [EnumValueData(Name = "Consumed", KeyValue = "Consumed")]
        Consumed = 16,
        [EnumValueData(Name = "Cumulative Consumption", KeyValue = "CumulativeConsumption")]
        CumulativeConsumption = 17,
        [EnumValueData(Name = "Opening Rob", KeyValue = "OpeningRob")]
        OpeningRob = 18,
        [EnumValueData(Name = "Bunkering Rob", KeyValue = "BunkeringRob")]
        BunkeringRob = 19,
        [EnumValueData(Name = "Receipted Port Rob", KeyValue = "ReceiptedPortRob")]
        ReceiptedPortRob = 20,
        [EnumValueData(Name = "Consumption", KeyValue = "Consumption")]
        Consumption = 21,
        [EnumValueData(Name = "Closing ROB", KeyValue = "ClosingROB")]
        ClosingROB = 22,
        [EnumValueData(Name = "Lub Oil", KeyValue = "LubOil")]
        LubOil = 23,
        [EnumValueData(Name = "OB In CCUF On Arrival", KeyValue = "OBInCCUFOnArrival")]
        OBInCCUFOnArrival = 24
    }
}
