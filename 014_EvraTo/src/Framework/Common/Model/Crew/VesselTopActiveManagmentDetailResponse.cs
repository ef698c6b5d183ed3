/*
 * Pairs a VesselId with a ManagmentId, both held as strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class VesselTopActiveManagmentDetailResponse
    {
        public string ManagmentId { get; set; }
        public string VesselId { get; set; }
    }
}
