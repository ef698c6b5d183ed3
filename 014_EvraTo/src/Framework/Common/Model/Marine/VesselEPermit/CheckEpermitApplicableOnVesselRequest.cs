/*
 * Holds a VesselId and an EpmParentId as strings, null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class CheckEpermitApplicableOnVesselRequest
    {
        public string VesselId {set; get;}
        public string EpmParentId {set;get;}
    }
}
