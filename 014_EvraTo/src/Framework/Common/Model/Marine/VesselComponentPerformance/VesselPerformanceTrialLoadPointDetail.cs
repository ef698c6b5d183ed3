/*
 * One load point of a trial, identified by LpdId under VptId, with load number, percentage and run
 * number. It holds three child lists, for cylinders, engine parameters and sea conditions, and
 * each child carries LpdId.
 */
using System.Collections.Generic; 

#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesselPerformanceTrialLoadPointDetail
{
    public bool? Deleted { get; set; }

    public int? LoadNumber { get; set; }
    /// <summary>
    /// An int, so a percentage such as 75.5 cannot be stored without rounding.
    /// </summary>
    public int? LoadPercentage { get; set; }

    public string LpdId { get; set; }

    public int? RunNo { get; set; }

    public List<VesPerformanceTrialCylinder> VesPerformanceTrialCylinders { get; set; }

    public List<VesselPerformanceTrialEngineParameterDetail> VesselPerformanceTrialEngineParameterDetails { get; set; }

    public List<VesselPerformanceTrialSeaConditionDetail> VesselPerformanceTrialSeaConditionDetails { get; set; }

    public string VptId { get; set; }
}
