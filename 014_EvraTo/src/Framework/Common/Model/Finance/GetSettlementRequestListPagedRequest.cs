/*
 * Request payload holding a nullable FromDate and ToDate; either bound may be left unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetSettlementRequestListPagedRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
