using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Type of Break. Whether the break is in passage, slow steam event or deviation delay.
    /// </summary>
    public enum BreakInPassageType
    {
        /// <summary>
        /// Stoppage attribute.
        /// </summary>
        [EnumValueData(Name = "Stoppage", KeyValue = "GLAS00000022")]
        BreakInPassage,

        /// <summary>
        /// Slow Steam Event attribute.
        /// </summary>
        [EnumValueData(Name = "Slow Steam", KeyValue = "GLAS00000023")]
        SlowSteamEvent,

        /// <summary>
        /// Deviation Delay attribute.
        /// </summary>
        [EnumValueData(Name = "Deviation Delay", KeyValue = "GLAS00000024")]
        DelayDeviation,
        [EnumValueData(Name = "Stoppage", KeyValue = "Stoppage")]
        Stoppage,
        [EnumValueData(Name = "In Passage", KeyValue = "InPassage")]
        InPassage,
        [EnumValueData(Name = "Out Of Service", KeyValue = "OutOfService")]
        OutOfService,
        [EnumValueData(Name = "Engine Break Down", KeyValue = "EngineBreakDown")]
        EngineBreakDown,
        [EnumValueData(Name = "Start", KeyValue = "Start")]
        Start,
        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other,
        [EnumValueData(Name = "Stoppages", KeyValue = "Stoppages")]
        Stoppages
    }
}
