using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Report types starting at 1; SafeCondition has a GLAS key where the others have INCMAN keys.
    /// </summary>
    public enum HazOccReportType
    {
        [EnumValueData(Name = "Accident", KeyValue = "INCMAN003724")]
        Accident = 1,

        [EnumValueData(Name = "Incident", KeyValue = "INCMAN003725")]
        Incident = 2,

        [EnumValueData(Name = "Near Miss", KeyValue = "INCMAN003723")]
        NearMiss = 3,

        [EnumValueData(Name = "Safe Act", KeyValue = "INCMAN003722")]
        SafeAct = 4,

        [EnumValueData(Name = "Safe Condition", KeyValue = "GLAS00003248")]
        SafeCondition =5,

        [EnumValueData(Name = "Unsafe Act", KeyValue = "INCMAN003720")]
        UnsafeAct = 6,

        [EnumValueData(Name = "Unsafe Condition", KeyValue = "INCMAN003721")]
        UnsafeCondition =7,

        [EnumValueData(Name = "Illness", KeyValue = "INCMAN003729")]
        Illness = 8,
    }
}
