/*
 * Combines a vessel's verifier information with its monitoring methods and emission source links
 * in one payload.
 */
using System.Collections.Generic;


namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class VerifierAndMonitoringMethods
    {
        public string VesselId { get; set; }
        public VerifierInformation  VerifierDetails { get; set; }
        public List<MonitoringMethods> MonitoringMethods { get; set; }
        public List<EmissionSources> EmissionSourceDetails { get; set; }

    }

   

}
