/*
 * Request carrying three string ids: a crew id, CahId and SetId.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewOnboardAppraisalDetailsRequest
    {
        public string CrewId { get; set; }

        public string CahId { get; set; }

        public string SetId { get; set; }
    }
}
