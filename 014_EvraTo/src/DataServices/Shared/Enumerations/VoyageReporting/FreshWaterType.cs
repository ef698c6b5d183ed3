/*
 * Lists fresh water types with display names and keys. Values are implicit, running from Domestic
 * at 0 through FRESHWATER at 9.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Type of Fresh Water.
    /// </summary>
    public enum FreshWaterType
    {
        /// <summary>
        /// Domestic water type attribute.
        /// </summary>
        [EnumValueData(Name = "Domestic (m3)", KeyValue = "GLAS00000025")]
        Domestic,

        /// <summary>
        /// Technical water type attribute.
        /// </summary>
        [EnumValueData(Name = "Technical (m3)", KeyValue = "GLAS00000026")]
        Technical,
        [EnumValueData(Name = "Fresh", KeyValue = "Fresh")]
        Fresh,
        [EnumValueData(Name = "Boiler", KeyValue = "Boiler")]
        Boiler,
        [EnumValueData(Name = "Boiler Feed", KeyValue = "BoilerFeed")]
        BoilerFeed,
        /// <summary>
        /// DOMESTIC and TECHNICAL (5 and 6) differ from Domestic and Technical (0 and 1) only in
        /// case, and they use their names as keys instead of GLAS codes.
        /// </summary>
        [EnumValueData(Name = "DOMESTIC", KeyValue = "DOMESTIC")]
        DOMESTIC,
        [EnumValueData(Name = "TECHNICAL", KeyValue = "TECHNICAL")]
        TECHNICAL,
        [EnumValueData(Name = "Rob Domestic", KeyValue = "RobDomestic")]
        RobDomestic,
        [EnumValueData(Name = "Rob Technical", KeyValue = "RobTechnical")]
        RobTechnical,
        /// <summary>
        /// FRESHWATER shares its key string with BallastType.FRESHWATER, but the two belong to
        /// different enums and hold different values: 9 here and 4 there.
        /// </summary>
        [EnumValueData(Name = "FRESHWATER", KeyValue = "FRESHWATER")]
        FRESHWATER
    }
}
