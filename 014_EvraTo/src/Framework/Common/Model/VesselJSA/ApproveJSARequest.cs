/*
 * Records an approve-or-not decision on JobId, together with a remark.
 */
namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class ApproveJSARequest
    {
        public string JobId { get; set; }
        public string Remark { get; set; }
        public bool IsApprove { get; set; }
    }
}
