/*
 * Budget order query over BasePagedRequest by CoyId, VesId and AccId, with nullable FromDate and
 * ToDate.
 */
using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesBudgetOrderDetailsRequest : BasePagedRequest
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string AccId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// An int rather than a bool, so it is 0 when unset.
        /// </summary>
        public int IsPurchaseOrder { get; set; }
    }
}
