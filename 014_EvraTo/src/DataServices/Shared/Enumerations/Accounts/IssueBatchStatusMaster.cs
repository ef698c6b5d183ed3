/*
 * Lists the states of a payment issue batch, numbered 0 to 9 in declaration order, each with a
 * word-spaced Name and a KeyValue that repeats the identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The state of a payment issue batch; the key is its code.
    /// </summary>
    public enum IssueBatchStatusMaster
    {
        /// <summary>
        /// PAYMENT_BATCH_IN_PROCESS is 0, so an unassigned batch status reads as in process, not as
        /// Pending (4).
        /// </summary>
        [EnumValueData(Name = "PAYMENT BATCH IN PROCESS", KeyValue = "PAYMENT_BATCH_IN_PROCESS")]
        PAYMENT_BATCH_IN_PROCESS,

        [EnumValueData(Name = "BATCH COMPLETED", KeyValue = "BATCH_COMPLETED")]
        BATCH_COMPLETED,

        [EnumValueData(Name = "BATCH PROCESS FAILED", KeyValue = "BATCH_PROCESS_FAILED")]
        BATCH_PROCESS_FAILED,

        [EnumValueData(Name = "Settlement Failed", KeyValue = "SettlementFailed")]
        SettlementFailed,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        /// <summary>
        /// Complete (7), Completed (5) and BATCH_COMPLETED (1) are three separate values with
        /// different keys; a check for one matches none of the others.
        /// </summary>
        [EnumValueData(Name = "Complete", KeyValue = "Complete")]
        Complete,

        [EnumValueData(Name = "Success", KeyValue = "Success")]
        Success,

        [EnumValueData(Name = "Error", KeyValue = "Error")]
        Error
    }
}
