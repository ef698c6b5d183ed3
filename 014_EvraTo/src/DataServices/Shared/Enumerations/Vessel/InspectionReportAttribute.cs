/*
 * Two inspection report attributes, IncludePhotographInReport (0) and CoverPhotograph (1) by
 * implicit numbering, each carrying a display name and key.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionReportAttribute
    {
        [EnumValueData(Name = "Include Photograph in Report", KeyValue = "GLAS00000141")]
        IncludePhotographInReport,
        [EnumValueData(Name = "Cover Photograph", KeyValue = "GLAS00000142")]
        CoverPhotograph
    }
}
