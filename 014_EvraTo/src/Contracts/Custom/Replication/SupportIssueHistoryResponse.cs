/*
 * One history entry for a support issue: issue type name, remarks, creator, change time and
 * action. ChangedOn is non-nullable, so it always holds a date.
 */
using System;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SupportIssueHistoryResponse
    {
        public int SupportIssueHistoryId { get; set; }
        public string SupportIssueTypeName { get; set; }
        public string SupportRemarks { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ChangedOn { get; set; }       
        public string Action { get; set; }
    }
}
