namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Each Name includes the unit m3, so quantities shown with these labels are in cubic metres.
    /// </summary>
    public enum WasteType
    {
        [EnumValueData(Name = "Sludge (m3)", KeyValue = "GLAS00000030")]
        Sludge = 0, 

        [EnumValueData(Name = "Bilge (m3)", KeyValue = "GLAS00000031")]
        Bilge = 1,

        [EnumValueData(Name = "Slops (m3)", KeyValue = "GLAS00000032")]
        Slop = 2,

        [EnumValueData(Name = "Sewage (m3)", KeyValue = "GLAS00000033")]
        Sewage = 3,

        /// <summary>
        /// This member was added at 4 and its code falls outside the sequence of the other members.
        /// Values 0 to 3 keep their positions.
        /// </summary>
        [EnumValueData(Name = "Sewage Grey Water (m3)", KeyValue = "GLAS00000462")]
        SewageGreyWater = 4
    }
}
