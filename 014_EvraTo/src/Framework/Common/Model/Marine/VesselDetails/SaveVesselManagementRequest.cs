/*
 * Save payload holding a management detail, which may be null, a Vessaccomp record and an optional
 * RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class SaveVesselManagementRequest
    {
        public VesselManagementDetail? ManagementDetails { get; set; }
        public VessaccompDetails Vessaccomp {  get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
