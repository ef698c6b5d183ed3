/*
 * Per-cylinder readings of one performance record, tied to it by PerformanceId and PtrId and
 * numbered by CylinderNumber. Raw measures such as compression and maximum pressure sit beside
 * Corrected counterparts, and diagram area and length sit beside indicated and mean effective
 * values. Every numeric field is nullable, so a reading that was not taken stays null.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesPerformanceCylinder
{
    public decimal? AreaOfDiagram { get; set; }

    public decimal? CompPressure { get; set; }

    /// <summary>
    /// The Corrected variants are separate stored fields; nothing in this type derives them from
    /// the raw readings.
    /// </summary>
    public decimal? CompPressureCorrected { get; set; }

    public string CylinderId { get; set; }

    public bool? Deleted { get; set; }

    public decimal? ExhaustGasTemperature { get; set; }

    public decimal? FuelRack { get; set; }

    public decimal? IndicativePower { get; set; }

    public decimal? IndicativePressure { get; set; }

    public decimal? JacketCoolingWaterOutlet { get; set; }

    public decimal? LengthOfDiagram { get; set; }

    public decimal? MaxPressure { get; set; }

    public decimal? MaxPressureCorrected { get; set; }

    public decimal? MeanEffectivePower { get; set; }

    public decimal? MeanEffectivePressure { get; set; }

    public string PerformanceId { get; set; }

    public string PtrId { get; set; }

    public decimal? TcexhaustCorrected { get; set; }

    public decimal? TscavengeCorrected { get; set; }

    /// <summary>
    /// Nullable int, so code matching cylinders by number has to allow for rows without one.
    /// </summary>
    public int? CylinderNumber { get; set; }

    public decimal? CylinderVITIndex { get; set; }

    public decimal? MFIOffset { get; set; }

    public decimal? PFIOffset { get; set; }

    public decimal? FuelRackCorrected { get; set; }
}
