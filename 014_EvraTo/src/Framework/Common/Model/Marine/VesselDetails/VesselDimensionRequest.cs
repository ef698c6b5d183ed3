/*
 * Save payload wrapping a VesselDetail, which may be null, and RefetchAfterSave.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselDimensionRequest
    {
        public VesselDetail? VesselDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
