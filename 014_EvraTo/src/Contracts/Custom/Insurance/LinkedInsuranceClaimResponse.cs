namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// The linked insurance claim response returned by GetHazOccLinkedInsuranceClaims.
    /// </summary>
    public class LinkedInsuranceClaimResponse
    {
    }
}
