/*
 * Names the environmental logbooks with display names and keys through EnumValueData. Values 0 to
 * 5 carry coded keys, while values 6 to 15 use keys equal to their member identifiers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentalManagerLogbookType
    {
        /// <summary>
        /// ORBPartA and ORBPartI both show "ORB Part I", and ORBPartB and ORBPartII both show "ORB
        /// Part II". Within each pair only the KeyValue or the integer tells the members apart, so
        /// a match on Name alone is ambiguous.
        /// </summary>
        [EnumValueData(Name = "ORB Part I", KeyValue = "GLAS00000041")]
        ORBPartA=0,

        [EnumValueData(Name = "ORB Part II", KeyValue = "GLAS00000042")]
        ORBPartB=1,

        [EnumValueData(Name = "Garbage Record Book", KeyValue = "GLAS00000043")]
        GarbageRecordBook=2,

        [EnumValueData(Name = "Sewage Record Book", KeyValue = "GLAS00000044")]
        SewageRecordBook=3,

        [EnumValueData(Name = "ODS Record Book", KeyValue = "GLAS00000045")]
        ODSRecordBook=4,

        [EnumValueData(Name = "Water Ballast Logbook", KeyValue = "GLAS00000259")]
        WaterBallastLogbook =5,
        [EnumValueData(Name = "ORB Part I", KeyValue = "ORBPartI")]
        ORBPartI = 6,
        [EnumValueData(Name = "ORB Part II", KeyValue = "ORBPartII")]
        ORBPartII = 7,
        [EnumValueData(Name = "Garbage", KeyValue = "Garbage")]
        Garbage = 8,
        [EnumValueData(Name = "Sewage", KeyValue = "Sewage")]
        Sewage = 9,
        [EnumValueData(Name = "ODS", KeyValue = "ODS")]
        ODS = 10,
        [EnumValueData(Name = "Water Ballast", KeyValue = "WaterBallast")]
        WaterBallast = 11,
        [EnumValueData(Name = "Oil Record Book", KeyValue = "OilRecordBook")]
        OilRecordBook = 12,
        [EnumValueData(Name = "SHIP", KeyValue = "SHIP")]
        SHIP = 13,
        [EnumValueData(Name = "Bunkering", KeyValue = "Bunkering")]
        Bunkering = 14,
        [EnumValueData(Name = "Elec Logbook", KeyValue = "ElecLogbook")]
        ElecLogbook = 15
    }
}
