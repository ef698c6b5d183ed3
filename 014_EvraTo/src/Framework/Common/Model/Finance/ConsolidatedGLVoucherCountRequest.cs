/*
 * Filter pairing a CoyId with the start date from which GL vouchers are counted.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherCountRequest
    {
        public string CoyId { get; set; }
        public DateTime FromDate { get; set; }
    }
}
