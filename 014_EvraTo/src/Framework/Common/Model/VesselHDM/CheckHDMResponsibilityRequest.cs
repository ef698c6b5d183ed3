/*
 * Identifies the VesselId and HdwId whose responsibility is to be checked.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class CheckHDMResponsibilityRequest
    {
        public string VesselId { get; set; }
        public string HdwId { get; set; }
    }
}
