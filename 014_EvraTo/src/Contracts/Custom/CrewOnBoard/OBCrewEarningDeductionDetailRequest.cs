/*
 * Request parameters for earning and deduction details: vessel id, TransactionType_PsnId and an
 * optional transaction month.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewEarningDeductionDetailRequest
    {
        public string VesselId { get; set; }
        public string TransactionType_PsnId { get; set; }
        public DateTime? TransactionMonth { get; set; }
    }
}
