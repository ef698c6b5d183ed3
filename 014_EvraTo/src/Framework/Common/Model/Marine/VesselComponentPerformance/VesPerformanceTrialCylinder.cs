/*
 * Per-cylinder readings for one trial load point, linked by LpdId to
 * VesselPerformanceTrialLoadPointDetail, which holds a list of these.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesPerformanceTrialCylinder
{
    public decimal? CompPressure { get; set; }

    public decimal? CylinderHeadOutletFwtemp { get; set; }

    public bool? Deleted { get; set; }

    public decimal? ExhaustGasTemperature { get; set; }

    public decimal? FuelRack { get; set; }

    public string LpdId { get; set; }

    public decimal? MaxPressure { get; set; }

    public string VcpId { get; set; }

    /// <summary>
    /// Nullable int, so a row may lack a cylinder number and must be handled before matching by
    /// number.
    /// </summary>
    public int? CylinderNumber { get; set; }

    public decimal? VITIndex { get; set; }

    public string PtrId { get; set; }

    public decimal? MFIOffset { get; set; }

    public decimal? PFIOffset { get; set; }
}
