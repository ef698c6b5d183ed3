/*
 * Bundles a vessel id with the procedure annexures and emission source details that are sent
 * together in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EmissionSourceRequest
    {
        public string VesselId { get; set; }
        public List<ProcedureAnnexure> ProcedureAnnexure { get; set; }
        public List<EmissionSourceDetails> EmissionSourceDetails { get; set; }
    }
}
