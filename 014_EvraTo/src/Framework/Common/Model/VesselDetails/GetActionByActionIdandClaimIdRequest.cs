/*
 * Claim and action IDs that together look up one claim action.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetActionByActionIdandClaimIdRequest
    {
        public string ClaimId { get; set; }
        public string ActionId { get; set; }

    }
}
