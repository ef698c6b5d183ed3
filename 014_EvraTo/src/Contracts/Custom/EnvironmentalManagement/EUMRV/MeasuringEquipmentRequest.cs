/*
 * Sends a vessel's measuring equipment list together with its procedure annexures in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class MeasuringEquipmentRequest
    {
        public string VesselId { get; set; }
        public List<MeasuringEquipment> MeasuringEquipment { get; set; }
        public List<ProcedureAnnexure> Procedures { get; set; }
    }
}
