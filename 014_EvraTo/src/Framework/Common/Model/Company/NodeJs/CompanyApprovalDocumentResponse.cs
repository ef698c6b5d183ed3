/*
 * Describes one version of an approval document: its ids, whether it is the active version, who
 * approved it and when, its status, and three key/value lists for notes, tags and labels.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyApprovalDocumentResponse
    {
        public int approvalId { get; set; }
        public int versionId { get; set; }
        public bool isActiveVersion { get; set; }
        public int customerId { get; set; }
        public int schemaId { get; set; }
        public string approvedBy { get; set; }
        /// <summary>
        /// Nullable, so a missing approval time stays null instead of becoming a default date.
        /// </summary>
        public DateTime? approvedOn { get; set; }
        public int status { get; set; }
        public int documentId { get; set; }
        public List<CompanyKeyValue> notes { get; set; }
        public List<CompanyKeyValue> tags { get; set; }
        public List<CompanyKeyValue> labels { get; set; }
    }
}
