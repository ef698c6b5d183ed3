/*
 * Flat row for one logged field change: the table, the row identifier and the field with its value
 * as text, the operation, who made it and when, plus the package number and status it belongs to.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ChangeLogTrackingDetails
    {
        public int? SiteId { get; set; }
        public string TableName { get; set; }
        public string Vessel { get; set; }
        public string RowIdentifierField { get; set; }
        public string RowIdentifierFieldValue { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string Operation { get; set; }
        public string ChangeBy { get; set; }
        /// <summary>
        /// Every non-string member here is nullable, so any column may come back empty.
        /// </summary>
        public DateTime? ChangeOn { get; set; }
        public string DataStatus { get; set; }
        public int? PackageNo { get; set; }
        public string PackageStatus { get; set; }
        public string Type { get; set; }
        public string DataReviewedIn { get; set; }
        public long? ChangeId { get; set; }
    }
}
