/*
 * Holds a vessel id, a WrkId and a sign-on and sign-off date pair, both nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OffSignersWorkAndRestCheckRequest
    {
        public string VesselId { get; set; }
        public string WrkId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
    }
}
