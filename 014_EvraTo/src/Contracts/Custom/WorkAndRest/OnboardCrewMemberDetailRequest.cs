
/*
 * Request naming a vessel and a crew member by the CrewId and CrewIdTp strings.
 */
namespace EvraTo.Contracts.Custom.WorkAndRest
{
   public class OnboardCrewMemberDetailRequest
    {
        public string VesselId { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
    }
}
