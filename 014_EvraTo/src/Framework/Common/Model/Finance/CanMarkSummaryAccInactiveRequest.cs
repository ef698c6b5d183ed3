/*
 * Pairs an AccId with a ChhId; no other data is sent.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CanMarkSummaryAccInactiveRequest
    {
        public string AccId { get; set; }
        public string ChhId { get; set; }
    }
}
