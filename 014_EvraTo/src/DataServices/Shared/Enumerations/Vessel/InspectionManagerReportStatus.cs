using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Inspection Manager Report Status.
    /// </summary>
    public enum InspectionManagerReportStatus
    {
        [EnumValueData(Name = "Under Review", KeyValue = "UnderReview")]
        UnderReview
    }
}
