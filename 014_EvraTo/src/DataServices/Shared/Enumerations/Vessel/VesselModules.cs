using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Names keep the spelling "Defetct" as stored text, and the member names match it. Changing
    /// the Name changes what is shown.
    /// </summary>
    public enum VesselModules
    {
        [EnumValueDataAttribute(Name = "PMS", KeyValue = "GLAS00000054")]
        PMS = 0,

        [EnumValueDataAttribute(Name = "Hotel Defetct Manager", KeyValue = "GLAS00000055")]
        HotelDefetctManager = 1,

        [EnumValueDataAttribute(Name = "Defetct Manager", KeyValue = "GLAS00000056")]
        DefetctManager = 2,

        [EnumValueDataAttribute(Name = "Inspection", KeyValue = "GLAS00000057")]
        Inspection = 3,

        [EnumValueDataAttribute(Name = "Hazocc", KeyValue = "GLAS00000058")]
        Hazocc = 4,

        [EnumValueDataAttribute(Name = "JSA", KeyValue = "GLAS00000059")]
        JSA = 5,

        [EnumValueDataAttribute(Name = "Inventory", KeyValue = "GLAS00000060")]
        Inventory = 6,

        /// <summary>
        /// The keys jump from GLAS00000060 to 00000210, and the requisition entries use MRAA keys.
        /// Each key is fixed, not a sequence.
        /// </summary>
        [EnumValueDataAttribute(Name = "Certificate", KeyValue = "GLAS00000210")]
        Certificate = 7,

        [EnumValueDataAttribute(Name = "Spare Requisition", KeyValue = "MRAA00000029")]
        SpareRequisition = 8,

        [EnumValueDataAttribute(Name = "Consumable Requisition", KeyValue = "MRAA00000030")]
        ConsumableRequisition = 9
    }
}
