/*
 * Plain request shape holding three string keys: vessel, ModId and role identifier.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCEscalationReviewRequest
    {
        public string VesselId { get; set; }
        public string ModId { get; set; }
        public string RoleIdentifier { get; set; }
    }
}
