/*
 * Identifies a damage report by vessel, claim and IDRId.
 */
namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public class InsuranceClaimDamageReportRequest
    {
        public string VesselId { get; set; }
        public string ClaimId { get; set; }
        public string IDRId { get; set; }
    }
}
