/*
 * Six states of a crew evaluation job, each with a KeyValue equal to its identifier. Values are
 * implicit, from Recommended = 0 to Manual = 5, in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew evaluation job; the key is its code.
    /// </summary>
    public enum TorvalixJobStatus
    {
        [EnumValueData(Name = "Recommended", KeyValue = "Recommended")]
        Recommended,

        /// <summary>
        /// The three stage members (1 to 3) keep underscores and capitals in both key and
        /// identifier; only their display names use spaces.
        /// </summary>
        [EnumValueData(Name = "CRC TORVALIX Precheck Completed", KeyValue = "CRC_TORVALIX_Precheck_Completed")]
        CRC_TORVALIX_Precheck_Completed,

        [EnumValueData(Name = "TORVALIX Evaluation Pending", KeyValue = "TORVALIX_Evaluation_Pending")]
        TORVALIX_Evaluation_Pending,

        [EnumValueData(Name = "TORVALIX Evaluation Completed", KeyValue = "TORVALIX_Evaluation_Completed")]
        TORVALIX_Evaluation_Completed,

        /// <summary>
        /// Completed (4) is a member of its own, apart from the evaluation-completed stage (3).
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual
    }
}
