/*
 * Request payload pairing a CoyId with a Voucher string, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetTravelInterfaceVoucherDetailsRequest
    {
        public string CoyId { get; set; }
        public string Voucher { get; set; }
    }
}
