/*
 * Requests an expense summary by vessel, a single account type id and an optional month.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewExpensesSummaryRequest
    {
        public string VesselId { get; set; }
        public string AccountTypeId { get; set; }
        public DateTime? TransactionMonth { get; set; }
    }
}
