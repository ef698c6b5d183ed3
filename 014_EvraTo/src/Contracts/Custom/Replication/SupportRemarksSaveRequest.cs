/*
 * Carries support remarks for a site together with issue and issue type ids.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class SupportRemarksSaveRequest
    {
        public int SupportIssueId { get; set; }
        public int SupportIssueTypeId { get; set; }
        public int SiteId { get; set; }
        public string SupportRemarks { get; set; }
    }
}
