/*
 * One support remark row. It holds site and vessel details, transport type, version and profile,
 * resolution state, category and issue type, the remark text, and created and changed audit
 * fields.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SupportRemarksSearchResponse
    {
        public int SupportIssueId { get; set; }
        public int SiteId { get; set; }
        public string VesselName { get; set; }
        public string ShortName { get; set; }
        public string TransportType { get; set; }
        public string ShipsureVersion { get; set; }
        public string VesselProfile { get; set; }
        /// <summary>
        /// IsResolved is an int here, unlike the bool? filter in SupportRemarksSearchRequest, so
        /// readers compare numbers, not booleans.
        /// </summary>
        public int IsResolved { get; set; }
        public int SupportCategoryId { get; set; }
        public string SupportCategoryName { get; set; }     
        public int SupportIssueTypeId { get; set; }
        public string SupportIssueTypeName { get; set; }
        public string SupportRemarks { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ChangedBy { get; set; }
        public DateTime? ChangedOn { get; set; }
    }
}
