/*
 * Carries a stakeholder review comment with its MsaId and ModId.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMocReviewStakeholderRequest
    {
        public string MsaId { get; set; }
        public string ModId { get; set; }
        public string Comment { get; set; }
    }
}
