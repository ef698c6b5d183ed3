/*
 * Groups one cash account header with its list of detail lines for an invoice.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCashAccDetForInvResponse
    {
        public CashAccDetForInvHeaderDet HeaderDetails { get; set; }
        /// <summary>
        /// Null unless set; each line's ChhId matches the header's.
        /// </summary>
        public List<CashAccDetForInvLineDet> LineDetails { get; set; }
    }
}
