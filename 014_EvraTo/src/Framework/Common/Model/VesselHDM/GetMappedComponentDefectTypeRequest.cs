/*
 * Lists mapped component defect types for the given VesselId and PtrId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetMappedComponentDefectTypeRequest
    {
        public string VesselId { get; set; }
        public string PtrId { get; set; }
    }
}
