/*
 * Risk factor record: a numeric level that defaults to 0, colour, description and MlaId, plus a
 * RatIds string and a separate RatIdsList that nothing here keeps in step.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningRiskFactorDetails
    {
        public string RatIds { get; set; }
        public string RiskColor { get; set; }
        public int RiskFactor { get; set; }
        public string RiskFactorDescription { get; set; }
        public string MlaIdRiskFactor { get; set; }
        public List<string> RatIdsList { get; set; }
    }
}
