/*
 * Holds the on-signer fields for filling a letter template: identity, rank, planning status,
 * primary email and a digital-presence flag, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class OnsignerDetailsForLetterTemplateResponse
    {
        public string CrewId { get; set; }
        public string CrewServiceId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string PlanningStatusId { get; set; }
        public string CrewPrimaryEmail { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public bool IsCrewDigitalPresent { get; set; }
    }
}
