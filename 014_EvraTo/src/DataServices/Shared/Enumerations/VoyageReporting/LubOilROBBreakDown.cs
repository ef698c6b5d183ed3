using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Numbering starts at one, so a default zero value matches no member and can signal an unset
    /// breakdown row.
    /// </summary>
    public enum LubOilROBBreakDown
    {
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity = 1,

        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousROB = 2,

        [EnumValueData(Name = "Previous events prod.", KeyValue = "GLAS00000051")]
        PreviousEventsProduction = 3,

        [EnumValueData(Name = "Previous events consumption", KeyValue = "GLAS00000050")]
        PreviousEventsConsumption = 4,

        /// <summary>
        /// The label says supplied while the member says production; the label is what users see.
        /// </summary>
        [EnumValueData(Name = "Supplied Qty.", KeyValue = "GLAS00000040")]
        ProductionQty = 5,

        [EnumValueData(Name = "Consumption Qty.", KeyValue = "GLAS00000041")]
        ConsumptionQty = 6,

        [EnumValueData(Name = "ROB", KeyValue = "GLAS00000042")]
        CurrentRob = 7
    }
}
