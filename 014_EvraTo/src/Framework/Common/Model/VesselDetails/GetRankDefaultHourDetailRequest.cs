/*
 * Vessel and department IDs for rank default hour details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRankDefaultHourDetailRequest
    {
        public string VesselId { get; set; }
        public string DepartmentId { get; set; }

    }
}
