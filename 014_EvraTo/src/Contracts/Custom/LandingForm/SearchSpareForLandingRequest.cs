namespace EvraTo.Contracts.Custom.LandingForm
{
    /// <summary>
    /// The search spare for landing request sent with SearchSparesForLanding.
    /// </summary>
    public class SearchSpareForLandingRequest
    {
    }
}
