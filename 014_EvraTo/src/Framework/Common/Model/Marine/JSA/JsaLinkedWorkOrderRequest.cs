/*
 * Names the vessel and JjdId whose linked work orders are being requested.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JSALinkedWorkOrderRequest
    {
        public string VesselId { get; set; }
        public string JjdId { get; set; }
    }
}
