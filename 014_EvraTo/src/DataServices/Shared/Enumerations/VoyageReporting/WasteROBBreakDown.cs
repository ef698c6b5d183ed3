/*
 * Items of a waste ROB breakdown, values 1 to 26, each tagged with a Name and a KeyValue. Members
 * 1 to 7 carry coded KeyValues, and every later member uses its member name as KeyValue.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum WasteROBBreakDown
    {
        /// <summary>
        /// Numbering starts at 1, so default(WasteROBBreakDown), which is 0, equals no named
        /// member, and an unassigned field of this type holds that unnamed 0.
        /// </summary>
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity = 1,

        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousROB = 2,

        [EnumValueData(Name = "Previous events prod.", KeyValue = "GLAS00000051")]
        PreviousEventsProduction = 3,

        /// <summary>
        /// The member name says Consumption, but its Name reads "Previous events discharge", so a
        /// lookup by displayed text must use the Name, not the member name.
        /// </summary>
        [EnumValueData(Name = "Previous events discharge", KeyValue = "GLAS00000050")]
        PreviousEventsConsumption = 4,

        [EnumValueData(Name = "Prod. Qty.", KeyValue = "GLAS00000034")]
        ProductionQty = 5,

        [EnumValueData(Name = "Dis. Qty.", KeyValue = "GLAS00000035")]
        DischargeQuantity = 6,

        /// <summary>
        /// CurrentRob shares the Name "ROB" with ROB (23); only the KeyValue or the numeric value
        /// separates the two.
        /// </summary>
        [EnumValueData(Name = "ROB", KeyValue = "GLAS00000036")]
        CurrentRob = 7,
        /// <summary>
        /// From here to the end, KeyValue equals the member name, while Name may be the spaced or
        /// abbreviated form.
        /// </summary>
        [EnumValueData(Name = "Capacity", KeyValue = "Capacity")]
        Capacity = 8,
        [EnumValueData(Name = "Free Capacity", KeyValue = "FreeCapacity")]
        FreeCapacity = 9,
        [EnumValueData(Name = "Opening ROB", KeyValue = "OpeningROB")]
        OpeningROB = 10,
        [EnumValueData(Name = "Receipt", KeyValue = "Receipt")]
        Receipt = 11,
        [EnumValueData(Name = "Discharge", KeyValue = "Discharge")]
        Discharge = 12,
        [EnumValueData(Name = "Consumption", KeyValue = "Consumption")]
        Consumption = 13,
        [EnumValueData(Name = "Production", KeyValue = "Production")]
        Production = 14,
        [EnumValueData(Name = "Consumed During Event", KeyValue = "ConsumedDuringEvent")]
        ConsumedDuringEvent = 15,
        [EnumValueData(Name = "Consumed", KeyValue = "Consumed")]
        Consumed = 16,
        [EnumValueData(Name = "Cumulative Consumption", KeyValue = "CumulativeConsumption")]
        CumulativeConsumption = 17,
        [EnumValueData(Name = "Total ROB", KeyValue = "TotalROB")]
        TotalROB = 18,
        [EnumValueData(Name = "Closing ROB", KeyValue = "ClosingROB")]
        ClosingROB = 19,
        [EnumValueData(Name = "Ballast Cargo Hold Received", KeyValue = "BallastCargoHoldReceived")]
        BallastCargoHoldReceived = 20,
        [EnumValueData(Name = "Generated", KeyValue = "Generated")]
        Generated = 21,
        [EnumValueData(Name = "On Board", KeyValue = "OnBoard")]
        OnBoard = 22,

        [EnumValueData(Name = "ROB", KeyValue = "ROB")]
        ROB = 23,

        [EnumValueData(Name = "ARR", KeyValue = "ARR")]
        ARR = 24,

        [EnumValueData(Name = "Rcvd", KeyValue = "Rcvd")]
        Rcvd = 25,

        [EnumValueData(Name = "Consd", KeyValue = "Consd")]
        Consd = 26
    }
}
