/*
 * One engine parameter value within a trial, linked by VptId and LpdId, with a count and a decimal
 * value. It is used both in each load point's list and in the trial's extra list.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesselPerformanceTrialEngineParameterDetail
{
    public bool? Deleted { get; set; }

    public string EpdId { get; set; }

    public string LpdId { get; set; }

    public int? ParameterCount { get; set; }

    public decimal? ParameterValue { get; set; }

    public string PtrId { get; set; }

    public string TalIdEngineParameter { get; set; }

    public string VptId { get; set; }
}
