namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection menu item returned by GetInspectionsOverviewForVesselsPaged.
    /// </summary>
    public class OfficeInspectionMenuItem
    {
    }
}
