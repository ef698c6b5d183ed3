using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Numbers are stored, so keep them fixed. The member names do not match the labels: FO shows
    /// as HFO and LSFO as LFO, so go by the label when displaying.
    /// </summary>
    public enum FuelType
    {
        [EnumValueData(Name = "HFO (mt)", KeyValue = "GLAS00000017")]
        FO = 0,

        [EnumValueData(Name = "LFO (mt)", KeyValue = "GLAS00000018")]
        LSFO = 1,

        [EnumValueData(Name = "MDO (mt)", KeyValue = "GLAS00000019")]
        DO = 2,

        [EnumValueData(Name = "MGO (mt)", KeyValue = "GLAS00000020")]
        GO = 3,

        [EnumValueData(Name = "LNG (mt)", KeyValue = "GLAS00000021")]
        LNG = 4,

        /// <summary>
        /// LNGCargo is listed separately from LNG so boil-off from cargo is reported apart from
        /// bunkered LNG.
        /// </summary>
        [EnumValueData(Name = "Cargo Boil Off(mt)", KeyValue = "GLAS00000263")]
        LNGCargo = 5,

        [EnumValueData(Name = "LPG Propane (mt)", KeyValue = "GLAS00000333")]
        LPGPropane = 6,

        [EnumValueData(Name = "LPG Butane (mt)", KeyValue = "GLAS00000334")]
        LPGButane = 7,

        [EnumValueData(Name = "Hydrazine (mt)", KeyValue = "GLAS00000349")]
        Hydrazine = 8,

        [EnumValueData(Name = "Methanol (mt)", KeyValue = "GLAS00000407")]
        Methanol = 9,

        [EnumValueData(Name = "Ammonia (mt)", KeyValue = "GLAS00000408")]
        Ammonia = 10,

        [EnumValueData(Name = "Bio Diesel (mt)", KeyValue = "GLAS00000409")]
        BioDiesel = 11,

        [EnumValueData(Name = "Bio Gas(mt)", KeyValue = "GLAS00000410")]
        BioGas = 12,

        [EnumValueData(Name = "Hydrogen (mt)", KeyValue = "GLAS00000411")]
        Hydrogen = 13
    }
}
