/*
 * Gathers the header ids, currency and vessel for posting crew allotments, with the allotment
 * lines in a list that is null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PostCrewAllotmentsRequest
    {
        public string CoyId { get; set; }
        public string PayId { get; set; }
        public string InvoiceHdrPostAcctCmpId { get; set; }
        public string ClientCurrency { get; set; }
        public string InhVessel { get; set; }
        public List<AllotmentsDetailsToPost> AllotmentsDetails { get; set; }

    }
}
