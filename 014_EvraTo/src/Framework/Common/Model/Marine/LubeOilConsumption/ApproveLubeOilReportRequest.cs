/*
 * Carries an approval action on a lube oil report: vessel, LosId, new status, remarks and the
 * per-grade ROB rows sent along with it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class ApproveLubeOilReportRequest
    {
        public string VesselId { get; set; }
        public string LosId { get; set; }
        public string MlaIdStatus { get; set; }
        public string Remarks { get; set; }
        public List<LubeOilGradeConsumptionRobDetail> GradeRobData { get; set; }
    }
}
