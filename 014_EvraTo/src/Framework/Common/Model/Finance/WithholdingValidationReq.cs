/*
 * Identifies the supplier and the customer company for a withholding validation check.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class WithholdingValidationReq
    {
        public string SupplierId { get; set; }
        public string CustomerCoyId { get; set; }
    }
}
