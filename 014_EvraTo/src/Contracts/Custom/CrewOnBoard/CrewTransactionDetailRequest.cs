/*
 * Asks for one crew member's transactions on a vessel, optionally limited to one month.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewTransactionDetailRequest
    {
        public string VesselId { get; set; }
        public string CrewId { get; set; }
        public DateTime? TransactionMonth { get; set; }
    }
}
