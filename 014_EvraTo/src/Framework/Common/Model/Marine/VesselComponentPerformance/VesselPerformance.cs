/*
 * One vessel performance record: start and end positions and times, drafts, displacement, speeds,
 * slip, propeller pitch, heading, and weather and sea state ids. Component readings hang below it
 * in four child lists, for air coolers, cylinders, engine readings and turbochargers, and each
 * child carries PerformanceId and PtrId back to it. A generator flag and free-text comments
 * complete the record.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesselPerformance
{
    public decimal? AfterShiftDraft { get; set; }

    public string CargoDetailId { get; set; }

    public bool? Deleted { get; set; }

    public decimal? Displacement { get; set; }

    /// <summary>
    /// Positions are split into integer degrees and minutes plus a direction string, so 10° 30.5'
    /// can only be stored as 10 and 30, and the half minute is lost.
    /// </summary>
    public int? EndLatitudeDegrees { get; set; }

    public string EndLatitudeDirection { get; set; }

    public int? EndLatitudeMinutes { get; set; }

    public int? EndLongitudeDegrees { get; set; }

    public string EndLongitudeDirection { get; set; }

    public int? EndLongitudeMinutes { get; set; }

    public DateTime? EndTime { get; set; }

    public decimal? ForwardDraft { get; set; }

    public decimal? MidShiftDraft { get; set; }

    public DateTime? PerformanceDate { get; set; }

    public string PerformanceId { get; set; }

    public string PgrId { get; set; }

    public decimal? PropellerPitch { get; set; }

    public string PtrId { get; set; }

    public int? ShipHeading { get; set; }

    public decimal? Slip { get; set; }

    public decimal? SpeedOverGround { get; set; }

    public decimal? SpeedOverWater { get; set; }

    public int? StartLatitudeDegrees { get; set; }

    public string StartLatitudeDirection { get; set; }

    public int? StartLatitudeMinutes { get; set; }

    public int? StartLongitudeDegrees { get; set; }

    public string StartLongitudeDirection { get; set; }

    public int? StartLongitudeMinutes { get; set; }

    public DateTime? StartTime { get; set; }

    /// <summary>
    /// Swell, wave, wind force and current are held as ids, while wind and true wind speed and
    /// direction are numbers.
    /// </summary>
    public string SwellDirectionId { get; set; }

    public string SwellHeightId { get; set; }

    public string SwellLengthId { get; set; }

    public decimal? TrueWindDirection { get; set; }

    public decimal? TrueWindSpeed { get; set; }

    public string UnderwaterCurrentId { get; set; }

    /// <summary>
    /// Child lists default to null and must be created before readings are added.
    /// </summary>
    public List<VesPerformanceAirCooler> VesPerformanceAirCoolers { get; set; }

    public List<VesPerformanceCylinder> VesPerformanceCylinders { get; set; }

    public List<VesPerformanceEngineReading> VesPerformanceEngineReadings { get; set; }

    public List<VesPerformanceTurboCharger> VesPerformanceTurboChargers { get; set; }


    public string VesselId { get; set; }

    public string WaveId { get; set; }

    public decimal? WindDirection { get; set; }

    public string WindForceId { get; set; }

    public decimal? WindSpeed { get; set; }
    public string Comments { get; set; }
    /// <summary>
    /// Plain bool, so it is false when unset.
    /// </summary>
    public bool IsGenerator { get; set; }
}
