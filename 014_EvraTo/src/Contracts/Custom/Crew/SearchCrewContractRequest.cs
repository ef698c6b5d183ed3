namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The search crew contract request sent with GetPermanentContractDetails.
    /// </summary>
    public class SearchCrewContractRequest
    {
    }
}
