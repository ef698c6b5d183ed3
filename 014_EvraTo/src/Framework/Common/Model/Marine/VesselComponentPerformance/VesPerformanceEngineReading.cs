/*
 * One engine parameter reading in a performance record, holding a decimal ReadingValue, a lookup
 * value and a nullable bit, alongside parameter, value and source ids.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesPerformanceEngineReading
{
    public bool? Deleted { get; set; }

    public string EngineParameterId { get; set; }

    public string EngineParameterValueId { get; set; }

    public string EngineReadingId { get; set; }

    public string LookupValue { get; set; }

    public string PerformanceId { get; set; }

    public string PtrId { get; set; }

    public decimal? ReadingValue { get; set; }
    /// <summary>
    /// Nullable bit kept apart from ReadingValue, so a reading may fill either one or neither.
    /// </summary>
    public bool? MPEValueBit { get; set; }
    public string MPSSourceId { get; set; }
}
