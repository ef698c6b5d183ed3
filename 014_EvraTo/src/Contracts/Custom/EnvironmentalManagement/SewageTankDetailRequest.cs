/*
 * Asks for a vessel's sewage tanks; HoldingTankTypeId takes several tank type ids as one list.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class SewageTankDetailRequest
    {
        public string VesselId { get; set; }
        public string EnsId { get; set; }
        public List<string> HoldingTankTypeId { get; set; }
    }
}
