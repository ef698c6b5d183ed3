/*
 * Names a vessel and lineup with lists of on-signer and off-signer SetIds.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Fly2c
{
    public class Fly2cRequest
    {
        public string VesselId { get; set; }
        public string LineupId { get; set; }
        public List<string> OnSignersSetIds { get; set; }
        public List<string> OffSignersSetIds { get; set; }
    }
}
