/*
 * Describes one replication record that failed to apply for a site, with the table and key values
 * that identify the row, the error text, retry count, status, required action and who last changed
 * it.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class FailedRecordDetail
    {
        public long FailedRecordId { get; set; }

        public string VesselID { get; set; }

        public string VesselShortName { get; set; }

        public string VesselName { get; set; }

        public int? TableID { get; set; }

        public string TableName { get; set; }

        public string UniqueIdentifierField { get; set; }

        public string UniqueIdentifierValue { get; set; }

        public string PrimaryKeyValues { get; set; }

        public string ReferenceFailedTable { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime FailedDate { get; set; }

        public string ErrorMsg { get; set; }

        public string OperationType { get; set; }

        /// <summary>
        /// Status is held both as text here and as FailedRecordStatusId below; nothing in the class
        /// keeps the two in step.
        /// </summary>
        public string FailedRecordStatus { get; set; }

        public int? RetryCount { get; set; }

        public string RequestSend { get; set; }

        public int SiteId { get; set; }

        public int FailedRecordStatusId { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string ActionRequired { get; set; }

        public string ChangedBy { get; set; }

        public DateTime? ChangedOn { get; set; }
    }
}
