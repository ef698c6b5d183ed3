namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// The linked insurance claim response returned by GetHazOccLinkedInsuranceClaims.
    /// </summary>
    public class LinkedInsuranceClaimResponse
    {
        public string ClaimId { get; set; }
        public string VesselId { get; set; }
        public string VmaId { get; set; }
    }
}
