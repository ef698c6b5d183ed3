/*
 * Links one record id to a crew pool id and a vessel id, all strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPoolVesselBerthUserAssignmentDetailsResponse
    {
        public string CpvId { get; set; }

        public string CplId { get; set; }

        public string VesId { get; set; }
    }
}
