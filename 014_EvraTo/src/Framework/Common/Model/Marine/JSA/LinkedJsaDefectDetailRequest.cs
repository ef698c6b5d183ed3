/*
 * Names the vessel and job whose linked JSA defect details are requested.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class LinkedJsaDefectDetailRequest
    {
        public string VesselId { get; set; }
        public string JobId { get; set; }
    }
}
