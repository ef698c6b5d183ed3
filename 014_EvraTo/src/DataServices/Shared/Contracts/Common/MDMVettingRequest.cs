/*
 * Names one vetting request by CmpId, VixId and VettingRequestId, with the source of the call.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMVettingRequest
    {
        public string CmpId { get; set; }
        public string VixId { get; set; }
        public string VettingRequestId { get; set; }
        public string RequestSource { get; set; }
    }
}
