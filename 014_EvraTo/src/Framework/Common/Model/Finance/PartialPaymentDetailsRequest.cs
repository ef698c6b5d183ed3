/*
 * Asks for partial-payment details of one pay run within one CoyId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class PartialPaymentDetailsRequest
    {
        public string CoyId { get; set; }
        public string PayRunNo { get; set; }
    }
}
