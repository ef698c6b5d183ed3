/*
 * Waste types with values 0 to 18. Members 0 to 4 carry coded KeyValues and Names ending in an
 * "(m3)" unit suffix. Later members use their member names as KeyValue, in several
 * capitalisations.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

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

        [EnumValueData(Name = "Sewage Grey Water (m3)", KeyValue = "GLAS00000462")]
        SewageGreyWater = 4,
        [EnumValueData(Name = "Production", KeyValue = "Production")]
        Production = 5,
        /// <summary>
        /// Slops (6), SLOPS (12) and Slop (2) are three distinct members; telling Slops from SLOPS
        /// by KeyValue needs a case-sensitive comparison.
        /// </summary>
        [EnumValueData(Name = "Slops", KeyValue = "Slops")]
        Slops = 6,
        [EnumValueData(Name = "Bilge Watertank", KeyValue = "BilgeWatertank")]
        BilgeWatertank = 7,
        [EnumValueData(Name = "Black Water", KeyValue = "BlackWater")]
        BlackWater = 8,
        [EnumValueData(Name = "Dirty Oil", KeyValue = "DirtyOil")]
        DirtyOil = 9,
        [EnumValueData(Name = "SLUDGE", KeyValue = "SLUDGE")]
        SLUDGE = 10,
        [EnumValueData(Name = "BILGE", KeyValue = "BILGE")]
        BILGE = 11,
        [EnumValueData(Name = "SLOPS", KeyValue = "SLOPS")]
        SLOPS = 12,
        /// <summary>
        /// SEWAGE (13) and sewage (14) differ only in letter case, as do their KeyValues, so a
        /// case-insensitive lookup cannot separate them; Sewage (3) uses a coded KeyValue instead.
        /// </summary>
        [EnumValueData(Name = "SEWAGE", KeyValue = "SEWAGE")]
        SEWAGE = 13,
        [EnumValueData(Name = "sewage", KeyValue = "sewage")]
        sewage = 14,
        [EnumValueData(Name = "Sewage Black Water", KeyValue = "SewageBlackWater")]
        SewageBlackWater = 15,
        [EnumValueData(Name = "WASTEWATER", KeyValue = "WASTEWATER")]
        WASTEWATER = 16,
        [EnumValueData(Name = "SLOPETANK", KeyValue = "SLOPETANK")]
        SLOPETANK = 17,
        [EnumValueData(Name = "LOCALSTORAGE", KeyValue = "LOCALSTORAGE")]
        LOCALSTORAGE = 18
    }
}
