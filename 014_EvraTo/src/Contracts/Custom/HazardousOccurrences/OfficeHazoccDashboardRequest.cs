namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office hazocc dashboard request sent with GetOfficeHazoccDashboardDetail.
    /// </summary>
    public class OfficeHazoccDashboardRequest
    {
    }
}
