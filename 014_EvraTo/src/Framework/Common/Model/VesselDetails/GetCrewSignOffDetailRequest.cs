/*
 * Vessel ID and DepId that select crew sign-off details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCrewSignOffDetailRequest
    {
        public string VesselId { get; set; }
        public string DepId { get; set; }
    }
}
