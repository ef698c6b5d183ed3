/*
 * Claim and action IDs that together identify the claim action to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteInsuranceClaimActionRequest
    {
        public string ClaimId { get; set; }
        public string ActionId { get; set; }

    }
}
