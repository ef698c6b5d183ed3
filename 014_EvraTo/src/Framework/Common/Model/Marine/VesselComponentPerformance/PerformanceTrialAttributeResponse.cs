/*
 * Lookup entry for a performance trial attribute: id, name, description, code and an optional
 * decimal sort index, with nullable reference annotations turned off.
 */
#nullable disable

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;

public class PerformanceTrialAttributeResponse
{
    public string TrialAttributeId { get; set; }

    public string TrialAttributeName { get; set; }

    public string TrialAttributeDescription { get; set; }

    public string TrialAttributeCode { get; set; }

    /// <summary>
    /// Nullable decimal; with the default comparer, LINQ OrderBy places entries whose index is null
    /// before every entry that has a value.
    /// </summary>
    public decimal? TrialAttributeSortIndex { get; set; }
}
