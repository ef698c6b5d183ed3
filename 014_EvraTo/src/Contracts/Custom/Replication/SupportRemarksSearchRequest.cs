/*
 * Search filter for support remarks by company, site, issue, issue type, category, resolved state
 * and a from-to date range. The nullable fields may be left unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SupportRemarksSearchRequest
    {
        public string CompanyId { get; set; }
        public int? SiteId { get; set; }
        public int? SupportIssueId { get; set; }
        public int? SupportIssueTypeId { get; set; }
        public int? IssueCategoryId { get; set; }
        public bool? IsResolved { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

    }
}
