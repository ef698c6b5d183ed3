/*
 * Request shape that names one MOC, a role identifier and a vessel, all as strings.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCEscalationReviewRequest
    {
        public string ModId { get; set; }
        public string RoleIdentifier { get; set; }
        public string VesselId { get; set; }
    }
}
