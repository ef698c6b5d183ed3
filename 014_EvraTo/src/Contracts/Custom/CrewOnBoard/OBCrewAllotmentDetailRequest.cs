/*
 * Asks for the allotment rows of one header on a vessel, optionally for one month, with a historic
 * flag.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewAllotmentDetailRequest
    {
        public string VesselId { get; set; }
        public string HeaderId { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public bool IsHistoric { get; set; }

    }
}
