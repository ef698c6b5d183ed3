/*
 * Batch posting request: one PostingDate and one ParentCoyId apply to a list of CoyId and
 * VoucherId pairs.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoicePostingMainRequest
    {
        /// <summary>
        /// Null unless assigned; an empty list carries no vouchers.
        /// </summary>
        public List<InvoicePostingRequest> InvReq { get; set; }
        public DateTime PostingDate { get; set; }
        public string ParentCoyId { get; set; }
    }
    public class InvoicePostingRequest
    {
        public string CoyId { get; set; }
        public string VoucherId { get; set; }
    }
}
