/*
 * Describes one eform linked to a record: the link id, history and template ids, name and key
 * name, report, next due and update dates, who updated it, a deleted flag and the Jsondata string.
 * The dates are nullable, while IsDeleted reads false when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Eforms
{
    public class LinkedEFormDetail
    {
        public string VmaId { get; set; }
        public string EformHistoryId { get; set; }
        public string EformName { get; set; }
        public DateTime? ReportDate { get; set; }
        public DateTime? NextDueDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsDeleted { get; set; }
        public string EformTemplateId { get; set; }
        public string EformKeyName { get; set; }
        public string Jsondata { get; set; }
    }
}
