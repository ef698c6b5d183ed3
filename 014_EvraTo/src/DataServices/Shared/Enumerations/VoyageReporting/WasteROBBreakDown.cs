namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Values start at 1, not 0. A default or zero value of this type matches no member.
    /// </summary>
    public enum WasteROBBreakDown
    {
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity = 1,

        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousROB = 2,

        [EnumValueData(Name = "Previous events prod.", KeyValue = "GLAS00000051")]
        PreviousEventsProduction = 3,

        /// <summary>
        /// The member is called Consumption but its Name says discharge. Go by the member when
        /// coding and by the Name for display.
        /// </summary>
        [EnumValueData(Name = "Previous events discharge", KeyValue = "GLAS00000050")]
        PreviousEventsConsumption = 4,

        [EnumValueData(Name = "Prod. Qty.", KeyValue = "GLAS00000034")]
        ProductionQty = 5,

        [EnumValueData(Name = "Dis. Qty.", KeyValue = "GLAS00000035")]
        DischargeQuantity = 6,

        [EnumValueData(Name = "ROB", KeyValue = "GLAS00000036")]
        CurrentRob = 7
    }
}
