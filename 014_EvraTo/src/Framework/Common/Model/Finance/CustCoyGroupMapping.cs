/*
 * Five string ids tying a GcmId to a customer Cmp and Coy pair, a CoyId and a ChhId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CustCoyGroupMapping
    {
        public string GcmId { get; set; }
        public string CustCmpId { get; set; }
        public string CustCoyId { get; set; }
        public string CoyId { get; set; }
        public string ChhId { get; set; }
    }
}
