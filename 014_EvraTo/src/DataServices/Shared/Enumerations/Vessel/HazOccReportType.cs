/*
 * Lists report types in three groups. Values 1 to 8 have coded keys and mixed-case Names, 9 to 16
 * have upper-case underscored keys equal to their identifiers, and 17 to 19 are keyed by their
 * PascalCase identifiers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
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
        /// <summary>
        /// This group repeats the names of 1 to 8 under separate values and keys. Accident is 1
        /// while ACCIDENT_REPORT is 9, so the two forms of one type never compare equal.
        /// </summary>
        [EnumValueData(Name = "ACCIDENT REPORT", KeyValue = "ACCIDENT_REPORT")]
        ACCIDENT_REPORT = 9,
        [EnumValueData(Name = "INCIDENT REPORT", KeyValue = "INCIDENT_REPORT")]
        INCIDENT_REPORT = 10,
        [EnumValueData(Name = "NEAR MISS", KeyValue = "NEAR_MISS")]
        NEAR_MISS = 11,
        [EnumValueData(Name = "SAFE ACT", KeyValue = "SAFE_ACT")]
        SAFE_ACT = 12,
        [EnumValueData(Name = "SAFE COND", KeyValue = "SAFE_COND")]
        SAFE_COND = 13,
        [EnumValueData(Name = "UNSAF ACT", KeyValue = "UNSAF_ACT")]
        UNSAF_ACT = 14,
        [EnumValueData(Name = "UNSAF COND", KeyValue = "UNSAF_COND")]
        UNSAF_COND = 15,
        /// <summary>
        /// ILLNESS and Illness differ only in case, in identifier and Name alike. A
        /// case-insensitive lookup on either one matches two members.
        /// </summary>
        [EnumValueData(Name = "ILLNESS", KeyValue = "ILLNESS")]
        ILLNESS = 16,
        [EnumValueData(Name = "Major Incident", KeyValue = "MajorIncident")]
        MajorIncident = 17,
        [EnumValueData(Name = "Notable Illness", KeyValue = "NotableIllness")]
        NotableIllness = 18,
        [EnumValueData(Name = "Fields Illness", KeyValue = "FieldsIllness")]
        FieldsIllness = 19
    }
}
