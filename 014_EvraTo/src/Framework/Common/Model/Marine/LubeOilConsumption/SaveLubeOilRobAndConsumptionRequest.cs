/*
 * Carries one save of ROB and consumption readings for a vessel's LosId: reading date, status,
 * source type, remarks and the per-grade reading rows.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class SaveLubeOilRobAndConsumptionRequest
    {
        public string VesselId { get; set; }
        public string LosId { get; set; }
        public DateTime? ReadingDate { get; set; }
        public string MlaIdStatus { get; set; }
        public string MlaIdSourceType { get; set; }
        public List<LubeOilGradeConsumptionRobDetail> GradeRobData { get; set; }
        public string Remarks { get; set; }
    }
}
