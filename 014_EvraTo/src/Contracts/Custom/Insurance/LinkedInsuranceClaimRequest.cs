namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// The linked insurance claim request sent with GetHazOccLinkedInsuranceClaims.
    /// </summary>
    public class LinkedInsuranceClaimRequest
    {
        public string HazOccId { get; set; }
        public string VesselId { get; set; }
    }
}
