/*
 * One measured parameter with its ISO-corrected value, for a vessel and source, optionally tied to
 * a cylinder number.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class VesPerformanceISOCorrectedParameterResponse
{
    public string PipId { get; set; }

    public string VesselId { get; set; }

    public string SourceTypeId { get; set; }

    public string SourceId { get; set; }

    public string TalIdParameter { get; set; }

    public string LPDId  { get; set; }

    public int?  CylinderNumber { get; set; }

    /// <summary>
    /// MeasuredValue and IsoValue are non-nullable decimals, so a missing value reads as 0 rather
    /// than null, unlike the nullable readings elsewhere; Deleted is likewise a plain bool.
    /// </summary>
    public decimal MeasuredValue { get; set; }

    public decimal IsoValue { get; set; }

    public string PtrId { get; set; }

    public string LookupCode { get; set; }

    public bool Deleted { get; set; }

}
