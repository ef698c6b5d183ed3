/*
 * Holds an EphId and an MlaIdStatus string, both null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitStatusUpdateRequest
    {
        public string EphId { set; get; }
        public string MlaIdStatus { set; get; }
    }
}
