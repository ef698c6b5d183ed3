/*
 * Holds a VesselId and a DepartmentId string, both null until set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRankFromDepartmentIdRequest
    {
        public string VesselId { get; set; }

        public string DepartmentId { get; set; }
    }
}
