/*
 * Save payload wrapping a VesselDetail and an optional RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselRequest
    {
        public VesselDetail VesselDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
