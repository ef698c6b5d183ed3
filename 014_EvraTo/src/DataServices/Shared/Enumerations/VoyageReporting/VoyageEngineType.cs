namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Name and KeyValue are the same for every member, so the display text is the key. Renaming
    /// one changes the key as well.
    /// </summary>
    public enum VoyageEngineType
    {
        [EnumValueData(Name = "ME", KeyValue = "ME")]
        ME = 0,

        [EnumValueData(Name = "DG", KeyValue = "DG")]
        DG = 1,

        [EnumValueData(Name = "SG", KeyValue = "SG")]
        SG = 2,

        [EnumValueData(Name = "TG", KeyValue = "TG")]
        TG = 3,

        [EnumValueData(Name = "FWG", KeyValue = "FWG")]
        FWG = 4,

        [EnumValueData(Name = "Boiler", KeyValue = "Boiler")]
        Boiler = 5,

        [EnumValueData(Name = "Incinerator", KeyValue = "Incinerator")]
        Incinerator = 6
    }
}
