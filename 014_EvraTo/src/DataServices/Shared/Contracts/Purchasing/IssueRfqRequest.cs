/*
 * Carries per-supplier RFQ details, with flags to include notes and refetch after saving.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class IssueRfqRequest
    {
        public bool IncludeNotes { get; set; }
        public bool RefetchAfterSave { get; set; }
        public List<IssueRfqSupplierDetail> SupplierDetails { get; set; }
    }
}
