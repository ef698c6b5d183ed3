namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage port alerts request sent with GetVoyageDashboardAlertIndicationDetails.
    /// </summary>
    public class VoyagePortAlertsRequest
    {
    }
}
