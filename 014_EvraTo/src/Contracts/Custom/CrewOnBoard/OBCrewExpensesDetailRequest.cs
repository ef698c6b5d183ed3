/*
 * Request parameters for crew expense details: vessel id, TransactionType_PsnId, an optional
 * transaction month and a crew id.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewExpensesDetailRequest
    {
        public string VesselId { get; set; }
        public string TransactionType_PsnId { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public string CrwId { get; set; }
    }
}
