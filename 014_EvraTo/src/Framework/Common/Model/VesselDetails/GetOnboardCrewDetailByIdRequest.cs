/*
 * Vessel ID, crew ID and CrewTempId that select onboard crew details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetOnboardCrewDetailByIdRequest
    {
        public string VesselId { get; set; }
        public string CrewId { get; set; }
        public string CrewTempId { get; set; }
    }
}
