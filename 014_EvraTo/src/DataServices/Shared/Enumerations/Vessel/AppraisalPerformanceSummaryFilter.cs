/*
 * Lists filters for the appraisal performance summary with explicit integers 0 to 8, so reordering
 * the lines does not change any value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AppraisalPerformanceSummaryFilter
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All = 0,

        [EnumValueData(Name = "Due", KeyValue = "Due")]
        Due = 1,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue = 2,

        [EnumValueData(Name = "DueIn30Days", KeyValue = "DueIn30Days")]
        DueIn30Days = 3,

        [EnumValueData(Name = "AwaitingApproval", KeyValue = "AwaitingApproval")]
        AwaitingApproval = 4,
       
        [EnumValueData(Name = "AwaitingSignOff", KeyValue = "AwaitingSignOff")]
        AwaitingSignOff = 5,
        /// <summary>
        /// Because names are case-sensitive, due (6) is a separate member from Due (1), and
        /// Over_Due (8) is separate from Overdue (2); their keys differ in the same way.
        /// </summary>
        [EnumValueData(Name = "due", KeyValue = "due")]
        due = 6,
        [EnumValueData(Name = "Queued", KeyValue = "Queued")]
        Queued = 7,
        [EnumValueData(Name = "Over Due", KeyValue = "Over_Due")]
        Over_Due = 8
    }
}
