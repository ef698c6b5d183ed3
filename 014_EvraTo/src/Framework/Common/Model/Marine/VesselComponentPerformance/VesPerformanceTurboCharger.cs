/*
 * Readings for one turbocharger in a performance record: inlet and outlet values, RPM, ETC exhaust
 * gas inlet and outlet, and blower inlet temperature, all nullable decimals.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesPerformanceTurboCharger
{
    /// <summary>
    /// Nullable bool, so null, false and true are three distinct states.
    /// </summary>
    public bool? Deleted { get; set; }

    public decimal? InletValue { get; set; }

    public decimal? OutletValue { get; set; }

    public string PerformanceId { get; set; }

    public string PtrId { get; set; }

    public decimal? RevolutionPerMinute { get; set; }

    public string TurboChargerId { get; set; }

    public decimal? ETCExhGasInlet { get; set; }

    public decimal? ETCExhGasOutlet { get; set; }

    public decimal? BlowerInletTemp { get; set; }
}
