/*
 * Request naming a vessel plus an IsPendingWo flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JsaLinkedWoRequest
    {
        public string VesselId { get; set; }
        public bool IsPendingWo { get; set; }
    }
}
