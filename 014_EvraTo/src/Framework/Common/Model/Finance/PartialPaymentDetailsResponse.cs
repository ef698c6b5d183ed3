/*
 * One voucher row whose status and partial-payment flag are nullable, so missing values stay null.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class PartialPaymentDetailsResponse
    {
        public string CoyId { get; set; }
        public string InhVoucher { get; set; }
        public int? InhStatus { get; set; }
        public bool? IsPartialPayment { get; set; }
    }
}
