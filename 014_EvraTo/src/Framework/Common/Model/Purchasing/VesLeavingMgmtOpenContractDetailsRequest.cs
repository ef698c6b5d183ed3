/*
 * Open contract query over BasePagedRequest for CoyId and VesselId, with nullable EstimatedDate
 * and ActualDate.
 */
using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesLeavingMgmtOpenContractDetailsRequest : BasePagedRequest
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
        public DateTime? EstimatedDate { get; set; }
        public DateTime? ActualDate { get; set; }
    }
}
