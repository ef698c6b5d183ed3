/*
 * Lists nine general vessel types, values 0 to 8, each with a Name and a one- or two-letter
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// default(VesselGenType) is DryCargo (0). The Name can differ from the identifier:
    /// BulkCarrier's Name is "Mini Bulk Carrier", and VLCCULCC's Name keeps a slash.
    /// </summary>
    public enum VesselGenType
    {
        [EnumValueDataAttribute(Name = "Dry Cargo Vessels", KeyValue = "D")]
        DryCargo = 0,

        [EnumValueDataAttribute(Name = "Mini Bulk Carrier", KeyValue = "DB")]
        BulkCarrier = 1,

        [EnumValueDataAttribute(Name = "Container Vessels", KeyValue = "DC")]
        Container = 2,

        [EnumValueDataAttribute(Name = "Self Unloading Bulk", KeyValue = "DS")]
        SelfUnloadingBulk = 3,

        [EnumValueDataAttribute(Name = "Tanker", KeyValue = "T")]
        Tanker = 4,

        [EnumValueDataAttribute(Name = "Chemical Tankers", KeyValue = "TC")]
        ChemicalTankers = 5,

        [EnumValueDataAttribute(Name = "Gas Carrier", KeyValue = "TG")]
        GasCarrier = 6,

        [EnumValueDataAttribute(Name = "VLCC/ULCC", KeyValue = "TV")]
        VLCCULCC = 7,

        /// <summary>
        /// The key "DM" is unique among the nine keys, so any new member needs a key not yet in
        /// this list.
        /// </summary>
        [EnumValueDataAttribute(Name = "Multipurpose Vessels", KeyValue = "DM")]
        MultipurposeVessels = 8


    }


}
