using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Record book kinds; each key is a coded value.
    /// </summary>
    public enum EnvironmentalManagerLogbookType
    {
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
    }
}
