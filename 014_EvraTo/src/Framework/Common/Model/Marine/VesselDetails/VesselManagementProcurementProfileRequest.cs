/*
 * Holds a CoyId and a VesselId as strings, both null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselManagementProcurementProfileRequest
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
    }
}
