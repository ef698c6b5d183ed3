/*
 * Lists the six report types as values 1 to 6, each tagged through EnumValueData with a display
 * Name and a KeyValue code. No member is 0, so an unset field of this type matches no named
 * report.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Key order does not follow value order: SafeAct, value 4, carries the highest key code.
    /// </summary>
    public enum OfficeHazOccReportType
    {
        /// <summary>
        /// "GLAS00003272","Accident"
        /// </summary>
        [EnumValueData(Name = "Accident", KeyValue = "GLAS00003272")]
        Accident = 1,

        /// <summary>
        /// "GLAS00003273","Incident"
        /// </summary>
        [EnumValueData(Name = "Incident", KeyValue = "GLAS00003273")]
        Incident = 2,

        /// <summary>
        /// "GLAS00003274","Near Miss"
        /// </summary>
        [EnumValueData(Name = "Near Miss", KeyValue = "GLAS00003274")]
        NearMiss = 3,

        /// <summary>
        /// "GLAS00003277","Safe Act"
        /// </summary>
        [EnumValueData(Name = "Safe Act", KeyValue = "GLAS00003277")]
        SafeAct = 4,

        /// <summary>
        /// "GLAS00003275","Unsafe Act"
        /// </summary>
        [EnumValueData(Name = "Unsafe Act", KeyValue = "GLAS00003275")]
        UnsafeAct = 5,

        /// <summary>
        /// "GLAS00003276","Unsafe Condition"
        /// </summary>
        [EnumValueData(Name = "Unsafe Condition", KeyValue = "GLAS00003276")]
        UnsafeCondition = 6

    }
}
