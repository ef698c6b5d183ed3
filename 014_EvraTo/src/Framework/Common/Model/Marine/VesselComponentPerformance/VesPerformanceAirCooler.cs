/*
 * Readings for one air cooler in a performance record, linked by PerformanceId and PtrId: pressure
 * drop, ScavAirTempOutlet, water level and four EAC temperatures.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesPerformanceAirCooler
{
    public string AirCoolerId { get; set; }

    /// <summary>
    /// Nullable bool, so a filter on Deleted == false skips rows whose flag was left null.
    /// </summary>
    public bool? Deleted { get; set; }

    public string PerformanceId { get; set; }

    public decimal? PressureDrop { get; set; }

    public string PtrId { get; set; }

    public decimal? ScavAirTempOutlet { get; set; }

    public decimal? WaterLevel { get; set; }

    public decimal? EACInletTemp { get; set; }

    public decimal? EACOutletTemp { get; set; }

    public decimal? EACAirInletTemp { get; set; }

    public decimal? EACAirOutletTemp { get; set; }
}
