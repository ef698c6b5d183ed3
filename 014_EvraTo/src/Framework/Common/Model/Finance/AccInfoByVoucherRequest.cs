/*
 * Request pairing a coyId with a voucherNumber for a lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccInfoByVoucherRequest
    {
        public string coyId { get; set; }
        public string voucherNumber { get; set; }
    }
}
