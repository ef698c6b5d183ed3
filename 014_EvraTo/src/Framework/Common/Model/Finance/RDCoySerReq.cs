/*
 * Takes a single RdhId, and its ChrType is a plain string rather than the enum used by
 * RDCoyRequest.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class RDCoySerReq
    {
        public string ChhId { get; set; }
        public string RdhId { get; set; }
        public bool FleetActive { get; set; }
        public string ChrType { get; set; }
    }
}
