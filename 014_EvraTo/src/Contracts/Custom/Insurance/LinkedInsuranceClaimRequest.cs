namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// The linked insurance claim request sent with GetHazOccLinkedInsuranceClaims.
    /// </summary>
    public class LinkedInsuranceClaimRequest
    {
    }
}
