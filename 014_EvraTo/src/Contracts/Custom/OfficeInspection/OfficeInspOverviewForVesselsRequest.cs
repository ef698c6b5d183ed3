namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office insp overview for vessels request sent with GetInspectionsOverviewForVesselsPaged.
    /// </summary>
    public class OfficeInspOverviewForVesselsRequest
    {
    }
}
