/*
 * Carries a maker's reference, a port and an optional start date for a part search.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class GlobalPartSearchRequest
    {
        public string MakersReference { get; set; }
        public string PortId { get; set; }
        public DateTime? FromDate { get; set; }
    }
}
