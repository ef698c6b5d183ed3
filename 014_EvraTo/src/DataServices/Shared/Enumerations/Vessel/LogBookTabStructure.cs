/*
 * Holds two enums: the logbook's tabs, numbered 0 to 7 from MainEngine to Remarks, and the logbook
 * distance rules, numbered 0 to 2. Both set every value explicitly, each with a KeyValue code and
 * a display Name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Tab codes run from GLAS00000001 to GLAS00000008, strings that JSAAuditEventType and JobType
    /// also use, so a code names a tab only within this enum.
    /// </summary>
    public enum LogBookTabStructure
    {
        [EnumValueData(KeyValue = "GLAS00000001", Name = "Main Engine")]
        MainEngine = 0,

        [EnumValueData(KeyValue = "GLAS00000002", Name = "Generators")]
        Generators = 1,

        [EnumValueData(KeyValue = "GLAS00000003", Name = "Main Boilers")]
        MainBoilers = 2,

        [EnumValueData(KeyValue = "GLAS00000004", Name = "Aux Boilers")]
        AuxBoilers = 3,

        [EnumValueData(KeyValue = "GLAS00000005", Name = "Aux Machinery")]
        AuxMachinery = 4,

        [EnumValueData(KeyValue = "GLAS00000006", Name = "Tanks")]
        Tanks = 5,

        [EnumValueData(KeyValue = "GLAS00000007", Name = "Noon Counters")]
        NoonCounters = 6,

        [EnumValueData(KeyValue = "GLAS00000008", Name = "Remarks")]
        Remarks = 7,


    }

    /// <summary>
    /// Shares this file with LogBookTabStructure. Its name writes "Logbook" with a lower-case b.
    /// </summary>
    public enum LogbookDistanceRule
    {
        [EnumValueData(KeyValue = "GLAS00000109", Name = "Distance Standard Rule")]
        DistanceStandardRule = 0,

        [EnumValueData(KeyValue = "GLAS00000112", Name = "Sewage Treatment Plant Distance Rule")]
        SewageTreatmentPlantDistanceRule = 1,

        [EnumValueData(KeyValue = "GLAS00000113", Name = "Passenger Vessel In Special Area Distance Rule")]
        PassengerVesselInSpecialAreaDistanceRule = 2
    }


}
