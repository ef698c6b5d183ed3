/*
 * Names a voucher and a CoyId with a non-nullable PostingDate, which is DateTime.MinValue if left
 * unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFAPInvoicePostingRequest
    {
        public string CoyId { get; set; }

        public DateTime PostingDate { get; set; }

        public string VoucherId { get; set; }
    }
}
